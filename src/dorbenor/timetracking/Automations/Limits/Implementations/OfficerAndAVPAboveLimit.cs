/*
 * Rebuilds a worker's officer and AVP-and-above day-off limits for the year containing the given
 * date. Calculate deletes both definitions' limits overlapping that year, clips each employment
 * period to the year and splits it at "Grade Code" changes. From this it builds a list of
 * LimitPrac entries, one per run of officer-range or AVP-range codes, with days from GetOfficer or
 * GetAvp and used officer days from GetWnioskiOfficer. When a new entry starts, the previous
 * non-officer entry is shortened to end before it. Each entry then becomes a limit row whose
 * Zmiana subtracts the officer days already used.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class OfficerAndAVPAboveLimit : ILimitProcessor
    {
        private Session _session;
        private const string OfficerManagementLevelName = "Officer";
        private readonly Range _avpAboveRange;
        private readonly Range _officerGradeRange;
        private readonly DefinicjaLimitu _holidayAvpLimitDefinition;
        private readonly DefinicjaLimitu _officerLimitDefinition;

        public OfficerAndAVPAboveLimit(AbsenceLimitsCache cache, Session context)
        {
            _session = context;
            // Grade codes are parsed as integers; both ranges are inclusive and disjoint, and
            // codes in neither produce no entry.
            _avpAboveRange = new Range(500, 998);
            _officerGradeRange = new Range(400, 499);
            _holidayAvpLimitDefinition = cache.RetrieveLimitByName("Dzień wolny - AVP & Wyżej");
            _officerLimitDefinition = cache.RetrieveLimitByName("Dzień wolny officer (dni)");
        }

        public void Calculate(Pracownik worker, Date date)
        {
            // Both definitions are needed, since entries of either type may be created.
            if (_holidayAvpLimitDefinition == null) return;
            if (_officerLimitDefinition == null) return;

            var kalendModule = worker.Session.KalendModule();
            var wholeYear = Helpers.ActualWholeYearPeriod(date);

            // Selects this worker's AVP limits whose period overlaps the year: ending on or after
            // its start and starting on or before its end.
            var existingSubtableAvp = kalendModule.LimNieobecnosci.WgPracownik[worker][new FieldCondition.Equal("Definicja.Nazwa", _holidayAvpLimitDefinition.Nazwa) & 
                 new FieldCondition.GreaterEqual("Okres.To", wholeYear.From) & 
                 new FieldCondition.LessEqual("Okres.From", wholeYear.To)];

            var existingSubtableOfficer = kalendModule.LimNieobecnosci.WgPracownik[worker][new FieldCondition.Equal("Definicja.Nazwa", _officerLimitDefinition.Nazwa) & 
                 new FieldCondition.GreaterEqual("Okres.To", wholeYear.From) & 
                 new FieldCondition.LessEqual("Okres.From", wholeYear.To)];

            // Deleting before rebuilding keeps reruns from duplicating rows; it happens even when
            // no new entries are built afterwards.
            foreach (var existingLimit in existingSubtableAvp) existingLimit.Delete();
            foreach (var existingLimit in existingSubtableOfficer) existingLimit.Delete();

            var okresy = worker.Historia
                .Where(x => x.Etat.OkresZatrudnienia.IsIntersected(wholeYear))
                .ToList();

            var intersectedOkresy = new List<FromTo>();
            foreach (var okres in okresy)
            {
                // An empty employment period is skipped.
                if (okres.Etat.OkresZatrudnienia == FromTo.Empty) continue;

                Date from = okres.Etat.OkresZatrudnienia.From;
                Date to = okres.Etat.OkresZatrudnienia.To;

                // Clips to the year, so employment that began in an earlier year and is still
                // running becomes the whole year.
                if (from < wholeYear.From)
                    from = wholeYear.From;
                if (to > wholeYear.To)
                    to = wholeYear.To;

                FromTo intersectionOkres = new FromTo(from, to);

                // Identical clipped periods are kept once, so history records sharing one
                // employment are processed once.
                if (!intersectedOkresy.Contains(intersectionOkres))
                    intersectedOkresy.Add(intersectionOkres);
            }

            var limits = new List<LimitPrac>();
            // counter gives each candidate date its own Id, and aktualny tracks the last added
            // entry so a later grade can shorten it.
            int counter = 0;
            LimitPrac aktualny = new LimitPrac();

            var gradeHistory = worker.Features.GetHistory("Grade Code");
            foreach (var item in intersectedOkresy)
            {
                var dates = new List<Date>();
                var matchingDates = gradeHistory.Dates.ToList().Where(x => x >= item.From && x <= item.To).ToArray();

                // With no grade change inside the period, only the code in force at its start is
                // considered.
                if (!matchingDates.Any())
                {
                    dates.Add(item.From);
                }
                else
                {
                    foreach (var gradeChangeDate in matchingDates)
                    {
                        // The period start goes in ahead of the change dates so the starting grade
                        // is checked too; repeats are dropped by Distinct below.
                        dates.Add(item.From);

                        if (!dates.Contains(gradeChangeDate))
                            dates.Add(gradeChangeDate);
                    }
                }

                // Remembers the type started last within this period, so consecutive dates in the
                // same range merge into one entry; it resets for each period.
                string dodany = "";
                foreach (var gradeDate in dates.Distinct())
                {
                    counter++;

                    string kod = gradeHistory[gradeDate].ToString();

                    // Entries with an empty code are skipped, since int.Parse would throw on them.
                    if (!string.IsNullOrEmpty(kod))
                    {
                        if (_officerGradeRange.IsInRange(int.Parse(kod)))
                        {
                            if (dodany == "Dzień wolny officer (dni)") continue;

                            var limitPrac = new LimitPrac
                            {
                                TypLimitu = "Dzień wolny officer (dni)"
                            };
                            dodany = "Dzień wolny officer (dni)";

                            // Runs to the end of the clipped period; a later grade change may
                            // shorten it.
                            limitPrac.Okres = new FromTo(gradeDate, item.To);
                            limitPrac.Dni = GetOfficer(worker, gradeDate);
                            // Officer days used are counted over the whole clipped period, not
                            // from the grade date.
                            limitPrac.DniOfficer = GetWnioskiOfficer(worker, item);
                            limitPrac.Id = counter;

                            if (limits.Count > 0)
                            {
                                var limitPracWithPreviousGrade = limits.FirstOrDefault(x => x.Id == aktualny.Id);
                                if (limitPracWithPreviousGrade != null)
                                {
                                    // The previous entry ends the day before this grade date if
                                    // the employment covering its end contains that day, otherwise
                                    // at that employment's end.
                                    var previousDate = worker[limitPracWithPreviousGrade.Okres.To].Etat.OkresZatrudnienia.Contains(gradeDate.AddDays(-1)) ? gradeDate.AddDays(-1) : worker[limitPracWithPreviousGrade.Okres.To].Etat.OkresZatrudnienia.To;
                                    // Only a previous entry that is not an officer entry gets
                                    // shortened.
                                    if (limitPracWithPreviousGrade.TypLimitu != "Dzień wolny officer (dni)")
                                    {
                                        limits.FirstOrDefault(x => x.Id == aktualny.Id).Okres = new FromTo(limitPracWithPreviousGrade.Okres.From, previousDate);
                                    }
                                }
                            }
                            // An entry equal in type, period and days to one already listed is not
                            // added, and aktualny stays on the earlier entry.
                            if (!limits.Any(x => x.TypLimitu == limitPrac.TypLimitu && x.Okres == limitPrac.Okres && x.Dni == limitPrac.Dni))
                            {
                                limits.Add(limitPrac);
                                aktualny = limitPrac;
                            }
                        }

                        if (_avpAboveRange.IsInRange(int.Parse(kod)))
                        {
                            if (dodany != "Dzień wolny - AVP & Wyżej")
                            {
                                var limitPrac = new LimitPrac
                                {
                                    TypLimitu = "Dzień wolny - AVP & Wyżej"
                                };
                                dodany = "Dzień wolny - AVP & Wyżej";

                                limitPrac.Okres = new FromTo(gradeDate, item.To);
                                limitPrac.Id = counter;

                                // Unlike the officer branch, shortening here needs at least two
                                // entries already in the list.
                                if (limits.Count > 1)
                                {
                                    var limitPracWithPreviousGrade = limits.FirstOrDefault(x => x.Id == aktualny.Id);
                                    if (limitPracWithPreviousGrade != null)
                                    {
                                        var previousDate = worker[limitPracWithPreviousGrade.Okres.To].Etat.OkresZatrudnienia.Contains(gradeDate.AddDays(-1)) ? gradeDate.AddDays(-1) : worker[limitPracWithPreviousGrade.Okres.To].Etat.OkresZatrudnienia.To;
                                        if (limitPracWithPreviousGrade.TypLimitu != "Dzień wolny officer (dni)")
                                        {
                                            limits.FirstOrDefault(x => x.Id == aktualny.Id).Okres = new FromTo(limitPracWithPreviousGrade.Okres.From, previousDate);
                                        }
                                    }
                                }

                                if (!limits.Any(x => x.TypLimitu == limitPrac.TypLimitu && x.Okres == limitPrac.Okres && x.Dni == limitPrac.Dni))
                                {
                                    // AVP days are computed over the whole clipped period rather
                                    // than from this grade date.
                                    limitPrac.Dni = GetAvp(worker, item);
                                    limitPrac.DniOfficer = GetWnioskiOfficer(worker, item);
                                    limits.Add(limitPrac);
                                    aktualny = limitPrac;
                                }
                            }
                        }
                    }
                }
            }

            foreach (var item in limits)
            {
                if (item.TypLimitu == "Dzień wolny officer (dni)")
                {
                    // An officer entry alongside any AVP entry gets Zmiana of used minus granted
                    // days, for example 1 used of 3 gives -2; without an AVP entry it falls
                    // through and gets only its Limit.
                    if (limits.Any(x => x.TypLimitu == "Dzień wolny - AVP & Wyżej"))
                    {
                        // Definitions are looked up by name in the session's table.
                        DefinicjaLimitu officerDefinition = _session.KalendModule().DefinicjeLimitow.WgNazwy[item.TypLimitu];

                        var officerAdd = new LimitNieobecnosciStd(worker, officerDefinition);
                        _session.KalendModule().LimNieobecnosci.AddRow(officerAdd);
                        officerAdd.Okres = item.Okres;
                        officerAdd.Limit = item.Dni;
                        officerAdd.Zmiana = -item.Dni + item.DniOfficer;
                        officerAdd.Przelicz();
                        continue;
                    }
                }

                DefinicjaLimitu actual = _session.KalendModule().DefinicjeLimitow.WgNazwy[item.TypLimitu];

                var add = new LimitNieobecnosciStd(worker, actual);
                _session.KalendModule().LimNieobecnosci.AddRow(add);
                add.Okres = item.Okres;
                add.Limit = item.Dni;
                if (item.TypLimitu == "Dzień wolny - AVP & Wyżej")
                    add.Zmiana = -item.DniOfficer;
                // Przelicz runs after period, limit and change are all set.
                add.Przelicz();
            }
        }

        

        /// <summary>
        /// Walks grade dates up to data, newest first, while each maps to Officer level, keeping
        /// the earliest. It returns the calendar years from that date to now, 0 in the same year
        /// and capped at 4, so a run six years back gives 4.
        /// </summary>
        public int GetOfficer(Pracownik worker, Date data)
        {
            var gradeHistory = worker.Features.GetHistory("Grade Code");
            var earliestDate = Date.MaxValue;

            foreach (var date in gradeHistory.Dates.Where(x => x <= data && x != Date.Empty).OrderByDescending(x => x))
            {
                if (Helpers.RetrieveLevelByGradeCode(gradeHistory[date].ToString()) == OfficerManagementLevelName)
                {
                    if (date < earliestDate)
                        earliestDate = date;
                    else
                        break;
                }
                else break;
            }
            // When the grade in force at data is not Officer level, the fallback to now yields 0.
            if (earliestDate == Date.MaxValue)
                earliestDate = Date.Now;

            


            if (Date.Now.Year == earliestDate.Year)
                return 0;

            else if (Date.Now.Year - earliestDate.Year > 4)
                return 4;

            return Date.Now.Year - earliestDate.Year;
        }

        /// <summary>
        /// Grants 4 days when the period starts on January 1 in an AVP-range code. Otherwise it
        /// finds where the trailing AVP run in the period began, then where the officer run just
        /// before it began, and picks days from the years between them and the quarter the AVP run
        /// began.
        /// </summary>
        public int GetAvp(Pracownik worker, FromTo okres)
        {
            var gradeHistory = worker.Features.GetHistory("Grade Code");
            string last = gradeHistory[okres.From].ToString();

            if (!string.IsNullOrEmpty(last))
            {
                // An empty code is skipped, since int.Parse would throw on it.
                if (_avpAboveRange.IsInRange(int.Parse(last)) && okres.From == okres.From.FirstDayYear())
                    return 4;
            }
            

            var earliestDate = Date.MaxValue;
            // Walks newest first and stops at the first empty date, empty code or non-AVP code,
            // keeping the earliest date of the latest AVP run.
            foreach (var date in gradeHistory.Dates.Where(x => x >= okres.From && x <= okres.To).OrderByDescending(x => x))
            {
                if (date == Date.Empty)
                    break;

                var kod = gradeHistory[date].ToString();
                if (!string.IsNullOrEmpty(kod))
                {
                    if (_avpAboveRange.IsInRange(int.Parse(kod)))
                    {
                        if (date < earliestDate)
                            earliestDate = date;
                        else
                            break;
                    }

                    else break;
                }
                else break;
            }

            var officerMarker = Date.MaxValue;

            // Looks only before the AVP run, stopping at the first code outside the officer range.
            foreach (var date in gradeHistory.Dates.Where(x => x < earliestDate).OrderByDescending(x => x))
            {
                if (date == Date.Empty)
                    break;

                var kod = gradeHistory[date].ToString();
                if (!string.IsNullOrEmpty(kod))
                {
                    if (_officerGradeRange.IsInRange(int.Parse(kod)))
                    {
                        if (date < officerMarker)
                            officerMarker = date;
                        else
                            break;
                    }

                    else break;
                }
                else break;
            }

            int yearDiff = earliestDate.Year - officerMarker.Year;

            if (officerMarker != Date.MaxValue)
            {
                // More than two years at officer level before the AVP run gives the full 4 days.
                if (yearDiff > 2)
                    return 4;

                switch (yearDiff)
                {
                    case 0:
                        return 0;
                    case 1:
                        // For example, officer from year Y and AVP starting in the third quarter
                        // of Y+1 gives 3.
                        switch (earliestDate.Quarter)
                        {
                            case 1: return 4;
                            case 2: return 4;
                            case 3: return 3;
                            case 4: return 2;
                            default: return 0;
                        }
                    case 2:
                        // Two years apart, only a fourth-quarter start drops to 3.
                        switch (earliestDate.Quarter)
                        {
                            case 1: return 4;
                            case 2: return 4;
                            case 3: return 4;
                            case 4: return 3;
                            default: return 0;
                        }
                }
            }

            else
            {
                // With no officer run just before, each later starting quarter gives one day
                // fewer: 4, 3, 2, 1.
                switch (earliestDate.Quarter)
                {
                    case 1: return 4;
                    case 2: return 3;
                    case 3: return 2;
                    case 4: return 1;
                    default: return 0;
                }
            }

            return 0;
        }

        /// <summary>
        /// Adds days of requests named "Dzień wolny - Officer" lying fully inside the period and
        /// either accepted or awaiting cancellation, plus days of absences under that name fully
        /// inside it, so 2 request days and 1 absence day give 3.
        /// </summary>
        public int GetWnioskiOfficer(Pracownik worker, FromTo okres)
        {
            RowCondition wnioskiNieobecnosciCondition = new FieldCondition.Equal("WnisekNieobecnosc.Definicja.Nazwa", "Dzień wolny - Officer");
            wnioskiNieobecnosciCondition &= new FieldCondition.GreaterEqual("WnisekNieobecnosc.Okres.From", okres.From);
            wnioskiNieobecnosciCondition &= new FieldCondition.LessEqual("WnisekNieobecnosc.Okres.To", okres.To);
            // The two statuses are joined by OR first, and that whole term is ANDed onto the
            // earlier conditions.
            wnioskiNieobecnosciCondition &=
                new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) |
                new FieldCondition.Equal("StatusWniosku", StatusWniosku.DoAnulowania);
            int result = TimeTrackingModule.GetInstance(worker.Session).RejNieob.WgPracownik[worker][wnioskiNieobecnosciCondition].Sum(w => w.WnisekNieobecnosc.IlośćDni);

            RowCondition limitCondition = new FieldCondition.Equal("Definicja.Nazwa", "Dzień wolny - Officer");
            limitCondition &= new FieldCondition.GreaterEqual("Okres.From", okres.From);
            limitCondition &= new FieldCondition.LessEqual("Okres.To", okres.To);
            var absenceDays = KalendModule.GetInstance(worker.Session).NieobecnosciIdx.WgPracownik[worker][limitCondition].Sum(x => x.Nieobecnosc.IlośćDni);

            return result + absenceDays;
        }

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        private class Range
        {
            private int _from;
            private int _to;

            public Range(int from, int to)
            {
                _from = from;
                _to = to;
            }

            public bool IsInRange(int val)
            {
                return val >= _from && val <= _to;
            }
        }
    }
}
