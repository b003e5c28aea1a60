using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Kind of action shown on an overtime registration.
    /// </summary>
    public enum RodzajAkcjiWyswietlany
    {
        [Caption("Odbiory")]
        Odbiory = 0,
        [Caption("Wypłata")]
        Wypłata = 1,
        [Caption("Hybrydowa")]
        Hybrydowa = 2,
    }
}
