/*
 * Emails a manager about open processes. For each notification definition of the current auto task
 * that is due today, it checks two things: the processed object's structure level must equal the
 * definition's level, and a manager must be set. When both hold, it logs the manager and the
 * number of open rows and emails the object to the manager's address.
 */
using dorbenor.timetracking.core.AutoTaskProcess;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemOpenProcessManager<T> : AutoTaskElemProcessBase<T> where T : OpenProcesManagerNotification.OpenProcesManager
    {
        public AutoTaskElemOpenProcessManager(AutoTaskLog autoTaskLog, T otwartyProces, YearMonth miesiac, Session session)
            : base(autoTaskLog, otwartyProces, miesiac, session)
        { }

        public override bool Process()
        {
            // A definition with Dni 0 fires every day; otherwise it fires only when Dni equals
            // today's day of the month.
            foreach (var powiadomienie in base.AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Dni == 0 || x.Dni == Date.Today.Day))
            {
                if (base.ProcessObject.PoziomStruktury == powiadomienie.Poziom && base.ProcessObject.Kierownik != null)
                {
                    this.AddLog($"Kierownik: {base.ProcessObject.Kierownik} " +
                                $"Ilość otwarych procesów: {base.ProcessObject.Rows.Count}");
                    powiadomienie.SendAdminEmail(base.ProcessObject, base.ProcessObject.Kierownik.EMAIL);
                }
            }

            // Counted as correct once per object, however many emails were sent, including none.
            ++base.AutoTaskLog.IloscPoprawnych;
            return true;
        }
    }
}
