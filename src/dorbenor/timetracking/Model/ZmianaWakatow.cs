/*
 * Concrete table class that inherits everything from ZmianaWakatuTable and adds only an empty
 * public parameterless constructor.
 */
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Types;
using static dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class ZmianaWakatow : ZmianaWakatuTable
    {
        public ZmianaWakatow()
        {
        }
    }
}
