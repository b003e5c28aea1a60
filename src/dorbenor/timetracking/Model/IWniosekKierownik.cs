/*
 * Read-only manager of a request; IWniosek declares an identical Kierownik member as well.
 */
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    public interface IWniosekKierownik
    {
        Soneta.Kadry.Pracownik Kierownik { get; }
    }
}
