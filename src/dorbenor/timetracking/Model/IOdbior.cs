using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Core;
using Soneta.Import;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// A record of taking time back, either as hours from a start time or as whole days.
    /// </summary>
    public interface IOdbior : IDokumentRozszerzony
    {
        Date Dzien { get; set; }

        Time OdGodz { get; set; }

        Time Czas { get; set; }

        int OdbieraneDni { get; set; }

        TypOdbioru TypOdbioru { get; set; }

        /// <summary>
        /// Bilans w minutach do wykorzystania aby móc użyć odbioru w dni.
        /// </summary>
        Time BilansCzasDoOdbioru { get; }

        /// <summary>
        /// Bilans dni do wykorzystania aby móc użyć odbioru w dni.
        /// </summary>
        int BilansDniDoOdbioru { get; }

        Pracownik Pracownik { get; }
    }
}
