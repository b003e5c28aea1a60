/*
 * Collects open requests of nine kinds for the task's month, so that each one can be closed
 * automatically by an AutoTaskElemCloseProcesses element. Two filters are built: one on the
 * request day for most kinds, and one on the absence end date for absence requests. Both filters
 * drop finished, cancelled, rejected and reference statuses. The task's acceptance type then
 * chooses which further statuses are dropped. CreateElem passes each collected row on as a plain
 * Row.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;
using System;
using System.Collections.Generic;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskCloseProcesses : AutoTaskProcessBase
    {
        public AutoTaskCloseProcesses(
             dorbenor.timetracking.Core.AutoTask autoTask,
             Soneta.Types.YearMonth miesiac,
             Soneta.Business.Session session)
             : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(Soneta.Business.IRow pracownik, Soneta.Business.Session session)
        {
            return new AutoTaskElemCloseProcesses<Soneta.Business.Row>(this.AutoTaskLog, (Soneta.Business.Row)pracownik, this.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            // If the acceptance type matches neither branch below, the list stays empty and no
            // request is processed.
            this.ProcessObjectList = new List<IRow>();

            List<IRow> wnioski = new List<IRow>();

            TimeTrackingModule module = TimeTrackingModule.GetInstance(this.Session);

            // Requests count for the month when their day falls within it.
            RowCondition rc = new FieldCondition.Contain("Dzien", this.Miesiac.ToFromTo());

            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykonany);
            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Niezaakceptowany);
            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanyBezAkceptacji);
            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanieNiezaakceptowane);
            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanieZAkceptowane);
            rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Referencyjny);

            // Absence requests use only an upper bound, the last day of the month. An absence that
            // ended in an earlier month and is still open is also picked up.
            RowCondition rcNieobecnosci = new FieldCondition.LessEqual("WnisekNieobecnosc.Okres.To", this.Miesiac.ToFromTo().To);

            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykonany);
            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Niezaakceptowany);
            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanyBezAkceptacji);
            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanieNiezaakceptowane);
            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanieZAkceptowane);
            rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Referencyjny);

            // For Bezwarunkowa or ZwyklyKier, requests still waiting on a manager, including the
            // preliminary step, are left out and only the statuses that remain are collected.
            // ZwyklyKier always takes this branch, because it is tested here first.
            if (this.AutoTask.TypAkceptacji == TypAkceptacji.Bezwarunkowa
                || this.AutoTask.TypAkceptacji == TypAkceptacji.ZwyklyKier)
            {
                rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.OczekujacyKierownika);
                rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.OczekujacyWstepnieKierownik);

                rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.OczekujacyKierownika);
                rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.OczekujacyWstepnieKierownik);

                // Each registry is read in order and appended to one list, so the results can mix
                // request types. Only RejNieob uses the absence filter.
                wnioski.AddRange(module.RejNadgodzin.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.OdbNadgodzin.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.OdbNadgodzinKier.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.WyjPrywatne.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.OdpWejPrywatne.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.PraZdalna.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.RejNieob.WgDefinicja[rcNieobecnosci].CreateView());
                wnioski.AddRange(module.WorkTimeInterns.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.DzienWolnySwSob.WgDefinicja[rc].CreateView());
            }
            else if (this.AutoTask.TypAkceptacji == TypAkceptacji.KierMozeZatwierdzacSamemu
                || this.AutoTask.TypAkceptacji == TypAkceptacji.ZwyklyKier)
            {
                // For KierMozeZatwierdzacSamemu, requests already accepted or preliminarily
                // accepted are left out, in place of the manager-waiting statuses.
                rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ZaakceptowanyWstepnie);
                rc &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);

                rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ZaakceptowanyWstepnie);
                rcNieobecnosci &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);

                wnioski.AddRange(module.RejNadgodzin.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.OdbNadgodzin.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.OdbNadgodzinKier.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.WyjPrywatne.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.OdpWejPrywatne.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.PraZdalna.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.RejNieob.WgDefinicja[rcNieobecnosci].CreateView());
                wnioski.AddRange(module.WorkTimeInterns.WgDefinicja[rc].CreateView());
                wnioski.AddRange(module.DzienWolnySwSob.WgDefinicja[rc].CreateView());
            }

            // Replaces the empty list set at the start with the gathered requests.
            this.ProcessObjectList = wnioski;
        }

        public override string ToString()
        {
            return "zamykanie procesów";
        }
    }
}
