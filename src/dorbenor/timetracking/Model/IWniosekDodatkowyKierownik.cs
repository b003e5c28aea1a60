/*
 * Exposes one read-only Pracownik, KierownikPodwojnaAkceptacja, for a request.
 */
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    public interface IWniosekDodatkowyKierownik
    {
        Pracownik KierownikPodwojnaAkceptacja { get; }
    }
}
