/*
 * Table type for employment changes, adding only an empty public constructor to its base.
 */
using Soneta.Business;
using static dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class ZmianyZatrudnien : ZmianaZatrudnienTable
    {
        public ZmianyZatrudnien()
        {
        }
    }
}
