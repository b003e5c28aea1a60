/*
 * Calculates absence limits for one employee by running a fixed sequence of limit processors. All
 * of them share one AbsenceLimitsCache. Process sets up the cache and processors, calls Calculate
 * on each in turn with the current time, then clears the cache. It logs the outcome and bumps the
 * success or error counter on the shared AutoTaskLog. Any exception from setup or from a processor
 * stops the run for this employee, logs the full exception text and returns false.
 */
using dorbenor.timetracking.Automations.Limits;
using dorbenor.timetracking.Automations.Limits.Implementations;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemAbsenceLimitsProcess<T> : AutoTaskElemProcessBase<T> where T : Pracownik
    {
        /// <summary>
        /// Filled by Initialize. Processors run in the order they are added.
        /// </summary>
        private readonly List<ILimitProcessor> _limitProcessors = new();
        private AbsenceLimitsCache Cache { get; set; }
        public AutoTaskElemAbsenceLimitsProcess(
            AutoTaskLog autoTaskLog,
            T pracownik,
            YearMonth miesiac,
            Session session)
            : base(autoTaskLog, pracownik, miesiac, session)
        {
        }

        public override Boolean Process()
        {
            // Writes an opening entry before the work starts, so the success or error lines that
            // follow belong to this employee.
            this.AddLog("", false, true);
            try
            {
                Initialize();
                foreach (var processor in _limitProcessors)
                {
                    // The employee is fetched again through this element's Session, so each
                    // processor works on the row as seen by that session.
                    processor.Calculate((Pracownik)this.Session[this.ProcessObject], Date.Now);
                }
                // The cache is cleared only on success. When a processor throws, the catch path
                // skips this line.
                Cache.Clear();
                this.AddLog($"Naliczono limit pracownikowi: {this.ProcessObject}", false, false);
                this.AutoTaskLog.IloscPoprawnych++;

                return true;
            }
            catch (Exception ex)
            {
                this.AddLog($"Nie naliczono limitu pracownikowi: {this.ProcessObject}. Wystąpił błąd szczegóły:",
                    false, false);
                this.AddLog($"{ex}", false, false);
                this.AutoTaskLog.IloscBledow++;
                return false;
            }
        }

        /// <summary>
        /// A new cache and one shared empty context are created here. The six processors get them
        /// in a fixed order: holiday leave, additional holiday, anniversary, volunteer,
        /// officer/AVP, birthday day off.
        /// </summary>
        private void Initialize()
        {
            var context = Session.GetEmptyContext();
            Cache = new AbsenceLimitsCache(Session);
            _limitProcessors.Add(new HolidayLeaveLimit(Cache, context));
            _limitProcessors.Add(new AdditionalHolidayLimit(Cache, context));
            _limitProcessors.Add(new AnniversaryLimit(Cache));
            _limitProcessors.Add(new VolunteerLimit(Cache, context));
            _limitProcessors.Add(new OfficerAndAVPAboveLimit(Cache, Session));
            _limitProcessors.Add(new BirthdayDayOffLimit(Cache));
        }
    }
}
