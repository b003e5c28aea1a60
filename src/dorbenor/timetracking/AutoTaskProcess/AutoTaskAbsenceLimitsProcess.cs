/*
 * Builds the list of employees for automatic absence-limit calculation and wraps each one in an
 * element that runs the limit calculations. An employee is picked when a history record current
 * today has an employment period overlapping the span from the start of the previous month to
 * today. Each selected row is cast to Pracownik in CreateElem.
 */
using Soneta.Business;
using static Soneta.Business.RowCondition;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskAbsenceLimitsProcess : AutoTaskProcessBase
    {
        public AutoTaskAbsenceLimitsProcess(
             dorbenor.timetracking.Core.AutoTask autoTask,
             Soneta.Types.YearMonth miesiac,
             Soneta.Business.Session session)
             : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(Soneta.Business.IRow row, Soneta.Business.Session session)
        {
            return new AutoTaskElemAbsenceLimitsProcess<Soneta.Kadry.Pracownik>(this.AutoTaskLog, (Soneta.Kadry.Pracownik)row, this.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            // The span starts on the first day of the previous month and ends today; on the 15th
            // of a month it covers the whole previous month plus the first 15 days of this one.
            var datesFromTo = new FromTo(Date.Today.AddMonths(-1).FirstDayMonth(), Date.Today);
            // Both conditions apply to the same history row, so an employee whose current record
            // has an employment period outside the span is skipped.
            var condition = new Exists("PracHistorie", "Pracownik",
                RowCondition.Contains("Aktualnosc", Date.Today)
                & RowCondition.IsIntersected("Etat.Okres", datesFromTo));

            this.ProcessObjectList = new List<IRow>();
            this.ProcessObjectList =
                KadryModule.GetInstance(this.Session).Pracownicy.WgKodu[condition].CreateView().Cast<IRow>().ToList();
        }

        public override string ToString()
        {
            return "automatyczne naliczanie limitów";
        }
    }
}
