/*
 * Empty table class for time-tracking operator rows, extending its generated base table.
 */
namespace dorbenor.timetracking.Model
{
    public class OperatorsRCP : TimeTrackingModule.OperatorRCPTable
    {
    }
}
