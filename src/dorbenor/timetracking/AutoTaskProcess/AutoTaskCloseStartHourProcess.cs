/*
 * Collects the Start Hour requests in the task's month that are still waiting for a manager. Each
 * one is wrapped in an AutoTaskElemCloseStartHour element for automatic closing. Unlike the
 * general close task, the acceptance type plays no part here, and only the single status
 * OczekujacyKierownika is matched.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskCloseStartHourProcess : AutoTaskProcessBase
    {
        public AutoTaskCloseStartHourProcess(
             dorbenor.timetracking.Core.AutoTask autoTask,
             Soneta.Types.YearMonth miesiac,
             Soneta.Business.Session session)
             : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(Soneta.Business.IRow row, Soneta.Business.Session session)
        {
            return new AutoTaskElemCloseStartHour<StartHour>(this.AutoTaskLog, (StartHour)row, this.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(this.Session);

            this.ProcessObjectList = new List<IRow>();

            // A row counts for the month when its OkresDzien value lies within the month's first
            // and last day.
            RowCondition rc = new FieldCondition.Contain("OkresDzien", this.Miesiac.ToFromTo());

            rc &= new FieldCondition.Equal("StatusWniosku", StatusWniosku.OczekujacyKierownika);

            // The empty list set above is replaced by the query result, which may itself be empty.
            this.ProcessObjectList
                = module.StartHours.WgDefinicja[rc].CreateView().Cast<IRow>().ToList();
        }

        public override string ToString()
        {
            return "zamykanie procesu Start Hour";
        }
    }
}
