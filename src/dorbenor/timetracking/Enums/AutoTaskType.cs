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
 /// Numbers are explicit at 4 and 12, so 3 and 11 are unused; values after them follow on (5, 6,
 /// ... and 13). Inserting members shifts stored values.
 /// </summary>
 public enum AutoTaskType
     {
        [Caption("Automatyczne generowanie start hour")]
        GenerowanieStartHour,
        [Caption("Automatyczne zamykanie start hour")]
        ZamykanieStartHour,
        [Caption("Automatyczne zamykanie procesów")]
        ZamykanieProcesses,
        [Caption("Automatyczna notyfikacja otwartych procesów menadżera")]
        OpenProcesessManager = 4,
        [Caption("Automatyczna notyfikacja start hours")]
        OpenStartHours,
        [Caption("Automatyczna notyfikacja wyjściach prywatnych")]
        WyjsciaPrywatnych,
        [Caption("Automatyczna notyfikacja o nieuzupełnionej godzinie od w star hours")]
        EmptyStartHoursDay,
        [Caption("Automatyczne przekwalifikowanie nadgodzin")]
        AutomatycznePrzekwalifikowanieNadgodzin,
        [Caption("Naliczanie limitu")]
        NaliczanieLimitow,
        [Caption("Fix Dzień pracy")]
        FixDzienPracy = 12,
        [Caption("Automatyczne generowanie deklaracji karmienia na następny okres")]
        GenerujDeklaracjeKarmienia
    }

}
