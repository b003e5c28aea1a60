/*
 * Tries to close one employee's Start Hour process for a chosen month in a separate session.
 * Process finds the process by employee and the month's first day and fills in missing start
 * times. It then runs the session verifiers and, if no day row has errors, checks two more
 * verifiers. Only after that does it close the workflow task and accept the process. Every failure
 * writes to Trace under the category "Close SH" and returns without committing. Only the success
 * path reaches ctx.Commit and session.Save.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using System.ComponentModel;
using System.Diagnostics;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoCloseOneStarHourWorker), typeof(dorbenor.timetracking.Workers.AutoCloseOneStarHourWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoCloseOneStarHourWorker
    {
        [Context]
        public AutoCloseOneStarHourWorkerParams Params { get; set; }

        [Context]
        public Context Context { get; set; }
        [Action("Close Auto One StartHour", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.ToolbarWithText)]
        public void CloseAuto()
        {
            Process();
        }

        /// <summary>
        /// Opens its own session from Context.Login because the action runs in ReadOnlySession
        /// mode. Changes become permanent only through the Commit and Save at the end.
        /// </summary>
        private void Process()
        {
            using (var session = Context.Login.CreateSession(false, false))
            {
                using (var ctx = session.Logout(true))
                {
                    var wgpo = TimeTrackingModule.GetInstance(session).StartHours.WgPracownikOkres;
                    // Only the first process found for Params.Pracownik and the first day of
                    // Miesiac is handled. When none is found, the method returns and nothing is
                    // saved.
                    var proces = wgpo[Params.Pracownik, Params.Miesiac.FirstDay]
                        .FirstOrDefault();

                    if (proces == null) { return; }

                    bool bladWalidacji = false;
                    var bledy = new List<string>();
                    Trace.WriteLine($"Proces: {proces.Numer}, Pracownik: {proces.Pracownik}", "Close SH");
                    try {
                        proces.Load();
                        foreach (var dzienStartHour in proces.DayStartHour)
                        {
                            // Only editable days whose OdGodziny is Empty get a computed start
                            // time. Values already entered are left unchanged.
                            if (!dzienStartHour.IsReadOnlyOdGodziny && (dzienStartHour.OdGodziny == Time.Empty))
                            {
                                dzienStartHour.OdGodziny = dzienStartHour.CalculateGodzineOd();
                            }
                        }

                        // Verification runs after the start times are filled, so its errors
                        // reflect the computed hours.
                        session.Verifiers.ValidateVerifiers();
                        session.Verifiers.VerifyAllErrors();

                        foreach (var row in proces.DayStartHour)
                        {
                            // The first day row whose verifiers report Error sets the flag and
                            // writes its descriptions. The break then stops checking the remaining
                            // days.
                            var walidator = row.GetVerifiers(false);
                            if (walidator.Error)
                            {
                                bladWalidacji = true;
                                foreach (var wal in walidator.Verifiers)
                                {
                                    Trace.WriteLine(wal.Description ?? "", "Close SH");
                                }
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while loading or validating is recorded in bledy and
                        // handled the same way as a validation error.
                        bladWalidacji = true;
                        bledy.Add(ex.Message);
                    }

                    try
                    {
                        // Returning here leaves the transaction uncommitted and the session
                        // unsaved, so the computed OdGodziny values are discarded.
                        if (bladWalidacji)
                        {
                            Trace.WriteLine($"Nie można zamknąć automatycznie procesu Start Hour: {proces.Numer}, Pracownik: {proces.Pracownik}", "Close SH");
                            foreach (var bd in bledy)
                            {
                                Trace.WriteLine(bd ?? "", "Close SH");
                            }
                            return;
                        }

                        // The two verifiers run in order: unclosed previous processes first, then
                        // the day-acceptance period. The first one that fails writes its
                        // Description and stops the close.
                        NieZamknietePoprzednieVerifier p = new NieZamknietePoprzednieVerifier(proces);
                        if (!p.IsValidAutoCloese())
                        {
                            Trace.WriteLine($"Nie można zamknąć automatycznie procesu Start Hour: {proces.Numer}, Pracownik: {proces.Pracownik}", "Close SH");
                            Trace.WriteLine("Przyczyna: " + p.Description, "Close SH");
                            return;
                        }

                        DzienAkceptacjaOkresVerifier v = new DzienAkceptacjaOkresVerifier(proces);
                        if (!v.IsValidAutoCloese())
                        {
                            Trace.WriteLine($"Nie można zamknąć automatycznie procesu Start Hour: {proces.Numer}, Pracownik: {proces.Pracownik}", "Close SH");
                            Trace.WriteLine("Przyczyna: " + v.Description, "Close SH");
                            return;
                        }

                        try
                        {
                            // The workflow task is marked Completed before AkcjaZaakceptuj. An
                            // exception from either is logged with the full exception text and
                            // ends the method without commit.
                            Soneta.Business.Db.Task task = proces.WFWorkflow;
                            WorkflowHelper.CloseWfWorkflow(task, TaskProgress.Completed);
                            proces.AkcjaZaakceptuj();
                            Trace.WriteLine($"Zamknięto automatycznie proces Start Hour: {proces.Numer}, Pracownik: {proces.Pracownik}", "Close SH");
                        }
                        catch (Exception ex3)
                        {
                            Trace.WriteLine($"Nie można zamknąć automatycznie procesu Start Hour: {proces.Numer}, Pracownik: {proces.Pracownik}. Wystąpiły błędy: {ex3}.", "Close SH");
                            return;
                        }
                    }
                    catch (Exception ex2)
                    {
                        bledy.Add(ex2.Message);
                        Trace.WriteLine($"Nie można zamknąć automatycznie procesu Start Hour: {proces.Numer}, Pracownik: {proces.Pracownik}", "Close SH");
                        foreach (var bd in bledy)
                        {
                            Trace.WriteLine(bd ?? "", "Close SH");
                        }
                        return;
                    }

                    // Commits the transaction first, then Save writes the separate session to the
                    // database.
                    ctx.Commit();
                }

                session.Save();
            }
        }
    }

    public class AutoCloseOneStarHourWorkerParams : ContextBase
    {
        /// <summary>
        /// Defaults to the current month. The lookup uses its FirstDay.
        /// </summary>
        public YearMonth Miesiac { get; set; } = YearMonth.Today;
        public AutoCloseOneStarHourWorkerParams(Context context) : base(context)
        {
        }
        public Pracownik Pracownik { get; set; }
    }
} 
