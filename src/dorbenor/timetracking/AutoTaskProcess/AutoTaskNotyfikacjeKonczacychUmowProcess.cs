/*
 * Finds employees whose current contract ends in exactly 40, 21 or 14 days and builds one
 * notification row for each of them. GetProcessObjectList walks all employees by code and splits
 * them into two groups. Those not on an employment contract today have their civil contract
 * covering today checked; the rest are checked on a fixed-term employment contract. An ending is
 * skipped when the employee is dismissed, when anything continues the next day, or when a new
 * unapproved change request exists. Each resulting NotyfikacjaKonczacychUmow is later wrapped by
 * CreateElem for processing.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Workers;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Db;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskNotyfikacjeKonczacychUmowProcess : AutoTaskProcessBase
    {
        public AutoTaskNotyfikacjeKonczacychUmowProcess(AutoTask autoTask, Soneta.Types.YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        { }

        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            // The cast requires every row in ProcessObjectList to be a NotyfikacjaKonczacychUmow,
            // which holds because GetProcessObjectList adds only CreateObiekt results.
            return new AutoTaskElemNotyfikacjeKonczacychUmowProcess<NotyfikacjaKonczacychUmow>(base.AutoTaskLog, (NotyfikacjaKonczacychUmow)row, base.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            base.ProcessObjectList = new List<IRow>();
            foreach (Soneta.Kadry.Pracownik prac in KadryModule.GetInstance(base.Session).Pracownicy.WgKodu)
            {
                // History record of the employee as of today; its Etat tells whether the employee
                // is dismissed and, in the second branch, supplies the contract period and type.
                var phAkt = prac[Date.Today];
                if (!phAkt.Etat.PracownikZwolniony)
                {
                    // Not employed on an employment contract today, so the check moves to the
                    // civil contracts in Umowy instead of Etat.
                    if (!prac.JestZatrudnionyNaEtat(FromTo.Day(Date.Today)))
                    {
                        RowCondition rowCondAkt = RowCondition.Contains("Okres", Date.Today);
                        // Of the contracts whose Okres contains today, the last one in the
                        // collection's order is taken; if there is none, nothing is reported.
                        var aktualnaUmowa = prac.Umowy[rowCondAkt].LastOrDefault();
                        // A contract ending at Date.MaxValue has no end, so it needs no
                        // notification.
                        if (aktualnaUmowa != null && aktualnaUmowa.Okres.To != Soneta.Types.Date.MaxValue)
                        {
                            // Any contract covering the day after this one ends counts as a
                            // continuation. A contract ending on the 30th followed by one starting
                            // on the 31st gives 1 and suppresses the notice.
                            int umwPoTej = prac.Umowy.Where(x => x.Okres.Contains(aktualnaUmowa.Okres.To.AddDays(1))).Count();
                            if (umwPoTej == 0)
                            {
                                var phNast = prac[aktualnaUmowa.Okres.To.AddDays(1)];

                                // Even without a following civil contract, the notice is still
                                // suppressed by an employment contract in the history for that
                                // next day or by a pending change request.
                                if (!JestPrzedluzenie(phNast, aktualnaUmowa.Okres.To.AddDays(1)) && !JestWniosekHrDoAkceptacji(prac))
                                {
                                    // Only these three exact distances create a row, so a given
                                    // ending is reported on at most three days. This branch passes
                                    // the contract's Tytul as the position and empty statistics.
                                    var ilDni = new FromTo(Date.Today, aktualnaUmowa.Okres.To).Days;
                                    if (ilDni == 40 || ilDni == 21 || ilDni == 14)
                                        base.ProcessObjectList.Add(CreateObiekt(prac, Enums.AutoTaskMailDotyczy.Pracownik,
                                            aktualnaUmowa.Tytul, aktualnaUmowa.Okres.To, ilDni, Soneta.Types.Date.Empty, 0));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only a fixed-term employment contract covering today qualifies; an
                        // indefinite one has no end to announce.
                        if (phAkt.Etat.Okres.Contains(Date.Today) && phAkt.Etat.TypUmowy != TypUmowyOPrace.NaCzasNieokreslony)
                        {
                            if (phAkt.Etat.Okres.To != Soneta.Types.Date.MaxValue)
                            {
                                var dataKonca = phAkt.Etat.Okres.To;
                                var phNast = prac[dataKonca.AddDays(1)];

                                if (!JestPrzedluzenie(phNast, dataKonca.AddDays(1)) && !JestWniosekHrDoAkceptacji(prac))
                                {
                                    var ilDni = new FromTo(Date.Today, dataKonca).Days;

                                    if (ilDni == 40 || ilDni == 21 || ilDni == 14)
                                    {

                                        // The statistics worker supplies the 33-month date and the
                                        // count of fixed-term contracts shown in the notice; only
                                        // this branch fills them.
                                        var stat = new StatystykaZatrudnieniaDorbeNorWorker();
                                        stat.Pracownik = prac;
                                        base.ProcessObjectList.Add(CreateObiekt(prac, Enums.AutoTaskMailDotyczy.Pracownik,
                                                phAkt.Etat.Stanowisko, dataKonca, ilDni,
                                                stat.Data33Miesiące20160222, stat.IlośćUmówNaCzasOkreślony20160222));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the employee has at least one ZmianyEtatUmowa request still in status
        /// NowyNiezatwierdzony, which GetProcessObjectList treats as a change already under way.
        /// </summary>
        public bool JestWniosekHrDoAkceptacji(Soneta.Kadry.Pracownik prac)
        {
            var cond = new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.NowyNiezatwierdzony);
            return TimeTrackingModule.GetInstance(prac.Session).ZmianyEtatUmowa.WgPracownik[prac][cond].Any();
        }

        /// <summary>
        /// Fills a notification row; the manager is resolved here through KierownikHelper, so the
        /// row carries its recipient.
        /// </summary>
        public NotyfikacjaKonczacychUmow CreateObiekt(Soneta.Kadry.Pracownik prac, Enums.AutoTaskMailDotyczy mailDotyczy, string stanowisko, Date data, int dni, Date data33Miesiące, int iloscUmow)
        {
            return new NotyfikacjaKonczacychUmow()
            {
                Pracownik = prac,
                Kierownik = KierownikHelper.GetKierownik(prac, false),
                Dni = dni,
                DataKonca = data,
                MailDotyczy = mailDotyczy,
                Stanowisko = stanowisko,
                Data33Miesiące = data33Miesiące,
                IloscUmow = iloscUmow
            };
        }


        /// <summary>
        /// True when the history record taken for the given date has an employment contract whose
        /// period contains that date, meaning employment continues past the end being checked.
        /// </summary>
        public bool JestPrzedluzenie(Soneta.Kadry.PracHistoria pracHistoria , Date dataSprawdzenia) {

            if (pracHistoria.Etat != null && pracHistoria.Etat.Okres.Contains(dataSprawdzenia))
                return true;
            return false;
        }
        public override string ToString()
        {
            return "generowania Notyfikacji o kończących się umowach";
        }
    }

    /// <summary>
    /// In-memory row carrying the values for the contract-ending notice; it implements IRow so it
    /// can be stored in ProcessObjectList without being a database row.
    /// </summary>
    public class NotyfikacjaKonczacychUmow : IRow
    {
        public Soneta.Kadry.Pracownik Pracownik { get; set; }
        public Enums.AutoTaskMailDotyczy MailDotyczy { get; set; }
        public Soneta.Kadry.Pracownik Kierownik { get; set; }
        public Date DataKonca { get; set; }
        public string Stanowisko { get; set; }
        /// <summary>
        /// Fixed at 21 days before DataKonca: an end on day 30 of a month gives a Termin on day 9.
        /// </summary>
        public Date Termin
        {
            get
            {
                return DataKonca.AddDays(-21);
            }
        }
        public int Dni { get; set; }

        /// <summary>
        /// Builds an HTML link to the configured enova365 address, read through the manager's
        /// session, so Kierownik must be set before this is read.
        /// </summary>
        public string LinkToEnova
        {
            get
            {
                var url = WebAuthorizationModule.GetInstance(Kierownik.Session).Config.Ogólne.enovaNetUrl;
                return "<a href=\"" + url + "\">enova365</a>";
            }
        }

        public Date Data33Miesiące { get; set; }
        public int IloscUmow { get; set; }
        
        public Table Table
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public Row Root
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public IRow Parent
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public RowState State
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string Prefix
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool IsLive
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Derived from a new Guid on each read rather than stored, so two reads generally differ.
        /// </summary>
        public int ID
        {
            get
            {
                return Guid.NewGuid().GetHashCode();
            }
        }

        public Soneta.Business.App.TableInfo TableInfo
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public FeatureCollection Features
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public Session Session
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool IsReadOnly()
        {
            throw new NotImplementedException();
        }

        public VerifiersException GetVerifiers(bool withWarnings)
        {
            throw new NotImplementedException();
        }
    }
}
