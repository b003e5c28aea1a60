/*
 * Structure variant: Standardowa is 0 and therefore the default, and Nowa is 1.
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
 public enum RodzajStruktury
         {
        [Caption("Standardowa")]
        Standardowa,
        [Caption("Nowa")]
        Nowa,
    }

}
