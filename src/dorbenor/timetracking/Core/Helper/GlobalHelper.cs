using dorbenor.timetracking.Core;
using Soneta.Business;

namespace dorbenor.timetracking.core.Helper
{
    /// <summary>
    /// How the day that closes a month for requests is counted (TimeTrackingCoreConfig.RodzajBlokady).
    /// </summary>
    public enum Interpretacja
    {
        Dzien,
        OdPoczatkuMiesiaca,
        OdKoncaMiesiaca,
        OdKoncaOd2Miesiaca,
        PrzedKoncemMiesiaca,
        NastepnyMiesiac,
        doODnia,
        dooddnia,
        odatygodniaalist,
        // the verifiers name the same rules twice (DzienZamknietyOkres... and NieobecnoscZamknietyOkres...)
        OdPierwszegoDnia = Dzien,
        DoOstatniegoDnia = OdKoncaMiesiaca,
        NastepnyDzienMiesiaca = OdKoncaOd2Miesiaca
    }

    /// <summary>
    /// Settings of the core configuration that the verifiers read.
    /// </summary>
    public static class GlobalHelper
    {
        /// <summary>Number of days of the closing rule; 0 without a configuration.</summary>
        public static int DzienBlokady(this Session session)
        {
            var config = session.TimeTrackingCoreConfig();
            return config == null ? 0 : config.DzienBlokady;
        }

        /// <summary>How DzienBlokady is counted; Dzien without a configuration.</summary>
        public static Interpretacja RodzajBlokady(this Session session)
        {
            var config = session.TimeTrackingCoreConfig();
            return config == null ? Interpretacja.Dzien : config.RodzajBlokady;
        }
    }
}
