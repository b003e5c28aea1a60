/*
 * Holds one employee's private time taken off and time already worked off, for one row of the
 * manager summary.
 */
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.AutoTaskProcess.PrivateLeaveNotificationManager
{
    public class PrivateLeaveEmployee
    {
        public Pracownik Pracownik { get; set; }
        public Time TimeOffForPrivatePurposes { get; set; }
        public Time PrivateTimeWorkedOff { get; set; }
    }
}
