using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Business trip for the whole day or a part of it.
    /// </summary>
    public enum TypPodrozySluzbowej
    {
        [Caption("Całodzienna")]
        Calodzieny = 0,
        [Caption("Część dnia")]
        Czesc = 1,
    }
}
