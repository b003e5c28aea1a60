/*
 * Declares the start-hour table class and a per-week grouping that pairs one start hour with its
 * week number, period and list of day entries.
 */
using System;
using System.Collections.Generic;
using Soneta.Business;
using dorbenor.timetracking;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public class StartHours : TimeTrackingModule.StartHourTable
    {
        public StartHours() { }
    }

    public class WeekStartHour
    {
        public StartHour StartHour { get; set; }
        public int NumerTygodnia { get; set; }
        /// <summary>
        /// Runs the fixed label through CoreTools.Translate and appends a space and the number, so
        /// week 5 gives the translated label followed by " 5".
        /// </summary>
        public String NumerTygodniaCaption { get { return CoreTools.Translate("Tydzień") + $" {NumerTygodnia}"; } }

        public Soneta.Types.FromTo Okres { get; set; }
        public List<DayStartHour> Dni { get; set; } = new List<DayStartHour>();
    }

}
