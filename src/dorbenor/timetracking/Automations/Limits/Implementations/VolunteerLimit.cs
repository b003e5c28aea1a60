/*
 * Rebuilds a worker's volunteer absence limits for the year period that
 * Helpers.ActualWholeYearPeriod returns for a date. Calculate first deletes that worker's existing
 * rows of the volunteer definition that overlap the year. It then clips each employment period
 * that intersects the year to the year's bounds and drops repeated periods. Finally it adds one
 * standard limit row per distinct period, carrying the definition's day count, and recalculates
 * each row. The definition is fetched once from the cache in the constructor and reused on every
 * call.
 */
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Automations.Limits.Implementations;

public class VolunteerLimit : ILimitProcessor
{
    private readonly DefinicjaLimitu _limitDefinition;

    private Context _context;
    
    public VolunteerLimit(AbsenceLimitsCache cache, Context context)
    {
        _context = context;
        _limitDefinition = cache.RetrieveLimitByName(AbsenceLimitsNames.Volunteer);
    }
    
    public void Calculate(Pracownik worker, Date date)
    {
        var kalendModule = worker.Session.KalendModule();
        var wholeYear = Helpers.ActualWholeYearPeriod(date);
        
        // Matches rows of this definition whose period overlaps the year (To on or after the year
        // start, From on or before the year end), so a limit running from 1 Dec of the previous
        // year to 31 Jan is also removed.
        RowCondition cond = new FieldCondition.Equal("Definicja.Nazwa", _limitDefinition.Nazwa);
        cond &= new FieldCondition.GreaterEqual("Okres.To", wholeYear.From);
        cond &= new FieldCondition.LessEqual("Okres.From", wholeYear.To);

        // usuwam wszystkei stare limity na wolontariusz
        foreach (LimitNieobecnosci limitNieobecnosci in
                 kalendModule.LimNieobecnosci.WgPracownik[worker][cond])
        {
            // Clearing the old rows first means running Calculate again for the same year replaces
            // the limits instead of stacking new ones beside them.
            limitNieobecnosci.Delete();
             
        }

        var historiaZatrudnień = worker.Historia
            .Where(x => x.Etat.OkresZatrudnienia.IsIntersected(wholeYear));
        
        List<FromTo> periods = new List<FromTo>();
        
        foreach (var historia in historiaZatrudnień)
        {
            // Entries with an empty employment period yield no limit.
            if (historia.Etat.OkresZatrudnienia == FromTo.Empty)
                continue;
           
            var from = historia.Etat.OkresZatrudnienia.From;
            var to = historia.Etat.OkresZatrudnienia.To;
        
            // Clipping keeps each limit inside the year: employment from 1 Mar of the previous
            // year to 30 Jun, with a year of 1 Jan to 31 Dec, gives 1 Jan to 30 Jun.
            if (from < wholeYear.From)
                from = wholeYear.From;
        
            if (to > wholeYear.To)
                to = wholeYear.To;
        
            var fromTo = new FromTo(from, to);
            // Several history entries can clip to the same period, and a period already collected
            // is skipped so it gets only one limit.
            if (periods.Contains(fromTo)) 
                continue;
            
            periods.Add(fromTo);
        }

        var newLimits = new List<LimitPrac>();
        foreach (var period in periods)
        {
            var limitPrac = new LimitPrac
            {
                TypLimitu = _limitDefinition.Nazwa,
                Okres = period, // Validity period,
                Dni = _limitDefinition.Limit // Annual days limit
            };

            if (!newLimits.Any(x => x.TypLimitu == limitPrac.TypLimitu && x.Okres == limitPrac.Okres && x.Dni == limitPrac.Dni))
            {
                newLimits.Add(limitPrac);
            }
        }
        foreach (var limitPrac in newLimits)
        {
            // The definition is looked up again by name in the worker's own session module instead
            // of using the cached object.
            var limitDefinition = kalendModule.DefinicjeLimitow.WgNazwy[limitPrac.TypLimitu];
            LimitNieobecnosciStd limit = new LimitNieobecnosciStd(worker, limitDefinition);
            // The row is added to the table before its period and day limit are set, and Przelicz
            // then recalculates it with those values.
            kalendModule.LimNieobecnosci.AddRow(limit);
            limit.Okres = limitPrac.Okres;
            limit.Limit = limitPrac.Dni;
            limit.Przelicz();
        }
    }
    
    private void CreateLimit(DefinicjaLimitu limitDefinition, Pracownik worker)
    {
        var processor = new NaliczanieLimitow();
        var param = new NaliczanieLimitow.Params(_context);
        param.Definicja = limitDefinition;
        processor.Pars = param;
        processor.Pracownicy = new List<Pracownik> { worker };
        processor.DodajLimit();
    }
}
