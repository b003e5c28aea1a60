/*
 * Finds employees who have taken more private exit time than they have worked off and hands each
 * one to an AutoTaskElemPrivateLeaveNotification element. For every employee with a history record
 * current today and an employment period covering today, it sums the durations of private exits
 * and of private exit work-offs. Only entries dated within the employment period and not in an
 * excluded request status are summed. Each employee left with a deficit gets a
 * PrivateLeaveNotification row carrying both totals and their matrix and line managers.
 */
using System.Collections.Generic;
using dorbenor.timetracking.AutoTaskProcess.PrivateLeaveNotification;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.core;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskPrivateLeaveNotification : AutoTaskProcessBase
    {
        #region Constructors

        public AutoTaskPrivateLeaveNotification(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
        }
        
        #endregion

        /// <summary>
        /// Holds the last notification built by GetProcessObjectList; every one built is also added
        /// to ProcessObjectList.
        /// </summary>
        private PrivateLeaveNotification.PrivateLeaveNotification<Row> PrivateLeave { get; set; }

        /// <summary>
        /// The cast relies on GetProcessObjectList, which adds only
        /// PrivateLeaveNotification&lt;Row&gt; objects.
        /// </summary>
        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            return new AutoTaskElemPrivateLeaveNotification<PrivateLeaveNotification.PrivateLeaveNotification<Row>, Row>(AutoTaskLog, (PrivateLeaveNotification.PrivateLeaveNotification<Row>)pracownik, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            ProcessObjectList = new List<IRow>();
            // Keeps employees having a PracHistorie record whose Aktualnosc and Etat.Okres both
            // contain today, so pracownik[Date.Today].Etat below refers to a current employment.
            var conditionHistorie = new RowCondition.Exists("PracHistorie", "Pracownik",
                RowCondition.Contains("Aktualnosc", Date.Today) & RowCondition.Contains("Etat.Okres", Date.Today));
            foreach (Pracownik pracownik in KadryModule.GetInstance(Session).Pracownicy.WgKodu[conditionHistorie])
            {
                FromTo okreszatr = pracownik[Date.Today].Etat.OkresZatrudnienia;
                if (okreszatr == FromTo.Empty)
                    continue;

                Time timeTaken = Time.Zero;
                Time timeRetune = Time.Zero;
                // The same condition filters both tables: requests in Rejected, Draft, Cancelled,
                // Created, FormalControl, SubordinatedManagerControl or Expired status are left
                // out of both sums.
                RowCondition condition = new FieldCondition.Contain("Dzien", okreszatr);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Rejected);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Draft);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Cancelled);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Created);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.FormalControl);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.SubordinatedManagerControl);
                condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Expired);
                var view = TimeTrackingModule.GetInstance(Session).WyjPrywatne.WgPracownik[pracownik][condition]
                    .CreateView();
                var viewOd = TimeTrackingModule.GetInstance(Session).OdpWejPrywatne.WgPracownik[pracownik][condition]
                    .CreateView();
                foreach (WyjsciePrywatne wyjscie in view)
                {
                    timeTaken += wyjscie.Czas;
                }

                foreach (OdpracowanieWyjsciaPrywatnego wyjscie in viewOd)
                {
                    timeRetune += wyjscie.Czas;
                }

                // Skips employees whose worked-off time covers what they took; for example, 3h
                // taken and 1h worked off gives -2h, so a notification is built.
                if (timeRetune - timeTaken >= Time.Zero)
                    continue;

                PrivateLeave = new PrivateLeaveNotification.PrivateLeaveNotification<Row>
                {
                    Pracownik = pracownik,
                    MatrixPracownika = KierownikHelper.RetrieveMatrixManagerOfWorker(pracownik),
                    LineManagerPracownika = KierownikHelper.GetKierownik(pracownik, false),
                    PrivateTimeWorkedOff = timeRetune,
                    TimeOffForPrivatePurposes = timeTaken,
                };
                ProcessObjectList.Add(PrivateLeave);
            }
        }

        public override string ToString()
        {
            return "notyfikacja o wyjściach prywatnych";
        }
    }
}
