/*
 * Holds the day-count rules for a limit tied to the "Officer" management level. The day count
 * depends on full calendar years at that level and on the quarter of the latest grade change. Used
 * days and pending or accepted requests are subtracted. Calculate has an empty body, so running
 * this processor leaves all limits unchanged.
 */
using System;
using System.Collections.Generic;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class HolidayAVPLimit : ILimitProcessor
    {
        private const string OfficerManagementLevelName = "Officer";
        /// <summary>
        /// Keyed by whole years as officer (1–3), then quarter; e.g. one year as officer and a
        /// grade change in quarter 3 gives 3 days.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, int>> _internalWorkOnGradeOfficerQuarterDaysMap = new Dictionary<int, Dictionary<int, int>>()
        {
            { 1, new Dictionary<int, int>() { { 1, 4 }, { 2, 4 }, { 3, 3 }, { 4, 2 } } },
            { 2, new Dictionary<int, int>() { { 1, 4 }, { 2, 4 }, { 3, 4 }, { 4, 3 } } },
            { 3, new Dictionary<int, int>() { { 1, 4 }, { 2, 4 }, { 3, 4 }, { 4, 4 } } },
        };

        /// <summary>
        /// Days for a first-year officer by quarter of the grade date: quarter 1 gives 4 and
        /// quarter 4 gives 1.
        /// </summary>
        private readonly Dictionary<int, int> _quarterDaysMap = new Dictionary<int, int>()
        {
            { 1, 4 },
            { 2, 3 },
            { 3, 2 },
            { 4, 1 },
        };

        public void Calculate(Pracownik worker, Date date)
        {

        }

        private int CalculateLimit(Pracownik worker, int yearsAsOfficer, LimitNieobecnosci officerLimit, Date latestGradeDate)
        {
            // A grade change before the current year counts as 1 January of this year, so its
            // quarter is 1 and the full amount applies.
            var manipulatedDate = latestGradeDate;
            if (latestGradeDate.Year < Date.Now.Year)
                manipulatedDate = new Date(Date.Now.Year, 1, 1);

            int res;
            // Four or more years always give 4 days, whatever the quarter.
            if (yearsAsOfficer >= 4)
            {
                res = 4;
            }
            else
            {
                res = yearsAsOfficer == 0 ? _quarterDaysMap[Helpers.DateToQuarter(manipulatedDate)] : 
                    _internalWorkOnGradeOfficerQuarterDaysMap[yearsAsOfficer][Helpers.DateToQuarter(manipulatedDate)];
            }

            // Used days are subtracted as an absolute value, so the sign in which they are stored
            // does not matter.
            if (officerLimit != null)
                res -= Math.Abs(officerLimit.Wykorzystane);

            var pendingApprovals = Helpers.RetrievePendingOfficerApprovals(worker, officerLimit);
            // Pending and accepted requests are also subtracted, e.g. 3 days less 1 used and 1
            // pending leaves 1; the result can go below zero.
            res -= pendingApprovals;

            return res;
        }

        /// <summary>
        /// Counts calendar years since the earliest dated grade that maps to "Officer". No such
        /// grade or one dated this year gives 0, and a first officer grade two years back gives 2.
        /// </summary>
        private int YearsAsOfficer(Pracownik worker)
        {
            var history = worker.Features.GetHistory(Helpers.GradeCodeFeatureName);

            var earliestDate = Date.MaxValue;
            foreach (var date in history.Dates)
            {
                if (Helpers.RetrieveLevelByGradeCode(history[date].ToString()) == OfficerManagementLevelName
                    && date < earliestDate)
                    earliestDate = date;
            }

            if (earliestDate == Date.MaxValue)
                earliestDate = Date.Now;

            if (Date.Now.Year == earliestDate.Year)
                return 0;

            return Date.Now.Year - earliestDate.Year;
        }
    }
}
