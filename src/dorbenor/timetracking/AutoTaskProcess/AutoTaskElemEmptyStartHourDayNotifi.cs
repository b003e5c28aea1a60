/*
 * Handles one day start hour in a notification run. It logs the row's process number, employee and
 * date, then sends an admin email for each of the auto task's notifications whose operator is
 * Przed, addressed to the employee's EMAIL. There is no catch, so a failure while sending leaves
 * Process by exception.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// AutoTaskElemEmptyStartHourDayNotifi: Powiadomienie o nieuzupełnionym dniu w start hours.
    /// </summary>
    public class AutoTaskElemEmptyStartHourDayNotifi<T> : AutoTaskElemProcessBase<T> where T : DayStartHour
    {
        //Konstruktor
        public AutoTaskElemEmptyStartHourDayNotifi(AutoTaskLog autoTaskLog, T startHour, YearMonth miesiac, Session session)
            : base(autoTaskLog, startHour, miesiac, session)
        {
        }

        /// <summary>
        /// Procesuje obiekt procesowy
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override bool Process()
        {
            base.AddLog($"Proces: {ProcessObject.StartHour.Numer}, Pracownik: {ProcessObject.Pracownik}, Dzien: {ProcessObject.Data}", false, true);

            // Only notifications with operator Przed are used; the others on the same auto task
            // are ignored here.
            foreach (AutoTaskPowiadomienie powiadomienie in AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Operator == AutoTaskOperator.Przed))
            {
                powiadomienie.SendAdminEmail(this.ProcessObject, ProcessObject.Pracownik.EMAIL, "");
            }
            
            // The row counts as correct even when no notification matches the filter, so zero
            // matching notifications still gives a success.
            AutoTaskLog.IloscPoprawnych += 1;
            return true;
        }
    }
}
