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
 /// Razem covers full-time and part-time.
 /// </summary>
 public enum TypEtatu
       {
        [Caption("Razem")]
        Razem,
        [Caption("Pełen etat")] 
        Pelen,
        [Caption("Niepełen etat")]
        NiePelen,
    }

}
