/*
 * Starts a Start Hour workflow (symbol "SH") for employees in a given month.
 * AutoTaskGenStartHourProcess supplies every employee row as a process object and wraps each one
 * in an AutoTaskElemGenStartHourProcess. That element's Process runs three guards in order: the
 * employee's calendar must be one configured for the SH request definition, the employee must be
 * employed on at least one day of the month, and no Start Hour may exist yet for that month. It
 * then starts the workflow in a context that carries the month and the employee. Successes and
 * workflow exceptions update the shared AutoTaskLog counters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemGenStartHourProcess<T> : AutoTaskElemProcessBase<T> where T : Pracownik
    {
        public AutoTaskElemGenStartHourProcess(AutoTaskLog autoTaskLog, T pracownik, YearMonth miesiac, Session session)
            : base(autoTaskLog, pracownik, miesiac, session)
        {

        }

        public override bool Process()
        {
            AddLog("", false, true);

            if (this.IsNoDefKalendarza())
            {
                this.AddLog($"Nie wygenerowano procesu Start Hour, pracownik: {ProcessObject} definicja kalendarza pracownika nie jest uwzględniona w konfiguracji {Miesiac}.");
                // The three guard refusals return false without incrementing IloscBledow or
                // IloscPoprawnych; only the catch below counts an error.
                return false;
            }

            if (this.IsZwolniony())
            {
                this.AddLog($"Nie wygenerowano procesu Start Hour, pracownik: {ProcessObject} zwolniony w całym okresie: {Miesiac}.");
                return false;
            }


            //tu sprawdzenie czy nie ma juz takiego procesu
            if (this.IsExistStartHouer())
            {
                this.AddLog($"Nie wygenerowano procesu Start Hour, dla pracownika: {ProcessObject} w okresie: {Miesiac} istnieje już proces start hour.");
                return false;
            }

            try
            {
                Context _context = Context.Empty.Clone(Session);
                _context.Set(Miesiac);
                // The employee is fetched through this element's Session, so the row put in the
                // context and passed to the workflow belongs to that session.
                Pracownik pracownik = (Pracownik)this.Session[ProcessObject];

                _context.Set(pracownik);
                WorkflowHelper.StartWorkFlow(_context, this.Session, "SH", pracownik);

                ++AutoTaskLog.IloscPoprawnych;

                this.AddLog($"Wygenerowano proces Start Hour dla pracownika {ProcessObject} w okresie {Miesiac}.");
            }
            catch (Exception e)
            {
                this.AddLog($"Nie wygenerowano procesu Start Hour, dla pracownika: {ProcessObject} w okresie: {Miesiac}. Wystąpił błąd szczegóły:");

                this.AddLog($"{e}");

                ++AutoTaskLog.IloscBledow;

                return false;
            }

            return true;
        }

        private bool IsExistStartHouer()
        {
            // Start Hour rows are looked up by employee and the month's first day, so any match
            // means one already exists for that month.
            return TimeTrackingModule.GetInstance(Session)
                .StartHours.WgPracownikOkres[ProcessObject, Miesiac.FirstDay].CreateView().Count > 0;
        }



        private bool IsZwolniony()
        {
            //sprawdzenie czy jest zwolniony w okresie od ... do ... 
            foreach (Date date in Miesiac.ToFromTo())
            {
                // ProcessObject[date] gives the employee's data as of that date, and one day
                // inside the employment period is enough: an employment ending on the 10th still
                // makes the employee not dismissed.
                if (ProcessObject[date].Etat.Okres.Contains(date))
                {
                    return false;
                }
            }

            return true;
        }
        private bool IsNoDefKalendarza()
        {
            TimeTrackingCoreModule core = TimeTrackingCoreModule.GetInstance(Session);
            DefWniosku sh = TimeTrackingCoreModule.GetInstance(Session).DefWnioski.WgSymbol["SH"];
            // These are the IDs of the calendars configured for the SH request definition; if the
            // employee's calendar on any day of the month is among them, the check passes.
            int[] kalIds = core.DefWnioskiKal.WgDefWniosku[sh].Select(x => x.Kalendarz.ID).ToArray();
            foreach (Date date in Miesiac.ToFromTo())
            {
                if (kalIds.Contains(ProcessObject[date].Etat.Kalendarz.ID))
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class AutoTaskGenStartHourProcess : AutoTaskProcessBase
    {
        public AutoTaskGenStartHourProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        { }

        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemGenStartHourProcess<Pracownik>(this.AutoTaskLog, (Pracownik)row, this.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            KadryModule _kadryModule = KadryModule.GetInstance(Session);

            ProcessObjectList = new List<IRow>();

            this.ProcessObjectList = _kadryModule.Pracownicy.CreateView().Cast<IRow>().ToList<IRow>();
        }

        public override string ToString()
        {
            return "generowania procesu Start Hour";
        }
    }
}
