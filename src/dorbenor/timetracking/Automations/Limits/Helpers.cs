/*
 * Helpers for the absence-limit processors. They read an employee's grade code from the dated
 * "Grade Code" feature history and map it to a management level. They also do quarter and year
 * arithmetic on Soneta dates, delete a worker's current limit, and total the days already
 * requested against an officer limit. Grade lookups take the feature value in effect at a given
 * date, and a code missing from the table maps to an empty string instead of throwing. The only
 * state is the read-only code table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Automations.Limits
{
    public static class Helpers
    {
        /// <summary>
        /// Feature name whose dated history holds each worker's grade code; the grade-level helpers
        /// here and HolidayAVPLimit read it.
        /// </summary>
        public const string GradeCodeFeatureName = "Grade Code";

        /// <summary>
        /// Several codes share one level, e.g. "300" and "320" both give "Senior Associate"; codes
        /// are matched as exact strings.
        /// </summary>
        private static readonly Dictionary<string, string> CodeToLevel = new Dictionary<string, string>
        {
            { "100", "Associate 1" },
            { "200", "Associate 2" },
            { "300", "Senior Associate" },
            { "320", "Senior Associate" },
            { "400", "Officer" },
            { "420", "Officer" },
            { "500", "Assistance Vice President" },
            { "520", "Assistance Vice President" },
            { "600", "Vice President" },
            { "620", "Vice President" },
            { "640", "Vice President" },
            { "700", "Managing Director" },
            { "800", "Senior Vice President / Senior Managing Director" },
            { "900", "Executive Vice President" },
            { "999", "Contractors / Interns" }
        };

        /// <summary>
        /// Reads the grade code valid at the date and maps it through the table, returning "" for a
        /// code not listed.
        /// </summary>
        public static string RetrieveManagementLevel(this Pracownik worker, Date date)
        {
            var code = RetrieveGradeCode(worker, date);
            if (!CodeToLevel.TryGetValue(code, out var level))
                return "";

            return level;
        }

        /// <summary>
        /// Indexes the feature history by date to get the value in effect then and turns it into
        /// text for the table lookup.
        /// </summary>
        public static string RetrieveGradeCode(this Pracownik worker, Date date) => worker.Features.GetHistory(GradeCodeFeatureName)[date].ToString();

        public static string RetrieveLevelByGradeCode(string code)
        {
            if (!CodeToLevel.TryGetValue(code, out var level))
                return "";

            return level;
        }

        /// <summary>
        /// Returns the later of the two dates; when they compare equal the second one is returned.
        /// </summary>
        public static Date DateMax(Date date1, Date date2)
        {
            return date1.CompareTo(date2) > 0 ? date1 : date2;
        }

        /// <summary>
        /// Maps a month to its calendar quarter, e.g. May gives 2; a month outside 1–12 yields 0.
        /// </summary>
        public static int DateToQuarter(Date date)
        {
            return date.Month switch
            {
                >= 1 and <= 3 => 1,
                >= 4 and <= 6 => 2,
                >= 7 and <= 9 => 3,
                >= 10 and <= 12 => 4,
                _ => 0
            };
        }

        public static void RemoveLimitIfExists(Pracownik worker, DefinicjaLimitu limitDefinition)
        {
            // Looks up the worker's limit for this definition that covers the current moment;
            // deletion happens only if one is found.
            var currentLimit = worker.Session.KalendModule().LimNieobecnosci.WgPracownik[worker, limitDefinition][Date.Now];
            currentLimit?.Delete();
        }

        /// <summary>
        /// Sums the days of this worker's absence requests that are pending or accepted and lie
        /// wholly inside the officer limit's period.
        /// </summary>
        public static int RetrievePendingOfficerApprovals(Pracownik worker, LimitNieobecnosci officerLimit)
        {
            var res = 0;

            if (officerLimit == null)
                return 0;

            // Uses the first absence definition linked to the limit's definition; with none there
            // is nothing to count and 0 is returned.
            var officerDefinition = worker.Session.KalendModule().DefNieobecnosci.WgLimit[officerLimit.Definicja].FirstOrDefault();
            if (officerDefinition == null)
                return res;

            var absenceRegistrations = TimeTrackingModule.GetInstance(worker.Session).RejNieob.WgDefinicjaNieobecnosci[officerDefinition].ToList();
            // Only the two listed statuses are counted, so rejected or cancelled requests do not
            // reduce the remaining days.
            var settledRegistrations = absenceRegistrations.Where(x => x.StatusWniosku is dorbenor.timetracking.Enums.StatusWniosku.Oczekujący or dorbenor.timetracking.Enums.StatusWniosku.Zakceptowany);

            foreach (var registration in settledRegistrations)
            {
                if (registration.Pracownik == worker)
                {
                    // A request counts only if its whole period fits inside the limit period; one
                    // that straddles the period boundary adds nothing.
                    if (officerLimit.Okres.Contains(registration.WnisekNieobecnosc.Okres))
                        res += registration.WnisekNieobecnosc.IlośćDni;
                }
            }

            return res;
        }

        /// <summary>
        /// Sorts the grade history dates ascending and takes the last one, the most recent grade
        /// change; an empty history gives Date.Empty.
        /// </summary>
        public static Date RetrieveLatestGradeDate(Pracownik worker)
        {
            var dates = worker.Features.GetHistory(GradeCodeFeatureName)
                .Dates.OrderBy(x => x).ToArray();

            if (dates.Length > 0)
                return dates[dates.Length - 1];

            return Date.Empty;
        }

        /// <summary>
        /// Gives 1 January to 31 December of the date's year, e.g. any date in May maps to that
        /// whole calendar year.
        /// </summary>
        public static FromTo ActualWholeYearPeriod(Date data)
        {
            return new FromTo(new Date(data.Year, 1, 1), new Date(data.Year, 12, 31));
        }
    }
}
