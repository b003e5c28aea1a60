/*
 * Selects every work day in KalendModule whose date falls inside the month held in Miesiac and
 * wraps each one in an AutoTaskElemFixDniPracy. The empty list assigned first is replaced by the
 * query result.
 */
using System.Linq;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;
using Soneta.Kalend;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// AutoTaskProcess: Fix dni pracy dla Start Hour.
    /// </summary>
    public class AutoTaskFixDniPracyProcess : AutoTaskProcessBase
    {
        /// <summary>
        /// AutoTaskProcess: Fix dni pracy dla Satr Hour.
        /// </summary>
        public AutoTaskFixDniPracyProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
            
        }

        /// <summary>
        /// Procesuje pracownika podanego w parametrze autoTaskProcess
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            // Each row in the list comes from DniPracy, so it can be cast to DzienPracy.
            return new AutoTaskElemFixDniPracy<DzienPracy>(base.AutoTaskLog, (DzienPracy)row, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            KalendModule kalendModule =
                 KalendModule.GetInstance(this.Session);

            //Lista wynikowa
            this.ProcessObjectList = new List<IRow>();

            // Both bounds are inclusive through GreaterEqual and LessEqual, so for March the range
            // runs from the 1st to the 31st, with both end days included.
            RowCondition rowCondition = new FieldCondition.GreaterEqual("Data", this.Miesiac.ToFromTo().From);
            rowCondition = rowCondition & new FieldCondition.LessEqual("Data", this.Miesiac.ToFromTo().To);


            // ToList takes a snapshot of the rows matched at this point; elements work from this
            // fixed list.
            this.ProcessObjectList =
                    ((kalendModule.DniPracy))
                        .WgPracownik[rowCondition]
                        .CreateView()
                        .Cast<IRow>()
                        .ToList<IRow>();
        }

        /// <summary>
        /// Podaje nazwę procesu
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override string ToString()
        {
            return "Fix dni pracy dla Start Hour";
        }
    }

}
