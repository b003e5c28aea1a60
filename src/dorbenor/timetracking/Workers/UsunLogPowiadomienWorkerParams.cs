/*
 * Holds the cutoff date for the log cleanup worker, which defaults to 90 days before today.
 */
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Workers
{
    public class UsunLogPowiadomienWorkerParams : ContextBase
    {
        public UsunLogPowiadomienWorkerParams(Context context) : base(context)
        {
            UsunPrzed = Date.Today.AddDays(-90);
        }

        [Caption("Usuń wpisy sprzed dnia")]
        public Date UsunPrzed { get; set; }
    }
}
