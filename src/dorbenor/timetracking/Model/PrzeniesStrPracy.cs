/*
 * Names the PrzeniesStrPracy table type on top of TimeTrackingModule.PrzeniesStrefyPracyTable and
 * adds no members of its own.
 */
namespace dorbenor.timetracking.Model;

public class PrzeniesStrPracy : TimeTrackingModule.PrzeniesStrefyPracyTable
{
}
