/*
 * Values 0 to 5, plus two aliases. Niepelnie repeats Bezplatny (4) and Tak repeats NieRozliczony
 * (3), so each of those numbers has two names and two Captions.
 */
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;

namespace dorbenor.timetracking.Enums
{
 public enum RodzajZamianyStrefa
         {

        [Caption("Rozliczenie")]
        Rozliczenie,
        [Caption("Częściowe")]
        Czesciowe,
        [Caption("Brak")]
        Brak,
        [Caption("Nie rozliczony")]
        NieRozliczony = 3,
        [Caption("Bezplatny")]
        Bezplatny = 4,
        [Caption("Wybor okresu")]
        WyborOkresu = 5,
        [Caption("Niepelnie")]
        Niepelnie = Bezplatny,
        [Caption("Tak")]
        Tak = NieRozliczony,
    }
}
