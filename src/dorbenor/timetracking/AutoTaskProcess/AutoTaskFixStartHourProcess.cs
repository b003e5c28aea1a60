/*
 * Selects start hour processes whose OkresDzien satisfies a Contain condition against the month
 * range of Miesiac and whose StatusWniosku is Rozliczona. Each one is wrapped in an
 * AutoTaskElemFixStartHour, which recomputes the start times of its days.
 */
using System.Linq;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// AutoTaskProcess: Fix procesu Start Hour.
    /// </summary>
    public class AutoTaskFixStartHourProcess : AutoTaskProcessBase
    {
        /// <summary>
        /// AutoTaskProcess: Fix procesu Start Hour.
        /// </summary>
        public AutoTaskFixStartHourProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
            
        }

        /// <summary>
        /// Procesuje pracownika podanego w parametrze autoTaskProcess
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            // Rows come from StartHours, so the cast to StartHour matches the list built below.
            return new AutoTaskElemFixStartHour<StartHour>(base.AutoTaskLog, (StartHour)row, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            TimeTrackingModule timeTracking =
                TimeTrackingModule.GetInstance(this.Session);

            //Lista wynikowa
            this.ProcessObjectList = new List<IRow>();

            // OkresDzien is tested with Contain against the from-to range of the processed month.
            RowCondition rowCondition = new FieldCondition.Contain("OkresDzien", Miesiac.ToFromTo());
            // Only processes with status Rozliczona are selected; processes with any other status
            // are not listed.
            rowCondition = rowCondition & new FieldCondition.Equal("StatusWniosku", StatusWniosku.Rozliczona);


            // The filtered WgDefinicja view is turned into a list of rows, replacing the empty
            // list assigned above.
            this.ProcessObjectList =
                timeTracking.StartHours.WgDefinicja[rowCondition].CreateView().Cast<IRow>().ToList<IRow>();
        }

        /// <summary>
        /// Podaje nazwę procesu
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override string ToString()
        {
            return "fix procesu Start Hour";
        }
    }

}
