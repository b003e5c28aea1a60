/*
 * Row type for time-tracking operators, offering a combo-box list that is limited to network
 * operators.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Tools;

namespace dorbenor.timetracking.Model{
    public class OperatorRCP : TimeTrackingModule.OperatorRCPRow
    {
        /// <summary>
        /// Lookup source for picking an operator: only operators whose IsOperatorNet is true are
        /// listed, and they are shown as a combo box.
        /// </summary>
        public object GetListOperator()
        {
            return new LookupInfo(BusinessModule.GetInstance(Session).Operators.AsQuery().Where(x=> x.IsOperatorNet))
            { ComboBox = true };
        }
    }
}
