/*
 * Concrete LimitKafel row and LimityKafla table classes over the generated TimeTrackingModule base
 * types; they add no members of their own.
 */
using Soneta.Business;
using TimeTrackingModule = dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class LimitKafel : TimeTrackingModule.LimitKafelRow
    {
        public LimitKafel()
        {
        }
    }

    public class LimityKafla : TimeTrackingModule.LimitKafelTable
    {
        public LimityKafla()
        {
        }
    }
}
