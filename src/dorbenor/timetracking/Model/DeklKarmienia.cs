/*
 * Names the DeklKarmienia table type on top of TimeTrackingModule.DeklaracjaKarmienieTable and
 * adds no members of its own.
 */
namespace dorbenor.timetracking.Model;

public class DeklKarmienia : TimeTrackingModule.DeklaracjaKarmienieTable
{
}
