/*
 * Holds one planned limit in memory: its definition name, period, granted days, officer days
 * already used, and an ordering id.
 */
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Automations.Limits.Interfaces;

namespace dorbenor.timetracking.Automations.Limits.Implementations
{
    public class LimitPrac
    {
        public int Id { get; set; }
        public string TypLimitu { get; set; }
        public FromTo Okres { get; set; }
        public int Dni { get; set; }
        public int DniOfficer { get; set; }
    }
}
