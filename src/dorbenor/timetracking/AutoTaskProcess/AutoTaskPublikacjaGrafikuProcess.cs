/*
 * Creates one schedule-publication work item for each manager returned by
 * StrukturaWniosek.ListaKierownikow for the configured structure type, each covering the month
 * after Miesiac, and passes each to AutoTaskElemPublikacjaGrafikuProcess. PublikacjaGrafiku here
 * is a plain carrier implementing IRow only to fit ProcessObjectList. Apart from Kierownik, Okres
 * and a link built from configuration, its IRow members throw.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskPublikacjaGrafikuProcess : AutoTaskProcessBase
    {
        public AutoTaskPublikacjaGrafikuProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
        }

        /// <summary>
        /// Keeps only the last item built; every item is also in ProcessObjectList.
        /// </summary>
        private PublikacjaGrafiku PublikacjaGrafiku { get; set; }

        /// <summary>
        /// The cast relies on GetProcessObjectList adding only PublikacjaGrafiku items.
        /// </summary>
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemPublikacjaGrafikuProcess<PublikacjaGrafiku>(AutoTaskLog, (PublikacjaGrafiku)row, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            ProcessObjectList = new List<IRow>();
            TypStruktury typStruktury = Session.TimeTrackingCoreConfig().TypStruktury.ToTypStruktury();
            foreach (Pracownik kierownik in StrukturaWniosek.ListaKierownikow(Session, typStruktury))
            {
                // Okres is Miesiac.AddMonths(1), so a run for May prepares publications for June.
                PublikacjaGrafiku = new PublikacjaGrafiku
                {
                    Kierownik = kierownik,
                    Okres = Miesiac.AddMonths(1),
                };
                ProcessObjectList.Add(PublikacjaGrafiku);
            }
        }

        public override string ToString()
        {
            return "generowania Publikacji grafików";
        }
    }

    /// <summary>
    /// Work item for one manager; the element reads Okres.From as the date for its guards and
    /// copies Okres onto the stored publication.
    /// </summary>
    public class PublikacjaGrafiku : IRow
    {
        public Pracownik Kierownik { get; set; }

        public FromTo Okres { get; set; }

        /// <summary>
        /// Builds an HTML anchor to the enovaNetUrl from the web authorization configuration of the
        /// manager's session, so Kierownik must be set before reading it.
        /// </summary>
        public string LinkToEnova
        {
            get
            {
                string host = Soneta.Web.Business.Db.WebAuthorizationModule.GetInstance(Kierownik.Session).Config.Ogólne.enovaNetUrl;
                return "<a href=\"" + host + "\">enova365</a>";
            }
        }

        #region Unused IRow implementation

        public Table Table => throw new NotImplementedException();

        public Row Root => throw new NotImplementedException();

        public IRow Parent => throw new NotImplementedException();

        public RowState State => throw new NotImplementedException();

        public string Prefix => throw new NotImplementedException();

        public bool IsLive => throw new NotImplementedException();

        /// <summary>
        /// Returns the hash of a new Guid, so two reads of the same item give different values.
        /// </summary>
        public int ID => Guid.NewGuid().GetHashCode();

        public Soneta.Business.App.TableInfo TableInfo => throw new NotImplementedException();

        public FeatureCollection Features => throw new NotImplementedException();

        public Session Session => throw new NotImplementedException();

        public bool IsReadOnly()
        {
            throw new NotImplementedException();
        }

        public VerifiersException GetVerifiers(bool withWarnings)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
