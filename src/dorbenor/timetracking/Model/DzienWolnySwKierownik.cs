/*
 * Manages a manager-side request that gives an employee a day off in return for a chosen Saturday
 * or holiday, plus small row and table types for schedule calendars and a generator for
 * schedule-publication workflows. A request starts in DoWyslania when added, and
 * AkcjaDoAkceptacji, AkcjaZaakceptuj, AkcjaOdrzuc and AkcjaUsuńOdrzuć each change it inside a
 * Session.Logout(true) transaction that commits at the end. The Walidacja methods register
 * verifiers on the session and run VerifyAllErrors, and each one pairs with a matching Akcja step.
 * Approval also rewrites the employee's plan days and work-day zones. PubGrafiku.GenerujGrafiki
 * starts a "TSP" workflow for a manager for the following calendar month, but only when no
 * publication of that manager already covers the month and at least one subordinate qualifies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Db;
using Soneta.Workflow;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;

namespace dorbenor.timetracking.Model
{
    public class DzienWolnySwKierownik : TimeTrackingModule.DzienWolnySwKierownikRow, IWniosek, IWniosekStruktura, IWniosekBase, IKomentarz, IDokumentRozszerzony, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>, IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja
    {
        /// <summary>
        /// Holds the value last read or written through Dzien. PrzeliczOkres works from this cache,
        /// not from base.Dzien, so the period follows whichever Dzien getter or setter call ran
        /// most recently.
        /// </summary>
        private Date _dzienWolny;
        private DniSobotaSwieto _dzienSobotaSwieto;
        /// <summary>
        /// Cache of base.Pracownik. The getter replaces it whenever it differs, so reads always end
        /// up returning the base value.
        /// </summary>
        private Pracownik _pracownik;

        /// <summary>
        /// Parametr jest ustawiany w momencie tworzenia wniosku i określa czy wniosek ma mieć zablokowaną
        /// modyfikację pracownika i kierownika czy nie.
        /// Gdy zmienna = false, to znaczy że wniosek musi mieć zablokowany pracownika oraz kierownika czyli readonly
        /// Gdy zmienna = true, to znacy że wniosek nie posiada zablokowanych wartości
        /// </summary>
        public bool WniosekReczny { get; }

        public DzienWolnySwKierownik(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// With the default wniosekReczny = false, WniosekIsReadOnly is true and GetListPracownik
        /// offers only subordinates. DzienWolnySwKierownikGeneruj uses this default.
        /// </summary>
        public DzienWolnySwKierownik(DefWniosku definicja, Pracownik kierownik, bool wniosekReczny = false) : base(
            definicja, kierownik)
        {
            WniosekReczny = wniosekReczny;
        }

        /// <summary>
        /// Runs when the row is added to its table. A request built by DzienWolnySwKierownikGeneruj
        /// therefore already has today's date and status DoWyslania before its workflow is
        /// attached.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = StatusWniosku.DoWyslania;
            RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Finds the request definition bound to the workflow's definition and throws a translated
        /// message when there is none. Otherwise it adds a new request to the module table and
        /// links it to the workflow.
        /// </summary>
        public static IRow DzienWolnySwKierownikGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var module = TimeTrackingModule.GetInstance(workflow.Session);
            var def = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski
                .WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (def == null)
            {
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: (DWSSK) - DzienWolnySwKierownik"));
            }

            var wniosek = new DzienWolnySwKierownik(def, pracownik);

            // The row is added before WFWorkflow is set, so OnAdded has already stamped date,
            // status and number when the link is made.
            module.DzienWolnySwKier.AddRow(wniosek);
            wniosek.WFWorkflow = workflow;
            return wniosek;
        }

        #region IWniosek

        public new Pracownik Pracownik
        {
            get
            {
                if (Equals(_pracownik, base.Pracownik))
                {
                    return _pracownik;
                }
                else
                {
                    _pracownik = base.Pracownik;
                    return _pracownik;
                }
            }

            set
            {
                _pracownik = value;
                base.Pracownik = _pracownik;
            }
        }

        /// <summary>
        /// When not manual, the lookup is the subordinates returned by Wniosek&lt;&gt;.GetPodwładni
        /// for this request. A manual request instead lists every row of the Kadry employee table,
        /// shown keyed by "Kod" and not as a combo box.
        /// </summary>
        public object GetListPracownik()
        {
            if (!WniosekReczny)
            {
                return new Wniosek<DzienWolnySwKierownik>(this).GetPodwładni();
            }
            else
            {
                var table = KadryModule.GetInstance(Session).Pracownicy;
                var view = table.CreateView();
                return new Soneta.Business.LookupInfo.EnumerableItem("T", view, "Kod") { ComboBox = false };
            }
        }

        public new Date Dzien
        {
            get
            {
                _dzienWolny = base.Dzien;
                return _dzienWolny;
            }
            set
            {
                // The cache is updated before PrzeliczOkres runs, because PrzeliczOkres reads
                // _dzienWolny.
                _dzienWolny = value;
                base.Dzien = value;
                PrzeliczOkres();
            }
        }

        public DniSobotaSwieto DzienSobotaSwieto
        {
            get
            {
                // A new wrapper is built from DzienSob on every read, so changes made to a
                // returned instance are not stored unless it is assigned back.
                var dzienSobota = new DniSobotaSwieto() { Dzien = DzienSob };
                _dzienSobotaSwieto = dzienSobota;
                return _dzienSobotaSwieto;
            }
            set
            {
                _dzienSobotaSwieto = value;
                // Assigning null leaves DzienSob unchanged. Assigning any instance copies its
                // Dzien into DzienSob.
                if (_dzienSobotaSwieto != null) DzienSob = _dzienSobotaSwieto.Dzien;
            }
        }

        public object GetListDzienSobotaSwieto()
        {
            // The choices come from GlobalHelpers.GetSwietaSobota for the current employee and
            // settlement period. They must be refreshed after the period changes.
            List<DniSobotaSwieto> listDni = GlobalHelpers.GetSwietaSobota(Pracownik, OkresRoliczeniowy, this);
            return new Soneta.Business.LookupInfo.EnumerableItem("T", listDni) { ComboBox = true };
        }

        /// <summary>
        /// Does nothing while the cached day stays inside the current settlement period. For
        /// example, if the period spans January to March and the day moves from February to April,
        /// the period is recomputed for the employee. The chosen Saturday or holiday is then reset
        /// to a freshly constructed DniSobotaSwieto, because the old choice belonged to the old
        /// period.
        /// </summary>
        public void PrzeliczOkres()
        {
            if (OkresRoliczeniowy.Contains(_dzienWolny)) return;
            OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, _dzienWolny);
            DzienSobotaSwieto = new DniSobotaSwieto();
        }

        Soneta.Core.IDefinicjaDokumentu IDokument.Definicja
        {
            // The as cast yields null when the definition does not implement IDefinicjaDokumentu.
            get { return this.Definicja as IDefinicjaDokumentu; }
        }

        public string IDokumentNumerPelny
        {
            get { return Numer.NumerPelny; }
        }

        public string DataOkresWniosek
        {
            get
            {
                // The request covers one day, so the "period" text is just Dzien formatted by
                // Date.ToString.
                return Dzien.ToString();
            }
        }

        public string TypNaglowka { get { return "Pracowniku"; } }
        public string TypNaglowkaEn { get { return "Employee"; } }
        public string Nazwa => this.Nazwa();
        public string NazwaEn => this.NazwaEn();

        #endregion

        #region IWniosekStruktura

        public object GetListKierownik()
        {
            return this.GetListKierownikEx();
        }

        public List<ITaskUser> GetTaskKierownik()
        {
            return this.GetTaskKierownikExList();
        }

        public object GetListAnulowanieKierownik()
        {
            return this.GetListAnulowanieKierownikEx();
        }

        #endregion

        #region IWniosekAkceptacja
        public Pracownik Akceptujący => this.Akceptujący();

        public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// Blokowanie widoczności Akceptującego w Panelu
        /// Wyjątkiem jest dodanie nowego wniosku
        /// </summary>
        public bool IsVisibilityAkceptujący
        {
            get
            {
                // Returns false only for DoWyslania and Edycja, so the approver is hidden while a
                // request is still being drafted or edited.
                return ((StatusWniosku != StatusWniosku.DoWyslania) && (StatusWniosku != StatusWniosku.Edycja));
            }
        }

        public void AkcjaDoAkceptacji()
        {
            // Status, comment saving and ZmianaWniosek run in one transaction, so they commit
            // together.
            using (var tr = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.WyslanyDoAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();
                tr.Commit();
            }
        }

        /// <summary>
        /// The first group of verifiers is checked in one VerifyAllErrors call. The check for an
        /// already existing unaccepted request is added only after that call. The comment check is
        /// added only when the definition's KomentarzDoAkceptacji flag is set. The final
        /// VerifyAllErrors call covers the duplicate check when no comment is required.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new DzienSobDataEmptyVerifier(this));
            Session.Verifiers.Add(new KierownikVerifier(this));
            GlobalVerificators.JestNieobecnoscGodzinowaVerifier(this);
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            Session.Verifiers.Add(new NiezaakceptowanyWniosekDwssVerifier(this));   // Singleton - weryfikator sprawdzający czy już istnieje w bazie niezaakceptowany
            if (Definicja.KomentarzDoAkceptacji)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            Session.Verifiers.VerifyAllErrors();
        }

        public void AkcjaZaakceptuj()
        {
            using (var tr = Session.Logout(true))
            {
                // The order matters. The previous DW-ŚS day in the period is cleared before the
                // new one is written, and PN and LB zones are then removed from that date's work
                // day. All of these steps commit with the status change in one transaction.
                StatusWniosku = StatusWniosku.Zatwierdzony;
                DataAkceptacji = Soneta.Types.Date.Today;
                ZamienPoprzedniDzienWolny();
                DodajDnienWolny();
                ZmienDzienPracy();
                this.KomentarzSave();
                this.ZmianaWniosek();
                tr.Commit();
            }
        }

        /// <summary>
        /// Takes the first plan day in the settlement period whose definition code is DW-ŚS. It
        /// deletes that day if it can be deleted and is not read-only. If it cannot be deleted but
        /// is editable, its definition reverts to the day definition from the calendar of the
        /// employee's contract in force on that date. A read-only day is left untouched.
        /// </summary>
        public void ZamienPoprzedniDzienWolny()
        {
            RowCondition kodCond = new FieldCondition.Equal("Definicja.Kod", "DW-ŚS");
            DzienPlanu dzienPlanu = (DzienPlanu)Pracownik.DniPlanu[OkresRoliczeniowy][kodCond].GetFirst();
            if (dzienPlanu == null)
                return;
            if (dzienPlanu.GetCanDelete() && !dzienPlanu.ReadOnlyFlag)
            {
                dzienPlanu.Delete();
            }
            else if (!dzienPlanu.ReadOnlyFlag)
            {
                dzienPlanu.Definicja = ((PracHistoria)Pracownik[dzienPlanu.Data]).Etat.Kalendarz.Dni[dzienPlanu.Data].Definicja;
            }
        }

        /// <summary>
        /// Marks Dzien as a DW-ŚS day. If the employee has no plan day on that date, a new one is
        /// created and added to DniKalendarza before its definition is set. Otherwise the existing
        /// day's definition is overwritten. Either way the first definition with code DW-ŚS is
        /// used.
        /// </summary>
        public void DodajDnienWolny()
        {
            //Dodaj DW-ŚS
            KalendModule kalendarz = KalendModule.GetInstance(Pracownik.Session);
            var dzienPlanu = (DzienPlanu)Pracownik.DniPlanu[Dzien];
            if (dzienPlanu == null)
            {
                var dzienNowy = new DzienPlanu(Pracownik, Dzien);
                kalendarz.DniKalendarza.AddRow(dzienNowy);
                dzienNowy.Definicja =
                    kalendarz.DefinicjeDni.WgKodu["DW-ŚS"]
                        .FirstOrDefault();
            }
            else
            {
                dzienPlanu.Definicja =
                    kalendarz.DefinicjeDni.WgKodu["DW-ŚS"]
                        .FirstOrDefault();
            }
        }

        /// <summary>
        /// Selects the employee's work day on Dzien. If none exists, nothing changes. Otherwise
        /// every zone whose definition code is PN or LB is deleted in its own transaction, which is
        /// nested inside the approval transaction when called from AkcjaZaakceptuj.
        /// </summary>
        public void ZmienDzienPracy()
        {
            View<DzienPracy> view =  KadryModule.GetInstance(Session).Kalend.
                DniPracy.WgPracownik[Pracownik].CreateView();
            view.Condition &= new FieldCondition.Equal("Data", Dzien);
            DzienPracy dzien = view.GetFirst();
            string[] definicjeUsuwane = new[] {"PN", "LB"};
            if (dzien == null)
                return;
            using (var tr = dzien.Session.Logout(true))
            {
                foreach (StrefaPracy strefa in dzien.Strefy)
                {
                    if(definicjeUsuwane.Contains(strefa.Definicja.Kod))
                        strefa.Delete();
                }
                tr.Commit();
            }
        }

        /// <summary>
        /// Uses the same first group of verifiers as WalidacjaDoAkceptacji. Here the duplicate
        /// check always runs in its own VerifyAllErrors call before the optional comment check,
        /// which is driven by KomentarzAkceptacja instead of KomentarzDoAkceptacji.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new DzienSobDataEmptyVerifier(this));
            Session.Verifiers.Add(new KierownikVerifier(this));
            GlobalVerificators.JestNieobecnoscGodzinowaVerifier(this);
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            Session.Verifiers.Add(new NiezaakceptowanyWniosekDwssVerifier(this));	// Singleton - weryfikator sprawdzający czy już istnieje w bazie niezaakceptowany
            Session.Verifiers.VerifyAllErrors();
            if (Definicja.KomentarzAkceptacja)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        public void WalidacjaZaakceptujOdrzuc()
        {
        }
        #endregion

        #region WniosekNieakceptacja
        public void AkcjaOdrzuc()
        {
            using (var tr = Session.Logout(true))
            {
                // Rejection only changes the status and saves the comment. Plan days and work days
                // are not touched.
                StatusWniosku = StatusWniosku.Odrzucony;
                this.KomentarzSave();
                this.ZmianaWniosek();
                tr.Commit();
            }
        }

        public void WalidacjaOdrzuc()
        {
            // A rejection is validated only for a comment, and only when the definition's
            // KomentarzOdrzuc flag requires one.
            if (Definicja.KomentarzOdrzuc)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion

        #region WniosekAnulowanie

        public void AkcjaUsuńOdrzuć()
        {
            using (var tr = Session.Logout(true))
            {
                // Removes the request row itself, and the deletion is committed at once.
                Delete();
                tr.Commit();
            }
        }
        #endregion

        #region IKomentarz

        /// <summary>
        /// Pole uzywane do wiadomości email
        /// </summary>
        public string MailKomentarz
        {
            // Returns the last non-empty history entry, or "" when there is none.
            get { return HistoriaKomentarzy.ToArray().LastOrDefault(x => !string.IsNullOrEmpty(x)) ?? ""; }
        }

        public string HistoriaKomentarzyField
        {
            get
            {
                // Returns "" only when the history equals "". Otherwise it takes the last
                // non-empty entry, removes <P> and turns </P> into a newline. For example,
                // "<P>OK</P>" becomes "OK\n". Last throws InvalidOperationException if the history
                // is not "" but holds no non-empty entry.
                return HistoriaKomentarzy == ""
                    ? ""
                    : HistoriaKomentarzy.ToArray()
                        .Last(x => !string.IsNullOrEmpty(x))
                        .Replace("<P>", "")
                        .Replace("</P>", "\n");
            }
        }

        #endregion IKomentarz

        #region Funkcje Param

        /// <summary>
        /// Pole wykorzystywane w e-mailach
        /// </summary>
        public string MailStatus
        {
            get
            {
                // Any status other than Zatwierdzony, including drafts, yields the definition's
                // rejected-status name.
                if (StatusWniosku == StatusWniosku.Zatwierdzony)
                {
                    return Definicja.NazwaZaakceptowany;
                }
                else
                {
                    return Definicja.NazwaOdrzucony;
                }
            }
        }
        
        public string AdresUrl
        {
            get
            {
                // The configured web address is inserted into the href as is, with no encoding.
                var netUrl = WebAuthorizationModule.GetInstance(Session).Config.Ogólne.enovaNetUrl;
                return "<a href=\"" + netUrl + "\" > enova365 </a>";
            }
        }

        /// <summary>
        /// The inverse of WniosekReczny, so only requests created as manual allow changing employee
        /// and manager.
        /// </summary>
        public bool WniosekIsReadOnly => !WniosekReczny;

        public Time OdGodz { get; set; }
        public Time OdGodzDay { get; set; }
        public Time Czas { get; set; }

        #endregion

        public override string ToString()
        {
            // Always returns the same resource string, whatever the row's data.
            return Strings.Def_DzienWolnySwSobota;
        }
    }

    public class ExtraDay : TimeTrackingModule.ExtraDayRow
    {
        public ExtraDay(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// Creates an extra-day row under the given schedule calendar row.
        /// </summary>
        public ExtraDay(GrafikKalendarz grafikkalendarz) : base(grafikkalendarz)
        {
        }
    }

    public class ExtraDays : TimeTrackingModule.ExtraDayTable
    {
    }

    public class GrafikiKal : TimeTrackingModule.GrafikKalendarzTable
    {
    }

    public class GrafikKalendarz : TimeTrackingModule.GrafikKalendarzRow
    {
        public LookupInfo GetListKalendarz()
        {
            // Takes calendars from the WgNazwy index under key TypKalendarza.Zmianowy and drops
            // those with Blokada set to true. The result is offered as a combo box.
            var table = KalendModule.GetInstance(this).Kalendarze.WgNazwy[TypKalendarza.Zmianowy];
            var view = (View)table.CreateView();
            view.Condition &= new FieldCondition.NotEqual("Blokada", true);
            return new LookupInfo(view) { ComboBox = true };
        }

        public override string ToString()
        {
            return Kalendarz.Nazwa;
        }
    }

    public class PubGrafiku : TimeTrackingModule.PublikacjaGrafikuTable
    {
        #region GeneratorWniosków

        public static void GenerujGrafiki(Session session)
        {
            // A single transaction wraps the whole loop, and tr.Commit runs once for each manager
            // a workflow is started for.
            using (var tr = session.Logout(true))
            {
                var module = TimeTrackingModule.GetInstance(session);
                var coremodule = TimeTrackingCoreModule.GetInstance(session);

                ArrayList kierownicy = KierownikHelper.ListaKierownikow(session);

                // Targets the calendar month after today. For example, any day in May gives the
                // period from the first to the last day of June.
                Date nextMonth = Date.Today.AddMonths(1);
                var dateFromTo = new FromTo(nextMonth.FirstDayMonth(), nextMonth.LastDayMonth());

                // A manager gets a workflow only when the EMAIL field is not empty, no existing
                // publication covers next month, and at least one subordinate qualifies. These
                // checks run lazily, one manager at a time.
                foreach (Pracownik kier in from Pracownik kier in kierownicy
                                           where kier.EMAIL != ""
                                           where Generowac(session, kier, nextMonth)
                                           where GenerowacPracownicy(session, kier, nextMonth, dateFromTo)
                                           select kier)
                {
                    var context = Context.Empty.Clone(session);
                    context.Set(kier);
                    var workflow = WorkflowHelper.StartWorkFlow(context, session, "TSP", kier);
                    // The publication row is found through the workflow just started, so
                    // StartWorkFlow must have created it.
                    var pubGraf = module.PubGrafiku.WgWFWorkflow[workflow];
                    pubGraf.Okres = dateFromTo;
                    // GenerowacPracownicy already returned false when the TSP definition is
                    // missing, so WgSymbol["TSP"] is present here. Its AddPracownicy flag picks
                    // which employee-filling method runs.
                    if (coremodule.DefWnioski.WgSymbol["TSP"].AddPracownicy)
                        pubGraf.DodajPracownikow();
                    else
                        pubGraf.DodajPracownikowNoAdd();
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Works for one given manager and a reference date instead of today, and skips the EMAIL
        /// check. When either check fails it returns without committing.
        /// </summary>
        public static void GenerujGrafiki(Session session, Pracownik kierownik, Date data)
        {
            using (var tr = session.Logout(true))
            {
                var module = TimeTrackingModule.GetInstance(session);
                var coremodule = TimeTrackingCoreModule.GetInstance(session);

                Date nextMonth = data.AddMonths(1);
                var dateFromTo = new FromTo(nextMonth.FirstDayMonth(), nextMonth.LastDayMonth());

                if (!Generowac(session, kierownik, nextMonth))
                    return;

                if (!GenerowacPracownicy(session, kierownik, nextMonth, dateFromTo))
                    return;

                var context = Context.Empty.Clone(session);
                context.Set(kierownik);
                var workflow = WorkflowHelper.StartWorkFlow(context, session, "TSP", kierownik);
                var pubGraf = module.PubGrafiku.WgWFWorkflow[workflow];
                pubGraf.Okres = dateFromTo;
                if (coremodule.DefWnioski.WgSymbol["TSP"].AddPracownicy)
                    pubGraf.DodajPracownikow();
                else
                    pubGraf.DodajPracownikowNoAdd();

                tr.Commit();
            }
        }

        /// <summary>
        /// Returns true when the manager has no publications at all. Otherwise it takes the Okres
        /// of the last row in the view of the manager's publications. It returns false when that
        /// period already contains the whole calendar month of data. For example, if the last
        /// publication covers June and data falls in June, the result is false.
        /// </summary>
        private static bool Generowac(Session session, Pracownik kierownik, Date data)
        {
            SubTable<PublikacjaGrafiku> graf = TimeTrackingModule.GetInstance(session).PubGrafiku.WgKierownik[kierownik];
            if (graf.Count == 0)
            {
                return true;
            }
            else
            {
                FromTo grafiki = (FromTo)graf.CreateView().GetLast().Okres;
                return !grafiki.Contains((FromTo)data.ToYearMonth());
            }
        }

        /// <summary>
        /// Returns false when there is no TSP definition. Otherwise it returns true as soon as any
        /// subordinate from GetPodwładniKierPublikacja passes every filter. The filters check the
        /// contract at data, overlap with the period, pension insurance lasting into the period,
        /// the contract type, and a calendar listed in the definition.
        /// </summary>
        private static bool GenerowacPracownicy(Session session, Pracownik kierownik, Date data, FromTo okres)
        {
            var wniosekDef = TimeTrackingCoreModule.GetInstance(session).DefWnioski.WgSymbol["TSP"];
            if (wniosekDef == null)
                return false;
            var ret = new List<Pracownik>();
            foreach (Pracownik item in StrukturaWniosek.GetPodwładniKierPublikacja(kierownik))
            {
                PracHistoria hisPrac = item[data];
                if (hisPrac?.Etat == null)
                    continue;
                if (!hisPrac.Etat.Okres.IsIntersected(okres))
                    continue;
                // An employee whose pension insurance ends on the period's first day is skipped,
                // because the end minus one day falls before the start. An end one day later keeps
                // them.
                if (hisPrac.Etat.Ubezpieczenia.Emerytalne.Do.AddDays(-1) < okres.From)
                    continue;
                // Sztywny keeps only full-time contracts (Wymiar equal to Fraction.One) and
                // Ruchomy keeps only the rest. Any other enum value throws
                // ArgumentOutOfRangeException.
                switch (wniosekDef.TypEtatu)
                {
                    case TypEtatu.Wszystkie:
                        break;
                    case TypEtatu.Sztywny:
                        if (hisPrac.Etat.Wymiar != Fraction.One)
                            continue;
                        break;
                    case TypEtatu.Ruchomy:
                        if (hisPrac.Etat.Wymiar == Fraction.One)
                            continue;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                if (wniosekDef.DefWnioskuKalendarz.Select(x => x.Kalendarz).Contains(hisPrac.Etat.Kalendarz))
                    ret.Add(item);
            }
            return ret.Count != 0;
        }

        #endregion GeneratorWniosków
    }
}
