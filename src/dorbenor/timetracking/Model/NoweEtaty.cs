/*
 * Declares NoweEtaty, which inherits everything from TimeTrackingModule.NowyEtatTable and adds
 * only an empty public constructor.
 */
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    public class NoweEtaty : TimeTrackingModule.NowyEtatTable 
    {
        public NoweEtaty() {
        }
        
    }

}
