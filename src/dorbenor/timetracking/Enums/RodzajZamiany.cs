/*
 * Kinds listed by their Captions, 0 to 16 with no aliases. The first six are implicit, so Brak is
 * 2 and the default value 0 is Rozliczenie.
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
 public enum RodzajZamiany
         {

        [Caption("Rozliczenie z odbiorami nadgodzin")]
        Rozliczenie,
        [Caption("Zamiana stref na płatne")]
        Zamiana,
        [Caption("Brak")]
        Brak,
        [Caption("Rozliczenie z nadgodzinami")]
        RozliczenieNadgodziny,
        [Caption("Rozliczenie wyjścia prywatnego")]
        RozliczenieWyjscia,
        [Caption("Przeniesienie wyjścia prywatnego")]
        PrzeniesienieWyjscia,
        /// <summary>
        /// NowyNowySrodowy = 6 continues the implicit run, and every value from here on is
        /// explicit.
        /// </summary>
        [Caption("Nowy nowy srodowy")]
        NowyNowySrodowy = 6,
        [Caption("Nowy nowy srodowy 2")]
        NowyNowySrodowy2 = 7,
        [Caption("Dni")]
        Dni = 8,
        [Caption("Ewidencja")]
        Ewidencja = 9,
        [Caption("Nierozliczone")]
        Nierozliczone = 10,
        [Caption("Strefa")]
        Strefa = 11,
        [Caption("Zwykle")]
        Zwykle = 12,
        /// <summary>
        /// PrzeniesienieNadgodzin (13) and PrzeniesienieNadg (15) are distinct values despite
        /// similar names, as are Rozliczeniowa (14) and Rozliczająca (16). They are not
        /// interchangeable in comparisons.
        /// </summary>
        [Caption("Przeniesienie nadgodzin")]
        PrzeniesienieNadgodzin = 13,
        [Caption("Rozliczeniowa")]
        Rozliczeniowa = 14,
        [Caption("Przeniesienie nadg")]
        PrzeniesienieNadg = 15,
        [Caption("Rozliczająca")]
        Rozliczająca = 16,
    }

}
