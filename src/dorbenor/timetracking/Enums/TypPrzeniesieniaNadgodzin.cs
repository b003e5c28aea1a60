using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Kind of overtime transfer; chooses the row class. The Typ* names are other names of the same values.
    /// </summary>
    public enum TypPrzeniesieniaNadgodzin
    {
        [Caption("Podstawowa")]
        Podstawowa = 0,
        [Caption("Mnożnik")]
        Mnoznik = 1,
        [Caption("Podstawowa (czas i dni)")]
        PodstawowaCzasDni = 2,
        [Caption("Podstawowa")]
        TypPodstawowa = Podstawowa,
        [Caption("Mnożnik")]
        TypMnoznik = Mnoznik,
        [Caption("Podstawowa (czas i dni)")]
        TypCzasDni = PodstawowaCzasDni,
    }
}
