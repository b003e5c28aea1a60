/*
 * Defines an automatic task definition that also acts as a document definition, and runs the task
 * for a month. Process() and Process(month) hand over to Model.AutoTaskExtension.Process.
 * Process(month, date) opens its own session and transaction and re-reads the row there. It then
 * builds a process object from TypZadania through CreateProcess, runs it, commits, clears
 * verifiers and saves. A failure from the process is rethrown only after the session has been
 * saved and disposed.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using System.Runtime.ExceptionServices;
using dorbenor.timetracking.AutoTaskProcess;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    public class AutoTask : TimeTrackingCoreModule.AutoTaskRow, IDefinicjaDokumentu, ISessionable
    {
        public TypDokumentu Typ
        {
            // Returns a fixed document type value cast from an integer constant, not a named enum
            // member.
            get { return (TypDokumentu)2001; }
        }

        public Type TypDokumentu => typeof(AutoTask);

        /// <summary>
        /// OnAdded assigns this numbering pattern to new rows; its segments refer to the
        /// definition's symbol and to the year and month of the document date.
        /// </summary>
        public string DomyślnaNumeracja => "Definicja.Symbol/Data.Year:4/Data.Month:2/*";

        public MemoText WidoczneCechy => (MemoText)string.Empty;

        protected override void OnAdded()
        {
            // The pattern is assigned only while the row state is Detached.
            if (State == RowState.Detached)
                Numeracja.Wzor = DomyślnaNumeracja;
        }

        public override string ToString()
        {
            return Symbol + " - " + Nazwa;
        }

        public void Process()
        {
            var miesiac = Date.Today.ToYearMonth();
            // Binds to Process(YearMonth) and not to the overload with the optional date, because
            // C# prefers a candidate that needs no default arguments.
            Process(miesiac);
        }

        public void Process(YearMonth miesiac)
        {
            var date = Date.Today;
            // Always passes today's date, so a caller of this overload cannot choose the date.
            Model.AutoTaskExtension.Process(this, miesiac, date);
        }

        public void Process(YearMonth miesiac, Date date = default(Date))
        {
            Exception exception = null;
            // The task's changes are committed and saved through this separate session, apart from
            // the session this row came from.
            using (var session = Session.Login.CreateSession(false, false))
            {
                using (var tran = session.Logout(true))
                {
                    // The row is re-fetched through the new session, so the process works on the
                    // copy bound to that session and not on this instance.
                    var atask = (AutoTask)session[this];

                    // CreateProcess returns null for a task type that the switch does not handle;
                    // then nothing runs, but the transaction is still committed and the session
                    // saved.
                    var taskProcess = CreateProcess(atask, miesiac, date, session);
                    if (taskProcess != null)
                    {
                        try
                        {
                            taskProcess.Process();
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged through the process and stored, so the commit
                            // and save below still happen before it is rethrown.
                            taskProcess.LogPrzerwanie(ex);
                            exception = ex;
                        }
                    }

                    tran.Commit();
                }
                // Every verifier registered on the session is removed before Save.
                foreach (Verifier verifier in session.Verifiers)
                    session.Verifiers.Remove(verifier);
                session.Save();
            }
            if (exception != null)
                ExceptionDispatchInfo.Capture(exception).Throw();
        }

        AutoTaskProcessBase CreateProcess(AutoTask autoTask, YearMonth miesiac, Date date, Session session)
        {
            // Dispatches on this instance's TypZadania, while each process receives the
            // session-bound copy. Only the feeding-declaration case also receives the date, which
            // is default when the caller passed none.
            switch (this.TypZadania)
            {
                case AutoTaskType.GenerowanieStartHour:
                    return new AutoTaskGenStartHourProcess(autoTask, miesiac, session);
                case AutoTaskType.ZamykanieStartHour:
                    return new AutoTaskCloseStartHourProcess(autoTask, miesiac, session);
                case AutoTaskType.ZamykanieProcesses:
                    return new AutoTaskCloseProcesses(autoTask, miesiac, session);
                case AutoTaskType.OpenProcesessManager:
                    return new AutoTaskOpenProcessManager(autoTask, miesiac, session);
                case AutoTaskType.OpenStartHours:
                    return new AutoTaskOpenStartHours(autoTask, miesiac, session);
                case AutoTaskType.WyjsciaPrywatnych:
                    return new AutoTaskPrivateLeaveNotification(autoTask, miesiac, session);
                case AutoTaskType.EmptyStartHoursDay:
                    return new AutoTaskEmptyStartHourDayNotifiProcess(autoTask, miesiac, session);
                case AutoTaskType.AutomatycznePrzekwalifikowanieNadgodzin:
                   return new AutoTaskPrzekwalifikowanieNadgodzinProcess(autoTask, miesiac, session);
                case AutoTaskType.NaliczanieLimitow:
                    return new AutoTaskAbsenceLimitsProcess(autoTask, miesiac, session);
                case AutoTaskType.FixDzienPracy:
                    return new AutoTaskFixDniPracyProcess(autoTask, miesiac, session);
                case AutoTaskType.GenerujDeklaracjeKarmienia:
                    return new AutoTaskGenDeklaracjaKarmieniaProcess(autoTask, miesiac, session, date);
            }

            return null;
        }
    }
}
