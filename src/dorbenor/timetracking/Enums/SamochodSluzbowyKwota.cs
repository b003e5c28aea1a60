using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Company car amount of a post; values grow with the amount (compared as numbers).
    /// </summary>
    public enum SamochodSluzbowyKwota
    {
        [Caption("Brak")]
        Brak = 0,
        [Caption("15 000")]
        S15 = 1,
        [Caption("30 000")]
        s30_000 = 2,
        [Caption("Wg limitu")]
        Limit = 3,
    }
}
