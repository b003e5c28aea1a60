/*
 * Closes a Start Hour process automatically. It first fills in missing start hours on each
 * editable day, then runs the session verifiers and stops at the first day with errors. If the
 * days pass, two auto-close verifiers must also pass before the workflow is closed and the process
 * is accepted. Notification emails then go to the employee and to the manager. Every failure logs
 * a reason, adds one to IloscBledow on the shared AutoTaskLog and returns false.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using static dorbenor.timetracking.Model.TimeTrackingModule;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.Db;
using System;
using System.Collections.Generic;
using System.Linq;


namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemCloseStartHour<T> : AutoTaskElemProcessBase<T> where T : StartHour
    {
        public AutoTaskElemCloseStartHour(AutoTaskLog autoTaskLog, T startHour,
            YearMonth miesiac, Session session)
            : base(autoTaskLog, startHour, miesiac, session)
        {
        }

        public override bool Process()
        {
             bool isError = false;
             List<string> erros = new List<string>();
            // This snapshot lets the outer catch undo a success increment when a later step
            // throws.
            var poprawne = this.AutoTaskLog.IloscPoprawnych;
            AddLog($"Proces: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", false, true);
             try
             {
                 // Loading the process comes first so that DayStartHour holds its days before they
                 // are read.
                 ProcessObject.Load();
                foreach (DayStartHour item in ProcessObject.DayStartHour)
                {
                    // Only days that are editable and still have an empty OdGodziny get the
                    // calculated hour; hours already filled in are kept.
                    if (item.IsReadOnlyOdGodziny == false)
                    {
                        if (item.OdGodziny == Soneta.Types.Time.Empty)
                            item.OdGodziny = item.CalculateGodzineOd();
                    }
                }
                // Validating and then verifying all errors after the hours are filled means each
                // day's verifiers reflect the calculated values.
                Session.Verifiers.ValidateVerifiers();
                Session.Verifiers.VerifyAllErrors();
                foreach (DayStartHour item in ProcessObject.DayStartHour)
                {
                    // At the first day with an error, its verifier descriptions are logged and the
                    // remaining days are not checked.
                    VerifiersException ex = item.GetVerifiers(false);
                    if (ex.Error)
                {
                        isError = true;
                    foreach (Soneta.Business.Verifier vmess in ex.Verifiers)
                    {
                            AddLog(vmess.Description ?? "", false, false);
                    }
                        break;
                }
            }
            }
            catch (Exception ex)
            {
                 // Exceptions from loading, filling or verifying are only collected here. They are
                 // logged in the else branch below, together with the generic failure message.
                 isError = true;
                 erros.Add(ex.Message);
             }
            try
            {
                if (isError == false)
                {
                    // The two auto-close checks run in order, and the first one that fails ends
                    // the method with its description as the logged reason.
                    NieZamknietePoprzednieVerifier nieZamknietePoprzedVer = new NieZamknietePoprzednieVerifier(ProcessObject);
                    if (nieZamknietePoprzedVer.IsValidAutoCloese() == false)
                    {
                        AddLog($"Nie można zamknąć automatycznie procesu Start Hour: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", false, false);
                        AddLog($"Przyczyna: {nieZamknietePoprzedVer.Description}", false, false);
                        this.AutoTaskLog.IloscBledow++;
                        return false;
                    }
                    DzienAkceptacjaOkresVerifier dzienAkceptOkres = new DzienAkceptacjaOkresVerifier(ProcessObject);
                    if (dzienAkceptOkres.IsValidAutoCloese() == false)
                    {
                        AddLog($"Nie można zamknąć automatycznie procesu Start Hour: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", false, false);
                        AddLog($"Przyczyna: {dzienAkceptOkres.Description}", false, false);
                        this.AutoTaskLog.IloscBledow++;
                        return false;
                    }
                    try
                    {

                        // The workflow is closed before acceptance. An exception from either call
                        // is counted as an error and skips the notifications.
                        WorkflowHelper.CloseWfWorkflow(ProcessObject.WFWorkflow, TaskProgress.Completed);
                        ProcessObject.AkcjaZaakceptuj();
                        AddLog($"Zamknięto automatycznie proces Start Hour: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", false, false);
                        this.AutoTaskLog.IloscPoprawnych++;
                    }   
                    catch (Exception ex)
                    {
                        AddLog($"Nie można zamknąć automatycznie procesu Start Hour: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}. Wystąpiły błędy: {ex}.", false, false);
                        this.AutoTaskLog.IloscBledow++;
                        return false;
                    }
                    // Only the WgPracownik and WgKierownika operators send mail here; a combined
                    // operator matches neither filter.
                    foreach (AutoTaskPowiadomienie item in AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Operator == AutoTaskOperator.WgPracownik))
                    {
                        item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL);
                    }
                    foreach (AutoTaskPowiadomienie item in AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Operator == AutoTaskOperator.WgKierownika))
                    {
                        item.SendAdminEmail(ProcessObject, ProcessObject.Kierownik.EMAIL);
                    }
                }
                else
                {
                    AddLog($"Nie można zamknąć automatycznie procesu Start Hour: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", false, false);
                    foreach (string s in erros)
                        AddLog(s ?? "", false, false);
                    this.AutoTaskLog.IloscBledow++;
                    return false;
                }
            }
            catch (Exception ex)
            {
                erros.Add(ex.Message);
                AddLog($"Nie można zamknąć automatycznie procesu Start Hour: {ProcessObject.Numer}, Pracownik: {ProcessObject.Pracownik}", false, false);
                foreach (string s in erros)
                    AddLog(s ?? "", false, false);
                // An exception raised after the success count was incremented (for example while
                // sending mail) restores the snapshot, then counts an error. For example, with 5
                // successes: the count goes to 6, the mail throws, it is reset to 5, and
                // IloscBledow rises by one.
                this.AutoTaskLog.IloscPoprawnych = poprawne;
                this.AutoTaskLog.IloscBledow++;
                return false;
            }
            return true;
        }
    }
}
