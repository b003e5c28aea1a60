using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Kind of overtime registration; chooses the row class. ProsbaNabadgodziny and ProsbaNadgodzin are other spellings of ProsbaNadgodziny.
    /// </summary>
    public enum TypRejestracjiNadgodzin
    {
        [Caption("Podstawowa")]
        Podstawowa = 0,
        [Caption("Prośba o nadgodziny")]
        ProsbaNadgodziny = 1,
        [Caption("Prośba o nadgodziny")]
        ProsbaNabadgodziny = ProsbaNadgodziny,
        [Caption("Prośba o nadgodziny")]
        ProsbaNadgodzin = ProsbaNadgodziny,
    }
}
