/*
 * Result status of an auto-task run, 0 or 1. Each value has a second name with a different
 * Caption, so a caption looked up by value may be either one.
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
 public enum AutoTaskStatus
         {
        [Caption("Poprawne")]
        Poprawne,
        [Caption("Zawiera błędy")]
        Bledne,
        [Caption("Poprawnie")]
        Poprawnie = Poprawne,
        [Caption("Poprawnie zbledami")]
        PoprawnieZBledami = Bledne,
    }

}
