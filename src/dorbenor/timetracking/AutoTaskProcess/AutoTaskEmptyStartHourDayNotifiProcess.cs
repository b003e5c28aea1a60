/*
 * Builds the list of yesterday's day start hours that still have an empty start time and wraps
 * each one in an AutoTaskElemEmptyStartHourDayNotifi. The query matches rows where OdGodziny
 * equals Time.Empty and Data equals the day before today, and then drops rows whose
 * IsReadOnlyCurrentDay is true. CreateElem casts every listed row back to DayStartHour.
 */
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// AutoTaskProcess: Powiadomienie o nieuzupelnionym dniu w start hours.
    /// </summary>
    public class AutoTaskEmptyStartHourDayNotifiProcess : AutoTaskProcessBase
    {
        /// <summary>
        /// AutoTaskProcess: Powiadomienie o nieuzupełnionym dniu w start hours.
        /// </summary>
        public AutoTaskEmptyStartHourDayNotifiProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
            
        }

        /// <summary>
        /// Procesuje pracownika podanego w parametrze autoTaskProcess
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            // The parameter named pracownik is cast to DayStartHour, matching the rows placed in
            // the list.
            return new AutoTaskElemEmptyStartHourDayNotifi<DayStartHour>(base.AutoTaskLog, (DayStartHour)pracownik, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            TimeTrackingModule timeTracking =
                TimeTrackingModule.GetInstance(this.Session);

            //Lista wynikowa
            this.ProcessObjectList = new List<IRow>();

            RowCondition rowCondition = new FieldCondition.Equal("OdGodziny", Time.Empty);
            // The date comes from Date.Today, not from Miesiac; a run on the 1st of a month checks
            // the last day of the previous month.
            rowCondition = rowCondition & new FieldCondition.Equal("Data", Date.Today.AddDays(-1));

            // Both conditions are applied together through the WgPracownik key of DaysStartHour.
            var hours = timeTracking.DaysStartHour.WgPracownik[rowCondition];

            foreach (var hour in hours)
            {
                // Rows that are read-only for the current day are left out, so no notification is
                // sent for them.
                if (!hour.IsReadOnlyCurrentDay())
                {
                    this.ProcessObjectList.Add(hour);
                }
            }
        }

        /// <summary>
        /// Podaje nazwę procesu
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override string ToString()
        {
            return "automatyczne powiadomienie o nieuzupełnionym dniu w start hours";
        }
    }

}
