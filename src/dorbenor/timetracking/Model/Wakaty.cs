/*
 * Table classes for vacancy and budgeted vacancy rows, each adding only an empty constructor.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
    public class Wakaty : TimeTrackingModule.WakatTable
    {
        public Wakaty() { }
    }
    public class WakatyBudzet : TimeTrackingModule.WakatBudzetTable
    {
        public WakatyBudzet() { }
    }
}
