using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// Autotask: Generowanie cykliczne deklaracji karmienia dla pracownika
    /// </summary>
    public class AutoTaskGenDeklaracjaKarmieniaProcess : AutoTaskProcessBase
    {
        //Atr: Data
        private Date dzien;

        /// <summary>
        /// <param name="autoTask">task na bazie którego robiony jest proces</param>
        /// <param name="miesiac">priod dla którego robiony jest proces</param>
        /// <param name="session">sesja</param>
        /// </summary>
        public AutoTaskGenDeklaracjaKarmieniaProcess(AutoTask autoTask, YearMonth miesiac, Session session, Date dzien)
            : base(autoTask, miesiac, session)
        {
            // The reference day for every declaration in this run. It is checked against the
            // period end, existing periods and employment.
            this.dzien = dzien;
        }

        /// <summary>
        /// <param name="row">obiekt procesowy z bramki</param>
        /// <param name="session">sesja</param>
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemGenDeklaracjaKarmieniaProcess<DeklaracjaKarmienie>(AutoTaskLog, (DeklaracjaKarmienie)row, this.Miesiac, session, dzien);
        }

        /// <summary>
        /// Zwraca dane do przetwarzania
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        protected override void GetProcessObjectList()
        {
            TimeTrackingModule timeTracking =
                TimeTrackingModule.GetInstance(this.Session);

            //Lista wynikowa
            this.ProcessObjectList = new List<IRow>();

            // Takes only declarations whose break isn't marked as ended. Declarations flagged
            // ended drop out of later runs.
            RowCondition rowCondition = new FieldCondition.Equal("ZakonczonoPrzerwe", false);

            this.ProcessObjectList =
                timeTracking.DeklKarmienia.WgPracownik[rowCondition].CreateView().Cast<IRow>().ToList<IRow>();
        }

        /// <summary>
        /// Podaje nazwę procesu
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override string ToString()
        {
            return "generowania procesu Deklaracja karmienia przedłużenie na kolejny okres";
        }
    }

}
