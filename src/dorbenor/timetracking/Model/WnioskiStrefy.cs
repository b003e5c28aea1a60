/*
 * Names the WnioskiStrefy table type on top of TimeTrackingModule.WniosekStrefaTable and adds no
 * members of its own.
 */
namespace dorbenor.timetracking.Model;

public class WnioskiStrefy : TimeTrackingModule.WniosekStrefaTable
{
}
