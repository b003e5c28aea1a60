/*
 * Table class for Obiegowka rows, adding nothing to the generated ObiegowkaTable.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public class Obiegowki : TimeTrackingModule.ObiegowkaTable
    {
    }
}
