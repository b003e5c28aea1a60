/*
 * Read-only employee of a request; IWniosek declares the same Pracownik member again.
 */
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    public interface IWniosekPracownik
    {
        Soneta.Kadry.Pracownik Pracownik { get; }
    }
}
