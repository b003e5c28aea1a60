/*
 * Runs one scheduled automatic task in a separate session. It picks a process class by the task's
 * type and runs it inside one transaction, then commits and saves that session even when the
 * process throws, and finally rethrows the failure. Two shorter overloads fill in the current
 * month and today's date. Only the nursing-declaration process receives the date, and the
 * remote-work task types run nothing.
 */
using dorbenor.timetracking.AutoTaskProcess;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.AutoTaskProcess.NotyfikacjeNieobecnosci;
using Soneta.Business;
using Soneta.Types;
using System;
using System.Runtime.ExceptionServices;

namespace dorbenor.timetracking.Model
{
    public static class AutoTaskExtension
    {
        /// <summary>
        /// Takes the year and month of today's date and delegates to the two-argument overload.
        /// </summary>
        public static void Process(this AutoTask autoTask)
        {
            var date = Date.Today;

            var miesiac = date.ToYearMonth();

            Process(autoTask, miesiac);
        }

        /// <summary>
        /// Passes today's date to the three-argument overload; of all the processes, only the
        /// nursing-declaration one uses it.
        /// </summary>
        public static void Process(this AutoTask autoTask, YearMonth miesiac)
        {
            var date = Date.Today;

            Process(autoTask, miesiac, date);
        }

        /// <summary>
        /// The date is checked before any session is opened, so an invalid date throws without
        /// touching the database.
        /// </summary>
        public static void Process(this AutoTask autoTask, YearMonth miesiac, Date date = default(Date))
        {
            if (!date.IsValid)
            {
                throw new ArgumentException("Value should be valid.", nameof(date));
            }

            Exception exception = null;
            // The work runs in a new session created from the task's login, not in the caller's
            // session, so its changes are saved separately from the caller's.
            using (Session session = autoTask.Session.Login.CreateSession(false, false))
            {
                using (ITransaction t = session.Logout(true))
                {
                    // The task row is looked up in the new session, and each process receives this
                    // copy. The switch itself reads the type from the caller's row.
                    var at = (AutoTask)session[autoTask];

                    try
                    {
                    switch (autoTask.TypZadania)
                    {
                        case AutoTaskType.AutoTaskGenStartHours:
                            // Each process object is built with the task copy, the month and the
                            // new session, then runs synchronously before the commit.
                            new AutoTaskGenStartHourProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskCloseStartHours:
                            new AutoTaskCloseStartHourProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskCloseProcesses:
                            new AutoTaskCloseProcesses(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskOpenProcessManager:
                            new AutoTaskOpenProcessManager(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskOpenProcessHr:
                            new AutoTaskOpenProcessHr(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskOpenProcessEmployee:
                            new AutoTaskOpenProcessEmployee(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskOpenStartHours:
                            new AutoTaskOpenStartHours(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskPrivateLeaveNotification:
                            new AutoTaskPrivateLeaveNotification(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskPrivateLeaveNotificationManager:
                            new AutoTaskPrivateLeaveNotificationManager(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskEmptyStartHourDayNotification:
                            new AutoTaskEmptyStartHourDayNotifiProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskPrzekwalifikowanieNadgodzin:
                            new AutoTaskPrzekwalifikowanieNadgodzinProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskAbsenceLimits:
                            new AutoTaskAbsenceLimitsProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.PrzeniesienieWyjscPrywatnych:
                            new AutoTaskPrzeniesienieWyjscPrywatnychProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskFixDniPracy:
                            new AutoTaskFixDniPracyProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskGenDeklaracjaKarmienia:
                            new AutoTaskGenDeklaracjaKarmieniaProcess(at, miesiac, session, date).Process();
                            break;
                        case AutoTaskType.AutoTaskPublikacjaGrafiku:
                            new AutoTaskPublikacjaGrafikuProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskNotyfikacjeKonczacychUmowProcess:
                            new AutoTaskNotyfikacjeKonczacychUmowProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskNotyfikacjaNieobecnoscHR:
                            new AutoTaskNotyfikacjaNieobecnosciProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskFixStartHours:
                            new AutoTaskFixStartHourProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskZmianyZapisow:
                            new AutoTaskZmianyZapisowProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskSickLeaveFirstNotification:
                            new AutoTaskSickLeaveFirstNotificationProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskSickLeaveSecendNotification:
                            new AutoTaskSickLeaveSecendNotificationProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskCloseVacationLeave:
                            new AutoTaskCloseVacationLeaveProcess(at, miesiac, session).Process();
                            break;
                        case AutoTaskType.AutoTaskNotyfikacjeBadaniaLekarskie:
                            new AutoTaskNotyfikacjeBadaniaLekarskieProcess(at, miesiac, session).Process();
                            break;
                        // These five types share one break: they are accepted types with no
                        // process here, so they neither fail nor change anything.
                        case AutoTaskType.AutoTaskPracaZdalna:
                        case AutoTaskType.AutoTaskPracaZdalnaNotification:
                        case AutoTaskType.AutoTaskPracaZdalnaManager:
                        case AutoTaskType.AutoTaskPracaZdalnaOpen:
                        case AutoTaskType.AutoTaskPracaZdalnaClose:
                            break;
                        default:
                            // An unlisted task type throws; the catch below commits and saves,
                            // then rethrows.
                            throw new ArgumentOutOfRangeException();
                    }
                    }
                    // A process that throws has logged the break (LogPrzerwanie); the log is committed and saved, then it is rethrown.
                    catch (Exception ex)
                    {
                        // Holding the exception instead of letting it leave the using block is
                        // what lets Commit and Save below still run; a throw here would skip both.
                        exception = ex;
                    }
                    
                    
                    // Commit runs on success and failure alike, so whatever the process wrote
                    // before failing is kept.
                    t.Commit();
                }

                // Every verifier registered on the new session during the run is removed before
                // saving, so Save runs with no verifier left on that session.
                foreach (Verifier verifier in session.Verifiers)
                {
                    session.Verifiers.Remove((Verifier)verifier);
                }
                // Save persists the committed transaction, and the using block disposes the new
                // session right after.
                session.Save();
            }
            if (exception != null)
                ExceptionDispatchInfo.Capture(exception).Throw();
        }
    }
}
