using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// How a request definition registers time.
    /// </summary>
    public enum TypRejestracjiCzasu
    {
        [Caption("Ogólna")]
        Ogólna = 0,
        [Caption("Godzinowa")]
        Godzinowa = 1,
    }
}
