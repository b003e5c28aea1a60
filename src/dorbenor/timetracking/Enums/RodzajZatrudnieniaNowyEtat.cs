/*
 * Lists the ways a new position can be filled, each with a display caption; NoweZatrudnienie is
 * set explicitly to 2, which matches its implicit position.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    public enum RodzajZatrudnieniaNowyEtat
    {
        [Caption("Zatrudnienie zewnętrzne")]
        ZatrudnienieZewnetrzne,
        [Caption("Przejecie pracownika innego działu")]
        PrzejeciePracownika,
        [Caption("Nowe zatrudnienie")]
        NoweZatrudnienie = 2,
    }
}
