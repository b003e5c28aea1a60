/*
 * Grants the additional-leave limit named "Urlop wypoczynkowy dodatkowy" to a worker who
 * qualifies. Qualifying means today's record shows one of two disability degrees and the PFRON
 * flag for additional leave is on, with today on or after its start date. A qualifying worker is
 * passed alone to the standard NaliczanieLimitow accrual run. All checks read the worker's record
 * for today, not the date handed to Calculate.
 */
using System.Collections.Generic;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class AdditionalHolidayLimit : ILimitProcessor
    {
        /// <summary>
        /// Kept from construction because the accrual parameters need the context.
        /// </summary>
        Context context;
        private readonly DefinicjaLimitu _limitDefinition;

        public AdditionalHolidayLimit(AbsenceLimitsCache cache, Context context)
        {
            this.context = context;
            // Resolved once per processor; null when the cache has no definition of that name,
            // which makes Calculate a no-op.
            _limitDefinition = cache.RetrieveLimitByName("Urlop wypoczynkowy dodatkowy");
        }

        public void Calculate(Pracownik worker, Date date)
        {
            if (_limitDefinition == null)
                return;

            if (QualifiedToAssignLimit(worker))
                AssignLimit(worker, _limitDefinition);
        }

        public void AssignLimit(Pracownik worker, DefinicjaLimitu limitDefinition)
        {
            // Runs the accrual routine for a single worker with this definition; no period is set
            // here, so the routine's default period applies.
            NaliczanieLimitow naliczanieLimitow = new NaliczanieLimitow();
            naliczanieLimitow.Pars = new NaliczanieLimitow.Params(context) { Definicja = limitDefinition };
            naliczanieLimitow.Pracownicy = new List<Pracownik>() { worker };

            naliczanieLimitow.DodajLimit();
        }

        private bool QualifiedToAssignLimit(Pracownik worker)
        {
            // Both conditions must hold: the disability degree check and the PFRON settings check.
            return IsWorkerDisabled(worker) && IsEligableToAssignLimitToday(worker);
        }

        private bool IsWorkerDisabled(Pracownik worker)
        {
            // Only the moderate and significant degrees qualify; any other degree, including none,
            // gives false.
            return worker[Date.Today].StopienNiepelnosp.Stopien == StNiepełnosprawności.NiepełnosprawnywUmiarkowanym ||
                worker[Date.Today].StopienNiepelnosp.Stopien == StNiepełnosprawności.NiepełnosprawnywZnacznym;
        }

        private bool IsEligableToAssignLimitToday(Pracownik worker)
        {
            // The flag alone is not enough: today must also be on or after the configured start
            // date.
            return worker[Date.Today].PFRON.NaliczajUrlopDodatkowy && Date.Today >= worker[Date.Today].PFRON.NaliczajUrlopDodatkowyOd;
        }
    }
}
