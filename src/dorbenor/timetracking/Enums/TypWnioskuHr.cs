using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Kind of HR request for a change of post or contract.
    /// </summary>
    public enum TypWnioskuHr
    {
        [Caption("Nowy")]
        Nowy = 0,
        [Caption("Przedłużenie")]
        Przedluzenie = 1,
        [Caption("Zmiana etatu")]
        ZmianaEtatu = 2,
        [Caption("Zmiana umowy")]
        ZmianaUmowy = 3,
    }
}
