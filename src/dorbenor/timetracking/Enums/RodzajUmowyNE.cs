/*
 * Names the contract kinds of a new post; they are saved by number in RodzajUmowy, so renumbering
 * a member would change the meaning of rows already stored.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Contract kind of a new post (stored as a number in RodzajUmowy).
    /// </summary>
    public enum RodzajUmowyNE
    {
        /// <summary>
        /// Zero, so an unset RodzajUmowy reads as Null and shows Brak.
        /// </summary>
        [Caption("Brak")]
        Null = 0,
        [Caption("Etat")]
        ETAT = 1,
        [Caption("Etat na czas określony")]
        EtatOkreslony = 2,
        [Caption("Etat na czas nieokreślony")]
        EtatNieokreslony = 3,
        [Caption("Etat z przerwą")]
        EtatPrzerwa = 4,
        [Caption("Etat student")]
        EtatStudent = 5,
        [Caption("Bezterminowa")]
        Bezterminowa = 6,
        [Caption("Terminowa")]
        Terminowa = 7,
        [Caption("Terminowa (ul. 70)")]
        Terminowa_ul70 = 8,
        [Caption("Od zastępstwa")]
        OdZastępstwa = 9,
        [Caption("Od zastępstwa (ul. 70)")]
        OdZastępstwa_ul70 = 10,
        [Caption("Zastępowany")]
        Zastępowany = 11,
        [Caption("Umowa zlecenie")]
        UmowaZlecenie = 12,
        [Caption("Umowa o dzieło")]
        UmowaOdzielo = 13,
        [Caption("Zlecenie")]
        ZLECENIE = 14,
        [Caption("Dzieło")]
        DZIELO = 15,
        [Caption("Umowa o pracę")]
        UOP = 16,
        /// <summary>
        /// UOZ and UOD show the same captions as UmowaZlecenie and UmowaOdzielo but are 17 and 18,
        /// not 12 and 13, so only the number tells them apart.
        /// </summary>
        [Caption("Umowa zlecenie")]
        UOZ = 17,
        [Caption("Umowa o dzieło")]
        UOD = 18,
        [Caption("Umowa o pracę (inna)")]
        UOE = 19,
    }
}
