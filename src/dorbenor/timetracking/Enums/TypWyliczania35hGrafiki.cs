/*
 * Three check modes for the 35-hour weekly break in schedules, implicit 0 to 2. Error is 0 and the
 * default; the other two cover weeks starting on Sunday, per their Captions.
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
 public enum TypWyliczania35hGrafiki
         {
             [Caption("Error w tygodniu gdzie nie jest zachowana 35h przerwy")]
             Error,
             [Caption("Warning 35h w tygodniu zaczynajacym sie od niedzieli")]
             WarningNiedziela,
             [Caption("Wydłużony tydzień dla tygodnia rozpoczynającego się niedzielą")]
             WydluzonyTydzien
         }

}
