using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Types;
using TimeTrackingModule;
using TimeTrackingModule.Module;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Business table for vacancy changes; adds nothing beyond the generated ZmianaWakatuTable
    /// base.
    /// </summary>
    public class ZmianaWakatow : ZmianaWakatuTable
    {
        public ZmianaWakatow()
        {
        }
    }
}
