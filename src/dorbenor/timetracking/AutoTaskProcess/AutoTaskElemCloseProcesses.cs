/*
 * Closes one open request automatically and then sends the task's notifications. The row is first
 * resolved to a request interface. A pending cancellation workflow takes priority: it is marked
 * done and the cancellation is accepted. Otherwise, an ordinary workflow on a request that
 * supports acceptance is marked done and the request is accepted. Each closure adds one to the
 * success counter. Every notification configured on the task is then sent to the recipients its
 * operator selects. Any exception restores the success counter, adds one error and returns false.
 */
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

        public override Boolean Process()
        {
            // Holds the counter's starting value so the catch block can undo an increment made
            // before a later step, such as e-mail sending, throws.
            var poprawne = this.AutoTaskLog.IloscPoprawnych;
            try
            {
                IWniosek wniosek = GlobalHelpers.GetTypeIWniosek(this.ProcessObject);
                // A row that does not resolve to a request is skipped with false, without a log
                // entry or an error count.
                if (wniosek == null) { return false; }

                // The cancellation branch is tested first. A request with both a cancellation
                // workflow and an ordinary workflow has only its cancellation closed.
                if (wniosek.AnulowanieWFWorkflow != null && wniosek is IWniosekAnulowanieAkceptacja)
                {
                    WorkflowHelper.CloseWfWorkflow(wniosek.AnulowanieWFWorkflow, TaskProgress.Wykonane);
                    (wniosek as IWniosekAnulowanieAkceptacja).AkcjaAnulujAkceptacja();
                    this.AddLog($"Zamknięto automatycznie proces Anulowanie {wniosek.Definicja.Nazwa.ToLower()}: {wniosek.Numer}, Pracownik: {wniosek.Pracownik}", false, true);
                    this.AutoTaskLog.IloscPoprawnych++;
                }
                else if (wniosek.WFWorkflow != null)
                {

                    // A request with a workflow that does not support acceptance is left as it is,
                    // but still gets the notifications below.
                    if (wniosek is IWniosekAkceptacja)
                    {
                        WorkflowHelper.CloseWfWorkflow(wniosek.WFWorkflow, TaskProgress.Wykonane);
                        (wniosek as IWniosekAkceptacja).AkcjaZaakceptuj();
                        this.AddLog($"Zamknięto automatycznie proces {wniosek.Definicja.Nazwa}: {wniosek.Numer}, Pracownik: {wniosek.Pracownik}", false, false);
                        this.AutoTaskLog.IloscPoprawnych++;
                    }
                }
                // Notifications go out for every resolved request, even when neither branch closed
                // a workflow.
                foreach (var powiadomienie in this.AutoTaskLog.AutoTask.PowiadomienieAutoTask)
                {

                    switch (powiadomienie.Operator)
                    {
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Pracownik:
                            powiadomienie.SendAdminEmail(wniosek, wniosek.Pracownik.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Kierownik:
                            powiadomienie.SendAdminEmail(wniosek, wniosek.Kierownik.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.PodwojnyKierownik:
                            // PodwojnyKierownik sends to the employee and to the second-approval
                            // manager, not to the regular manager.
                            powiadomienie.SendAdminEmail(wniosek, wniosek.Pracownik.EMAIL, wniosek.KierownikPodwojnaAkceptacja.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Obydwoma:
                            powiadomienie.SendAdminEmail(wniosek, wniosek.Kierownik.EMAIL, wniosek.Pracownik.EMAIL);
                            break;
                        case dorbenor.timetracking.Enums.AutoTaskOperator.Administratorem:
                            // Administratorem sends to the HR address stored on the task rather
                            // than to anyone linked to the request.
                            powiadomienie.SendAdminEmail(wniosek, powiadomienie.AutoTask.AdresEmailHr);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.AddLog($"Błąd automatycznego zamykania procesu: {ex.Message}", true, false);
                // Resetting to the saved value keeps a request that failed during notifications
                // out of the success count.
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
