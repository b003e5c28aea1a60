/*
 * Two auto-task step kinds numbered 0 and 1 implicitly. EndAutoTask is 0, so it is also the value
 * of any unset field of this type.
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
 public enum AutoTaskKtoki
         {
             [Caption("Zadanie automatyczne - zakończono informacje dla Administratora")]
             EndAutoTask,
             [Caption("Zadanie automatyczne - wykonano pojedyńcze zadanie")]
             WykonanoAutoTaskElem,
         }

}
