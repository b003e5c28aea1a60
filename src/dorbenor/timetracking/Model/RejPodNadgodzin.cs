/*
 * Table type for the subordinate RN rows, adding nothing to its base table.
 */
namespace dorbenor.timetracking.Model
{
    public class RejPodNadgodzin : TimeTrackingModule.RejestracjaNadgodzinPodrzedneTable
    {
        public RejPodNadgodzin() : base()
        {
        }
    }
}
