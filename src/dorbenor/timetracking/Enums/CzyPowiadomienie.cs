/*
 * Notification flag numbered 0 to 3. NieSprawdzono is 0, so an unset value reads as not checked,
 * and the explicit Brak = 3 matches the implicit order.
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
 public enum CzyPowiadomienie
         {
        [Caption("Nie sprawdzono")]
        NieSprawdzono,
        [Caption("Tak")] 
        Tak,
        [Caption("Nie")]
        Nie,
        [Caption("Brak")]
        Brak = 3,
    }

}
