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
 /// <summary>
 /// Implicit values; Brak is 2, not 0, so a default value means Rozliczenie.
 /// </summary>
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

    }

}
