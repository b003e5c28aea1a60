/*
 * Request definition groups numbered implicitly 0 to 5 in listed order. Podstawowa is the default,
 * and reordering members changes every later number.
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
 public enum TypDefinicji
 {
        [Caption("Podstawowa")]
        Podstawowa,
        [Caption("Publikacja Grafików")]
        Grafiki,
        [Caption("Start Hour")]
        StartHour,
        [Caption("Wnioski HR")]
        WnioskiHr,
        [Caption("Obiegówka HR")]
        Obiegowka,
        [Caption("Przerwa na karmienie")]
        BreastFeeding
      
    }

}
