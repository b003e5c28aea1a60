/*
 * Keeps one anniversary day-off limit ("Dzień wolny - jubileusz") in step with a worker's hire
 * date. The hire date comes from the "Hire date" feature, and the limit period runs from the third
 * or fifth anniversary to the day before the next anniversary, capped at the end of employment. An
 * existing limit is found by the anniversary dates or by overlap with the year, and only its
 * period is corrected. Otherwise a new limit row is created when an anniversary falls in the year
 * of the processed date.
 */
using dorbenor.timetracking.Automations.Limits.Interfaces;
using System.Linq;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class AnniversaryLimit : ILimitProcessor
    {
        private readonly DefinicjaLimitu _limitDefinition;
        private const string HireDateFeatureName = "Hire date";

        public AnniversaryLimit(AbsenceLimitsCache cache)
        {
            _limitDefinition = cache.RetrieveLimitByName("Dzień wolny - jubileusz");
        }

        public void Calculate(Pracownik worker, Date date)
        {
            var wholeYearFromTo = Helpers.ActualWholeYearPeriod(date);
            // The feature value at the date is turned into text and parsed, so the feature must
            // hold a date that Date.Parse accepts.
            var hireDate = Date.Parse(worker[date].Pracownik.Features.GetHistory(HireDateFeatureName)[date].ToString());

            if (hireDate == Date.Empty) 
                return;
            if (_limitDefinition == null) 
                return;

            var holidayThreeYearsDate = hireDate.AddYears(3);
            var holidayFiveYearsDate = hireDate.AddYears(5);

            // Existing limit search order: one covering the three-year anniversary, then one
            // covering the five-year anniversary, then the first overlapping the year of the date.
            var limit =
                worker.Session.KalendModule().LimNieobecnosci.WgPracownik[worker, _limitDefinition][holidayThreeYearsDate]
                ?? worker.Session.KalendModule().LimNieobecnosci.WgPracownik[worker, _limitDefinition][holidayFiveYearsDate]
                ?? worker.Session.KalendModule().LimNieobecnosci.WgPracownik[worker, _limitDefinition].FirstOrDefault(x => wholeYearFromTo.IsIntersected(x.Okres));

            var limitDate = Date.Empty;
            // The three-year anniversary wins when both could apply; if neither falls in the year,
            // limitDate stays Empty.
            if (FromTo.Year(date).Contains(holidayThreeYearsDate))
                limitDate = holidayThreeYearsDate;
            else if (FromTo.Year(date).Contains(holidayFiveYearsDate))
                limitDate = holidayFiveYearsDate;

            // One year less a day, e.g. an anniversary on the 10th of a month yields a period
            // ending on the 9th of that month a year later.
            var lastLimitDate = limitDate.AddYears(1).AddDays(-1);

            // The period may not outlast employment, so the end is cut to the end of the current
            // employment period.
            if (lastLimitDate > worker[date].Etat.OkresZatrudnienia.To)
                lastLimitDate = worker[date].Etat.OkresZatrudnienia.To;

            // Skips the update when employment ends before the anniversary, since the period would
            // be inverted.
            if (limitDate > lastLimitDate)
            {
                return;
            }

            var actualPeriod = new FromTo(limitDate, lastLimitDate);

            if (limit == null)
            {
                // With no existing limit and no anniversary in this year there is nothing to
                // create.
                if (limitDate == Date.Empty)
                {
                    return;
                }

                LimitNieobecnosci limitNieobecnosci = new LimitNieobecnosciStd(worker, _limitDefinition);
                // The new row is added to the limit table first and only then given its period; no
                // day count is set here.
                KalendModule.GetInstance(worker).LimNieobecnosci.AddRow(limitNieobecnosci);

                limitNieobecnosci.Okres = actualPeriod;
            }
            else
            {
                if (actualPeriod.From == Date.Empty || actualPeriod.To == Date.Empty)
                {
                    return;
                }

                // Rewrites the period only when it differs, so a matching limit is left untouched.
                if (limit.Okres != actualPeriod)
                {
                    limit.Okres = actualPeriod;
                }
            }
        }
    }
}
