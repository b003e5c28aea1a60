/*
 * Rebuilds the birthday day-off limit ("Dzień wolny urodziny (dni)") for the year of the processed
 * date. It deletes every such limit of the worker that overlaps the year. It then cuts each
 * employment period from the worker's history to the year and drops duplicates, giving one one-day
 * entry per distinct period. A limit row is created per entry while the worker counts as employed
 * before the birthday. Once a period is found to hold a live birthday request, later periods get
 * no limit.
 */
using System.Collections.Generic;
using System.Linq;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Business;
using dorbenor.timetracking.Automations.Limits.Interfaces;

namespace dorbenor.timetracking.Automations.Limits.Implementations;
public class BirthdayDayOffLimit : ILimitProcessor
{

    private readonly DefinicjaLimitu _limitDefinition;

    public BirthdayDayOffLimit(AbsenceLimitsCache cache)
    {
   
        _limitDefinition = cache.RetrieveLimitByName("Dzień wolny urodziny (dni)");
    }

    public void Calculate(Pracownik worker, Date date)
    {
        if (_limitDefinition == null)
            return;

        var kalendModule = worker.Session.KalendModule();

        var wholeYear = Helpers.ActualWholeYearPeriod(date);

        // Remove existing limits for the specified limit type and year
        RowCondition rowCondition = new FieldCondition.Equal("Definicja.Nazwa", "Dzień wolny urodziny (dni)");
        rowCondition &= new FieldCondition.GreaterEqual("Okres.To", wholeYear.From);
        rowCondition &= new FieldCondition.LessEqual("Okres.From", wholeYear.To);

        foreach (LimitNieobecnosci existingLimit in kalendModule.LimNieobecnosci.WgPracownik[worker][rowCondition])
        {
            existingLimit.Delete();
        }

        // Get the worker's history entries whose employment period intersects the year
        var daysOffCandidates = worker.Historia.Where(x => x.Etat.OkresZatrudnienia.IsIntersected(wholeYear));

        var daysOffPeriods = new List<FromTo>();
        foreach (var daysOffCandidate in daysOffCandidates)
        {
            // History entries with no employment period give no day-off period.
            if (daysOffCandidate.Etat.OkresZatrudnienia == FromTo.Empty)
                continue;

            var daysOffDateFrom = daysOffCandidate.Etat.OkresZatrudnienia.From;
            var daysOffDateTo = daysOffCandidate.Etat.OkresZatrudnienia.To;

            // days off limit records need to be cut off at the beginning and end of the year intersecting with contract changes

            if (daysOffDateFrom < wholeYear.From)
                daysOffDateFrom = wholeYear.From;

            if (daysOffDateTo > wholeYear.To)
                daysOffDateTo = wholeYear.To;

            var period = new FromTo(daysOffDateFrom, daysOffDateTo);

            // Two history records with the same clipped period would otherwise create two limits
            // for it.
            if (!daysOffPeriods.Contains(period))
                daysOffPeriods.Add(period);
        }
        var restrictionsPerPeriod = new List<LimitPrac>();
        foreach (var daysOffPeriod in daysOffPeriods)
        {
            // Check for existing restrictions in the list
            var newLimit = new LimitPrac
            {
                TypLimitu = _limitDefinition.Nazwa,
                Okres = daysOffPeriod,
                Dni = 1
            };
            // One day per period; an entry equal in type, period and days is added only once.
            if (!restrictionsPerPeriod.Any(x => x.TypLimitu == newLimit.TypLimitu && x.Okres == newLimit.Okres && x.Dni == newLimit.Dni))
                restrictionsPerPeriod.Add(newLimit);
        }

        var shouldUpdateLimit = false;
        foreach (var restriction in restrictionsPerPeriod)
        {
            // Once a period with an existing request is seen, the flag stays true and later
            // periods are skipped, e.g. with periods A then B and a request in A, only A gets a
            // limit.
            if (WorkerIsEmployedBeforeBirthday(worker) && !shouldUpdateLimit)
            {
                // get wnioski birthday day of work
                if (GetWnioskiBirthdayDay(worker, restriction.Okres))
                    shouldUpdateLimit = true;

                // Looks the definition up again by the stored name, which is the same name the
                // constructor resolved.
                var limitDefinition = kalendModule.DefinicjeLimitow.WgNazwy[restriction.TypLimitu];

                LimitNieobecnosci limit = new LimitNieobecnosciStd(worker, limitDefinition);

                kalendModule.LimNieobecnosci.AddRow(limit);
                limit.Okres = restriction.Okres;

                // Sets one day and recalculates the row so derived values reflect the new limit
                // and period.
                limit.Limit = restriction.Dni;
                limit.Przelicz();
            }
        }
    }

    /// <summary>
    /// Uses today's record, not the processed date; false when the birth or employment start date
    /// is missing.
    /// </summary>
    private bool WorkerIsEmployedBeforeBirthday(Pracownik worker)
    {
        Date employmentDate = worker[Date.Now].Etat.OkresZatrudnienia.From;
        var birthDate = worker[Date.Now].Urodzony.Data;

        if (birthDate == Date.Empty || employmentDate == Date.Empty)
            return false;

        // True if employment began in an earlier year, or began this year on or before the
        // birthday's month and day, e.g. start in March and birthday in July gives true.
        return (employmentDate.Year < Date.Now.Year || IsDateLesser(employmentDate, birthDate));
    }

    /// <summary>
    /// Compares only month and day, ignoring year; the same day counts as lesser.
    /// </summary>
    public bool IsDateLesser(Date date, Date date2)
    {
        return date.Month < date2.Month || (date.Month == date2.Month && date.Day <= date2.Day);
    }

    /// <summary>
    /// True when the worker has a birthday day-off request ("Dzień wolny - urodziny") lying wholly
    /// inside the period and neither rejected nor cancelled.
    /// </summary>
    public bool GetWnioskiBirthdayDay(Pracownik worker, FromTo okres)
    {
        RowCondition rowCondition = new FieldCondition.Equal("WnisekNieobecnosc.Definicja.Nazwa", "Dzień wolny - urodziny");
        rowCondition &= new FieldCondition.GreaterEqual("WnisekNieobecnosc.Okres.From", okres.From);
        rowCondition &= new FieldCondition.LessEqual("WnisekNieobecnosc.Okres.To", okres.To);
        rowCondition &= new FieldCondition.NotEqual("StatusWniosku", dorbenor.timetracking.Enums.StatusWniosku.Odrzucony);
        rowCondition &= new FieldCondition.NotEqual("StatusWniosku", dorbenor.timetracking.Enums.StatusWniosku.Anulowany);

        return dorbenor.timetracking.Model.TimeTrackingModule.GetInstance(worker.Session).RejNieob.WgPracownik[worker][rowCondition].Any();
    }
}
