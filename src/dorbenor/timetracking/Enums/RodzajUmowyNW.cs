using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Contract kind of a new vacancy (stored as a number in RodzajUmowy).
    /// </summary>
    public enum RodzajUmowyNW
    {
        [Caption("Na czas nieokreślony")]
        NaCzasNieOkreslony = 0,
        [Caption("Na czas określony")]
        NaCzasOkreslony = 1,
        [Caption("Na zastępstwo")]
        NaZastepstwo = 2,
        [Caption("Do wyczerpania projektu")]
        DoWyczerpaniaProjektu = 3,
        [Caption("Do przeniesienia")]
        Doprzesniecia = 4,
        [Caption("Zlecenie")]
        Zlecenie = 5,
        [Caption("Dzieło")]
        DzieloUH = 6,
    }
}
