/*
 * Recreates the worker's "Urlop wypoczynkowy" limit for the current calendar year. It first
 * deletes the limits the lookup returns for that year, then runs the standard NaliczanieLimitow
 * accrual for this worker alone over the same year. Both steps use today's year, not the date
 * passed to Calculate, and use the stored context's session.
 */
using System.Collections.Generic;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Business;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class HolidayLeaveLimit : ILimitProcessor
    {     
        Context context;
        private readonly DefinicjaLimitu _limitDefinition;

        public HolidayLeaveLimit(AbsenceLimitsCache cache, Context context)
        {
            this.context = context;
            _limitDefinition = cache.RetrieveLimitByName("Urlop wypoczynkowy");
        }

        public void Calculate(Pracownik worker, Date date)
        {
            if (_limitDefinition == null)
                return;

            
            // Remove current year limit, if it exists
            var currentLimits = context.Session.KalendModule().LimNieobecnosci.WgPracownik[worker, _limitDefinition][new FromTo(Date.Today.FirstDayYear(), Date.Today.LastDayYear())];
            foreach(LimitNieobecnosci limit in currentLimits)
            {
                limit.Delete();
            }
            

            AssignLimit(worker, _limitDefinition);
        }

        public void AssignLimit(Pracownik worker, DefinicjaLimitu limitDefinition)
        {
            NaliczanieLimitow naliczanieLimitow = new NaliczanieLimitow();
            // The accrual period is set explicitly to the whole current year so it matches the
            // range just cleared.
            naliczanieLimitow.Pars = new NaliczanieLimitow.Params(context) { Definicja = limitDefinition, Okres = new FromTo(Date.Today.FirstDayYear(), Date.Today.LastDayYear())};
            naliczanieLimitow.Pracownicy = new List<Pracownik>() { worker };
            naliczanieLimitow.DodajLimit();
        }
    }
}
