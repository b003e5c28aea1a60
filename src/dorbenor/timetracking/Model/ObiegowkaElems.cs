/*
 * Table class for ObiegowkaElem rows, adding nothing to the generated ObiegowkaElemTable.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Types;


namespace dorbenor.timetracking.Model
{
    public class ObiegowkaElems : TimeTrackingModule.ObiegowkaElemTable
    {

    }
}
