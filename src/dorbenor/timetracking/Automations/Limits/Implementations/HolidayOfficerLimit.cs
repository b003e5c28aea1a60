/*
 * For a worker at the "Officer" management level, keeps one limit of the officer day-off
 * definition in step with years at that level. If such a limit already covers today, Calculate
 * recomputes its remaining days as capped officer years minus recorded absences and pending
 * approvals, then resets its period. Otherwise it creates a new limit with the capped years and
 * removes the worker's AVP-and-above limit through Helpers. Either way the period starts on the
 * anniversary of the latest grade date when that falls in the current year, else on January 1, and
 * ends at the earlier of employment end and year end.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using System;
using System.Linq;
using dorbenor.timetracking;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class HolidayOfficerLimit : ILimitProcessor
    {
        private Session _session;
        private const string OfficerGradeName = "Officer";
        /// <summary>
        /// Fixed when the instance is built; WorkedYearsAsOfficerGrade counts years against this,
        /// while Calculate filters with Date.Now.
        /// </summary>
        private readonly Date _currentDate;
        private readonly DefinicjaLimitu _holidayAvpLimitDefinition;
        private readonly DefinicjaLimitu _officerLimitDefinition;

        public HolidayOfficerLimit(AbsenceLimitsCache cache, Session context)
        {
            _session = context;
            _currentDate = Date.Now;
            _holidayAvpLimitDefinition = cache.RetrieveLimitByName("Dzień wolny - AVP & Wyżej");
            _officerLimitDefinition = cache.RetrieveLimitByName("Dzień wolny officer (dni)");
        }

        public void Calculate(Pracownik worker, Date date)
        {
            // Without the officer definition in the cache nothing is created or updated.
            if (_officerLimitDefinition == null) return;

            // Matches by definition name rather than by the cached object, taking the first limit
            // whose period contains today.
            var officerLimit = worker.Limity
                .FirstOrDefault(l => l.Okres.Contains(Date.Now) && l.Definicja.Nazwa == "Dzień wolny officer (dni)");

            if (officerLimit != null)
            {
                // Pracownik już ma limit Officer — tylko aktualizujemy dni
                int workedYears = WorkedYearsAsOfficerGrade(worker);
                // Caps at 4, so six officer years give 4 days.
                workedYears = workedYears <= 4 ? workedYears : 4;

                var managementLevel = Helpers.RetrieveManagementLevel(worker, date);
                // An existing limit is left unchanged once the worker is no longer at Officer
                // level.
                if (managementLevel != OfficerGradeName) return;

                // Counts absence rows, not their days, whose definition's limit is the officer one
                // and whose period contains today.
                var count = worker.Session.KalendModule().Nieobecnosci.Cast<Nieobecnosc>()
                    .Count(x => x.Pracownik == worker && x.Definicja.Limit == _officerLimitDefinition && x.Okres.Contains(Date.Now));

                var pendingApprovals = Helpers.RetrievePendingOfficerApprovals(worker, officerLimit);
                // For example 3 years, 1 absence and 1 pending approval leave a limit of 1.
                officerLimit.Limit = workedYears - count - pendingApprovals;

                var latestGradeDate = Helpers.RetrieveLatestGradeDate(worker);
                var wholeYear = Helpers.ActualWholeYearPeriod(date);
                // If the latest grade date plus the worked years lands in the current year, the
                // period starts on that day; otherwise on January 1.
                var fromDate = latestGradeDate.AddYears(workedYears).Year == Date.Now.Year
                    ? latestGradeDate.AddYears(workedYears)
                    : new Date(Date.Now.Year, 1, 1);
                var toDate = worker.Last.Etat.OkresZatrudnienia.To < wholeYear.To
                    ? worker.Last.Etat.OkresZatrudnienia.To
                    : wholeYear.To;
                officerLimit.Okres = new FromTo(fromDate, toDate);
                return;
            }

            // Nowy Officer
            if (Helpers.RetrieveManagementLevel(worker, date) != OfficerGradeName) return;

            var workedYearsNew = WorkedYearsAsOfficerGrade(worker);
            // Zero years, meaning the first officer grade falls in the current year or none
            // exists, creates no limit.
            if (workedYearsNew == 0) return;

            var limit = new LimitNieobecnosciStd(worker, _officerLimitDefinition);
            // The row is added to the table before its period and limit are set.
            _session.KalendModule().LimNieobecnosci.AddRow(limit);

            var latestDate = Helpers.RetrieveLatestGradeDate(worker);
            var whole = Helpers.ActualWholeYearPeriod(date);

            var from = latestDate.AddYears(workedYearsNew).Year == Date.Now.Year
                ? latestDate.AddYears(workedYearsNew)
                : new Date(Date.Now.Year, 1, 1);
            var to = worker.Last.Etat.OkresZatrudnienia.To < whole.To
                ? worker.Last.Etat.OkresZatrudnienia.To
                : whole.To;
            limit.Okres = new FromTo(from, to);
            limit.Limit = workedYearsNew <= 4 ? workedYearsNew : 4;

            Helpers.RemoveLimitIfExists(worker, _holidayAvpLimitDefinition);
        }

        /// <summary>
        /// Returns whole calendar years between the earliest "Grade Code" entry mapped to Officer
        /// level anywhere in the history and the construction date; with no such entry the fallback
        /// to now makes the result 0.
        /// </summary>
        private int WorkedYearsAsOfficerGrade(Pracownik worker)
        {
            var gradeHistory = worker.Features.GetHistory("Grade Code");
            var earliestDate = Date.MaxValue;

            // Data przejścia na Officera
            foreach (var date in gradeHistory.Dates)
            {
                if (Helpers.RetrieveLevelByGradeCode(gradeHistory[date].ToString()) == OfficerGradeName)
                {
                    if (date < earliestDate) earliestDate = date;
                }
            }
            if (earliestDate == Date.MaxValue)
                earliestDate = Date.Now;

            if (_currentDate.Year == earliestDate.Year) return 0;

            return _currentDate.Year - earliestDate.Year;
        }


        /// <summary>
        /// True only for an absence tied to the officer limit definition whose period contains
        /// today.
        /// </summary>
        bool IsCurrentOfficerAbsence(Nieobecnosc x)
        {
            if (x.Definicja.Limit == _officerLimitDefinition)
                return x.Okres.Contains(Date.Now);

            return false;
        }
    }
}
