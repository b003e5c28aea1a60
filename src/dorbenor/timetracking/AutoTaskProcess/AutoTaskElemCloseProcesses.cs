using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemCloseProcesses<T> : AutoTaskElemProcessBase<T> where T : Row
    {
        public AutoTaskElemCloseProcesses(
            AutoTaskLog autoTaskLog,
            T wniosek,
            YearMonth miesiac,
            Session session)
            : base(autoTaskLog, wniosek, miesiac, session)
        {
        }

        /// <summary>
        /// Closes the pending cancellation workflow if there is one, otherwise the main acceptance
        /// workflow, and then sends notifications.
        /// </summary>
        public override Boolean Process()
        {
            var poprawne = this.AutoTaskLog.IloscPoprawnych;
            try
            {
                IWniosek iw = GlobalHelpers.GetTypeIWniosek(this.ProcessObject);
                // Rows that do not map to a request type are skipped without logging or counting.
                if (iw == null) { return false; }

                // A pending cancellation takes priority over the main workflow, so a request is
                // never accepted and cancelled in the same run.
                if (iw.AnulowanieWFWorkflow != null && iw is IWniosekAnulowanieAkceptacja)
                {
                    // The workflow is closed before the action runs.
                    WorkflowHelper.CloseWfWorkflow(iw.AnulowanieWFWorkflow, TaskProgress.Wykonane);
                    (iw as IWniosekAnulowanieAkceptacja).AkcjaAnulujAkceptacja();
                    this.AddLog($"Zamknięto automatycznie proces Anulowanie {iw.Definicja.Nazwa.ToLower()}: {iw.Numer}, Pracownik: {iw.Pracownik}", false, true);
                    this.AutoTaskLog.IloscPoprawnych++;
                }
                else if (iw.WFWorkflow != null)
                {

                    if (iw is IWniosekAkceptacja)
                    {
                        WorkflowHelper.CloseWfWorkflow(iw.WFWorkflow, TaskProgress.Wykonane);
                        (iw as IWniosekAkceptacja).AkcjaZaakceptuj();
                        this.AddLog($"Zamknięto automatycznie proces {iw.Definicja.Nazwa}: {iw.Numer}, Pracownik: {iw.Pracownik}", false, false);
                        this.AutoTaskLog.IloscPoprawnych++;
                    }
                }
                // Notifications go out even when neither workflow branch applied.
                foreach (var pod in this.AutoTaskLog.AutoTask.PowiadomienieAutoTask)
                {

                    switch (pod.Operator)
                    {
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Pracownik:
                            pod.SendAdminEmail(iw, iw.Pracownik.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Kierownik:
                            pod.SendAdminEmail(iw, iw.Kierownik.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.PodwojnyKierownik:
                            // Despite the operator name, this sends to the employee and the
                            // double-acceptance manager.
                            pod.SendAdminEmail(iw, iw.Pracownik.EMAIL, iw.KierownikPodwojnaAkceptacja.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Obydwoma:
                            pod.SendAdminEmail(iw, iw.Kierownik.EMAIL, iw.Pracownik.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Administratorem:
                            pod.SendAdminEmail(iw, pod.AutoTask.AdresEmailHr);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.AddLog($"Błąd automatycznego zamykania procesu: {ex.Message}", true, false);
                this.AutoTaskLog.IloscPoprawnych = poprawne;
                this.AutoTaskLog.IloscBledow++;
                return false;
            }
            // Returns true only when no exception occurred; on failure false is returned so the
            // caller does not commit partial changes.
            return true;
        }
    }
}
