/*
 * Checks one manager's open-processes object against the task's notification settings. For each
 * setting that is due today and matches the object's structure level, it queues an admin email to
 * the manager and logs a line. The queued sends go into PoZapisie, which the batch runner collects
 * after the element commits and runs only after the batch session saves.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.AutoTaskProcess.OpenProcesManagerNotification;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System.Linq;


namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemOpenProcessManager<T, Y> : AutoTaskElemProcessBase<T> where T : OpenProcesManager<Y> where Y : Row
    {
        public AutoTaskElemOpenProcessManager(AutoTaskLog autoTaskLog, T otwartyProces, YearMonth miesiac, Session session)
            : base(autoTaskLog, otwartyProces, miesiac, session)
        {
        }

        public override bool Process()
        {
            var mailTo = ProcessObject.Kierownik?.EMAIL ?? "";

            foreach (var item in AutoTaskLog.AutoTask.PowiadomienieAutoTask)
            {
                // Dni of 0 matches every day; any other value matches only that day of the month,
                // so 31 never fires in a 30-day month.
                if (item.Dni != 0 && item.Dni != Date.Today.Day)
                    continue;

                if (ProcessObject.PoziomStruktury == item.Poziom)
                {
                    PoZapisie.Add(() => item.SendAdminEmail(ProcessObject, mailTo, ""));
                    AddLog($"OK: Otwarte procesy | kierownik {OpisPracownika(ProcessObject.Kierownik)} | poziom {ProcessObject.PoziomStruktury} | procesów: {ProcessObject.Rows.Count()} | mail: {OpisAdresu(mailTo)}");
                }
            }

            // The element counts as a success even when no setting matched.
            AutoTaskLog.IloscPoprawnych++;
            return true;
        }
    }
}
