/*
 * Identifies each kind of automatic task. The first block is numbered implicitly but restarts
 * explicitly at 4 and 12, leaving 3 and 11 without a name, and 14 to 30 are explicit. The closing
 * AutoTask* members are aliases of earlier values; for example, AutoTaskGenStartHours and
 * GenerowanieStartHour are both 0.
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
 public enum AutoTaskType
     {
        [Caption("Automatyczne generowanie start hour")]
        GenerowanieStartHour,
        [Caption("Automatyczne zamykanie start hour")]
        ZamykanieStartHour,
        /// <summary>
        /// ZamykanieProcesses is 2 and the next member jumps to 4, so no task type has value 3 and
        /// (AutoTaskType)3 prints as the bare number.
        /// </summary>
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
        /// <summary>
        /// PrzeniesienieWyjscPrywatnych is implicit 10 and, unlike its neighbours, has no AutoTask*
        /// alias below. FixDzienPracy then jumps to 12.
        /// </summary>
        [Caption("Automatyczne przeniesienie wyjść prywatnych")]
        PrzeniesienieWyjscPrywatnych,
        [Caption("Fix Dzień pracy")]
        FixDzienPracy = 12,
        /// <summary>
        /// GenerujDeklaracjeKarmienia is implicit 13, which is why the explicit list resumes at 14.
        /// Giving FixDzienPracy the number 13 would push this member to 14 and make it collide with
        /// AutoTaskOpenProcessHr.
        /// </summary>
        [Caption("Automatyczne generowanie deklaracji karmienia na następny okres")]
        GenerujDeklaracjeKarmienia,
        [Caption("Auto task open process hr")]
        AutoTaskOpenProcessHr = 14,
        [Caption("Auto task open process employee")]
        AutoTaskOpenProcessEmployee = 15,
        /// <summary>
        /// AutoTaskPrivateLeaveNotificationManager (16) is a separate task type from
        /// AutoTaskPrivateLeaveNotification, which is an alias of WyjsciaPrywatnych (6).
        /// </summary>
        [Caption("Auto task private leave notification manager")]
        AutoTaskPrivateLeaveNotificationManager = 16,
        [Caption("Auto task publikacja grafiku")]
        AutoTaskPublikacjaGrafiku = 17,
        [Caption("Auto task notyfikacje konczacych umow process")]
        AutoTaskNotyfikacjeKonczacychUmowProcess = 18,
        [Caption("Auto task notyfikacja nieobecnosc HR")]
        AutoTaskNotyfikacjaNieobecnoscHR = 19,
        [Caption("Auto task fix start hours")]
        AutoTaskFixStartHours = 20,
        [Caption("Auto task zmiany zapisow")]
        AutoTaskZmianyZapisow = 21,
        [Caption("Auto task sick leave first notification")]
        AutoTaskSickLeaveFirstNotification = 22,
        [Caption("Auto task sick leave secend notification")]
        AutoTaskSickLeaveSecendNotification = 23,
        [Caption("Auto task close vacation leave")]
        AutoTaskCloseVacationLeave = 24,
        [Caption("Auto task notyfikacje badania lekarskie")]
        AutoTaskNotyfikacjeBadaniaLekarskie = 25,
        [Caption("Auto task praca zdalna")]
        AutoTaskPracaZdalna = 26,
        [Caption("Auto task praca zdalna notification")]
        AutoTaskPracaZdalnaNotification = 27,
        [Caption("Auto task praca zdalna manager")]
        AutoTaskPracaZdalnaManager = 28,
        [Caption("Auto task praca zdalna open")]
        AutoTaskPracaZdalnaOpen = 29,
        [Caption("Auto task praca zdalna close")]
        AutoTaskPracaZdalnaClose = 30,
        /// <summary>
        /// From here to the end every member repeats an earlier value. They add names, not task
        /// types, and ToString on those values may return either name.
        /// </summary>
        [Caption("Auto task gen start hours")]
        AutoTaskGenStartHours = GenerowanieStartHour,
        [Caption("Auto task close start hours")]
        AutoTaskCloseStartHours = ZamykanieStartHour,
        [Caption("Auto task close processes")]
        AutoTaskCloseProcesses = ZamykanieProcesses,
        [Caption("Auto task open process manager")]
        AutoTaskOpenProcessManager = OpenProcesessManager,
        [Caption("Auto task open start hours")]
        AutoTaskOpenStartHours = OpenStartHours,
        [Caption("Auto task private leave notification")]
        AutoTaskPrivateLeaveNotification = WyjsciaPrywatnych,
        [Caption("Auto task empty start hour day notification")]
        AutoTaskEmptyStartHourDayNotification = EmptyStartHoursDay,
        [Caption("Auto task przekwalifikowanie nadgodzin")]
        AutoTaskPrzekwalifikowanieNadgodzin = AutomatycznePrzekwalifikowanieNadgodzin,
        [Caption("Auto task absence limits")]
        AutoTaskAbsenceLimits = NaliczanieLimitow,
        /// <summary>
        /// AutoTaskFixDniPracy equals FixDzienPracy (12) and AutoTaskAbsenceLimits equals
        /// NaliczanieLimitow (9). These aliases follow their targets automatically if those are
        /// renumbered.
        /// </summary>
        [Caption("Auto task fix dni pracy")]
        AutoTaskFixDniPracy = FixDzienPracy,
        [Caption("Auto task gen deklaracja karmienia")]
        AutoTaskGenDeklaracjaKarmienia = GenerujDeklaracjeKarmienia,
    }

}
