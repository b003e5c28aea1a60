/*
 * Declares two shapes of a worker's day record. The first is read-only and exposes a date, two
 * DobaStartHour values, a time total and a parameterless Przelicz. The second is a document
 * extension tied to a request type T, with a settable day and time, and its Przelicz takes save
 * and action flags.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Core;
using Soneta.Import;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public interface IDoba
    {
        Date Data
        {
            get;
        }

        DobaStartHour Doba1
        {
            get;
        }

        DobaStartHour Doba2
        {
            get;
        }

        Time Czas
        {
            get;
        }

        Pracownik Pracownik
        {
            get;
        }

        void Przelicz();
    }


    /// <summary>
    /// T must implement IWniosek, and both day parts are Doba&lt;T&gt; values of that same T.
    /// </summary>
    public interface IDoba<T> : IDokumentRozszerzony where T : IWniosek
    {
        Date Dzien { get; set; }

        Doba<T> Doba1 { get; }

        Doba<T> Doba2 { get; }

        Time Czas { get; set; }

        Pracownik Pracownik { get; }

        void Przelicz(bool save, bool przeliczAkcja);
    }
}
