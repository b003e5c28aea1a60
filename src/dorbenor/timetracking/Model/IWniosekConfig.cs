/*
 * Adds configuration access, plus manager lookup and manager change, on top of IKierownikWniosek.
 */
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    public interface IWniosekConfig : IKierownikWniosek
    {
        TimeTrackingConfig Config { get; }

        Pracownik GetKierownik();
        void ZmianaKierownikaWniosek();
    }
}
