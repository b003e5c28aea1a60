/*
 * Names the ZamianyStref table type on top of TimeTrackingModule.ZamianaStrefTable and adds no
 * members of its own.
 */
namespace dorbenor.timetracking.Model;

public class ZamianyStref : TimeTrackingModule.ZamianaStrefTable
{
}
