/*
 * Table type for change requests, adding only an empty public constructor to ZmianyWniosekTable.
 */
using Soneta.Business;
using Soneta.Types;
using System.Data.Common;
using static dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class ZmianyWnioski : ZmianyWniosekTable
    {
        public ZmianyWnioski()
        {
        }
    }
}
