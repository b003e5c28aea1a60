/*
 * Lists eleven verifier behaviours numbered 0 to 10 with no gaps or shared values, so each stored
 * number maps back to one member.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// How an overtime limit verifier behaves.
    /// </summary>
    public enum TypWeryfikatora
    {
        /// <summary>
        /// Zero, so a verifier with no value set is Nieaktywny, not Brak, which is 4.
        /// </summary>
        [Caption("Nieaktywny")]
        Nieaktywny = 0,
        [Caption("Informacyjny")]
        Inforamcyjny = 1,
        [Caption("Blokujący")]
        Blokujacy = 2,
        [Caption("Submisja")]
        Submisja = 3,
        [Caption("Brak")]
        Brak = 4,
        [Caption("Zablokuj")]
        Zablokuj = 5,
        [Caption("Klasyczny")]
        Klasyczny = 6,
        [Caption("Rozszerzony")]
        Rozszerzony = 7,
        [Caption("Bez wymuszenia")]
        bez_wymuszenia = 8,
        [Caption("Wymuszone, zakaz sumowania")]
        wymuszone_zakaz_sumowania = 9,
        [Caption("Wymuszone z sumowaniem")]
        wymuszone_z_sumowaniem = 10,
    }
}
