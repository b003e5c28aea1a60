/*
 * Closes absence requests automatically once their period has begun. GetProcessObjectList selects
 * the requests that are accepted or calculated and whose period starts before today. CreateElem
 * wraps each selected row in an element. The element's Process first tries to close a pending
 * cancellation workflow. Failing that, it accepts the request itself. All outcomes are counted on
 * the shared AutoTaskLog, and afterwards notification emails go to the employee, the manager or
 * both.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using static dorbenor.timetracking.Model.TimeTrackingModule;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kalend;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskCloseVacationLeaveProcess:AutoTaskProcessBase
    {
        public AutoTaskCloseVacationLeaveProcess(AutoTask autoTask, YearMonth miesiac,
            Session session) : base(autoTask, miesiac, session) { }

        /// <summary>
        /// The cast relies on the row coming from the RejNieob table, which is the only source
        /// GetProcessObjectList uses.
        /// </summary>
        protected override IAutoTaskElem CreateElem(IRow rejNieob, Session session)
        {
            return new AutoTaskElemCloseVacationLeaveProcess<RejestracjaNieobecnosci>(AutoTaskLog,(RejestracjaNieobecnosci)rejNieob, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            TimeTrackingModule tt = TimeTrackingModule.GetInstance(this.Session);
            this.ProcessObjectList = new List<IRow>();
            // Both statuses are OR-combined, so a request in either state qualifies.
            RowCondition rc = new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) |
                new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wyliczono);
            // The comparison is strict: a request whose period starts today is skipped and only
            // picked up by a later run.
            rc = rc & new FieldCondition.Less("WnisekNieobecnosc.Okres.From", Soneta.Types.Date.Today);
            // Replaces the list built two lines above with the rows found through the WgPracownik
            // key under the combined condition.
            ProcessObjectList = tt.RejNieob.WgPracownik[rc].Cast<IRow>().ToList();
        }

        public override string ToString()
        {
            return "automatyczne zamykanie wniosków o nieobecność - urlop wypoczynkowy";
        }
    }

    public class AutoTaskElemCloseVacationLeaveProcess<T> : AutoTaskElemProcessBase<T> where T : dorbenor.timetracking.Model.RejestracjaNieobecnosci
    {
        public AutoTaskElemCloseVacationLeaveProcess(dorbenor.timetracking.Core.AutoTaskLog autoTaskLog, T rejNieob,
            Soneta.Types.YearMonth miesiac, Soneta.Business.Session session)
            : base(autoTaskLog, rejNieob, miesiac, session)
        {
        }

        /// <summary>
        /// Cancellation takes precedence over acceptance, and each refusal logs, counts an error
        /// and returns false. When neither workflow is present, or the casts fail, the method still
        /// reaches the notification and verifier steps and returns true.
        /// </summary>
        public override bool Process()
        {
            bool anulowanieZamkniete = false;
            if (ProcessObject.AnulowanieWFWorkflow != null)
            {
                IWniosekAnulowanieAkceptacja dzNieobAnulWniosek = ProcessObject as IWniosekAnulowanieAkceptacja;
                if (dzNieobAnulWniosek != null)
                {
                    // A cancellation is refused when the request has no absences attached.
                    if (ProcessObject.WnisekNieobecnosc.Nieobecności.Any() == false)
                    {
                        this.AddLog($"Nie zamknieto anulowania wniosku o nieobecność {ProcessObject.Definicja.Nazwa.ToLower()}: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik} - brak nieobecności", true, true);
                        this.AutoTaskLog.IloscBledow++;
                        return false;
                    }
                    // A single absence that already has settled elements blocks the whole
                    // cancellation.
                    foreach (NieobecnośćIdx nieobecnoscIdx in ProcessObject.WnisekNieobecnosc.Nieobecności)
                    {
                        if(nieobecnoscIdx.Nieobecnosc.Elementy.Any())
                        {
                            this.AddLog($"Nie zamknieto anulowania wniosku o nieobecność {ProcessObject.Definicja.Nazwa.ToLower()}: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik} - nieobecność rozliczona", true, true);
                            this.AutoTaskLog.IloscBledow++;
                            return false;
                        }
                    }
                    // The order is: close the workflow, run the cancel action, then set
                    // AnulowanieClosedAutoTask. That flag later decides which notifications are
                    // sent.
                    WorkflowHelper.CloseWfWorkflow(ProcessObject.AnulowanieWFWorkflow, TaskProgress.Completed);
                    dzNieobAnulWniosek.AkcjaAnulujAkceptacja();
                    ProcessObject.AnulowanieClosedAutoTask = true;
                    this.AddLog($"Zamknięto automatycznie Anulowanie wniosku o nieobecność {ProcessObject.Definicja.Nazwa.ToLower()}: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", true, true);
                    this.AutoTaskLog.IloscPoprawnych++;
                    anulowanieZamkniete = true;
                }
            }
            // The acceptance branch runs only when the cancellation branch did not close anything
            // in this call.
            if (!anulowanieZamkniete && ProcessObject.WFWorkflow != null)
            {
                IWniosekAkceptacja wniosekAkceptacja = ProcessObject as IWniosekAkceptacja;
                if (wniosekAkceptacja != null)
                {
                    // If the employee's calendar already holds a full-day absence in the request
                    // period, the request is left open instead of being accepted.
                    if (DzienHelper.CzyNieobecnoscCalodniowa(ProcessObject.Pracownik.Czasy.KalkPracy.Nieobecnosci(ProcessObject.WnisekNieobecnosc.Okres)))
                    {
                        this.AddLog($"Nie zamknieto wniosku o nieobecność {ProcessObject.Definicja.Nazwa.ToLower()}: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik} -  istenieje nieobecnosc w podanym okresie", true, true);
                        this.AutoTaskLog.IloscBledow++;
                        return false;
                    }
                    else
                    {
                        bool isException = false;
                        // The workflow is closed only after AkcjaZaakceptuj succeeds, so a failed
                        // acceptance leaves it open and counts one error.
                        try
                        {
                            wniosekAkceptacja.AkcjaZaakceptuj();
                        }
                        catch( Exception e)
                        {
                            this.AddLog($"Nie zamknieto wniosku o nieobecność - {e.Message}", true, true);
                            this.AutoTaskLog.IloscBledow++;
                            isException = true;
                            return false;
                        }

                        if (!isException)
                        {
                            WorkflowHelper.CloseWfWorkflow(ProcessObject.WFWorkflow, TaskProgress.Completed);
                            ProcessObject.ClosedAutoTask = true;
                            this.AddLog($"Zamknięto automatycznie wniosek o nieobecność {ProcessObject.Definicja.Nazwa}: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", true, true);
                            this.AutoTaskLog.IloscPoprawnych++;
                        }
                    }
                }
            }
            // The manager is resolved as the default manager from the structure type set in the
            // module configuration. When that lookup gives null, the request's own Kierownik is
            // used.
            TimeTrackingCoreConfig conf = ProcessObject.Session.TimeTrackingCoreConfig();
            TypStruktury typStruktury = conf.TypStruktury.ToTypStruktury();
            var kierownikWniosku = StrukturaWniosek.DomyslnyKierownik(ProcessObject.Pracownik, typStruktury);
            Soneta.Kadry.Pracownik kierownikWnioskuFinal = kierownikWniosku == null ? ProcessObject.Kierownik : kierownikWniosku;
            // Notifications are filtered by ProcesAnulowania matching the cancellation flag. A
            // closed cancellation therefore triggers only cancellation notifications, and every
            // other case triggers only the ordinary ones.
            foreach (AutoTaskPowiadomienie item in this.AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => ProcessObject.AnulowanieClosedAutoTask == x.ProcesAnulowania))
            {
                // Operators other than the three handled here send nothing.
                switch (item.Operator)
                {
                    case AutoTaskOperator.WgPracownik:
                        {
                            item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL);
                            break;
                        }
                    case AutoTaskOperator.WgKierownika:
                        {
                            item.SendAdminEmail(ProcessObject, kierownikWnioskuFinal.EMAIL);
                            break;
                        }
                    case AutoTaskOperator.WgPracownikaOrazKierownika:
                        {
                            item.SendAdminEmail(ProcessObject, kierownikWnioskuFinal.EMAIL, ProcessObject.Pracownik.EMAIL);
                            break;
                        }
                }
            }
            // Removes all verifiers registered in the session once processing has finished.
            foreach (var item in ProcessObject.Session.Verifiers)
            {
                ProcessObject.Session.Verifiers.Remove(item);
            }
            return true;
        }
    }
}
