/*
 * Names the ZamianyStrPracy table type on top of TimeTrackingModule.ZamianaStrefyPracyTable and
 * adds no members of its own.
 */
namespace dorbenor.timetracking.Model;

public class ZamianyStrPracy : TimeTrackingModule.ZamianaStrefyPracyTable
{
}
