/*
 * Table type for the RejestracjaNadgodzin rows, adding nothing to its base table.
 */
namespace dorbenor.timetracking.Model
{
    public class RejNadgodzin : TimeTrackingModule.RejestracjaNadgodzinTable
    {
        public RejNadgodzin() : base()
        {
        }
    }
}
