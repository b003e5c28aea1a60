/*
 * Business-trip request in the time-tracking module, taken through an approval workflow. Each
 * Walidacja method adds verifiers to the session before its matching Akcja method changes the
 * status and saves the comment inside a nested transaction. On acceptance, Przelicz splits the
 * trip time into at most two employee days (Doba1, Doba2) at the 24-hour boundary, and AddDoba
 * writes a "PS" zone into each day's work calendar and links it to the request. A manual request
 * skips the approval steps: OnCommitting attaches a closed workflow to it and accepts it at once.
 * Reading Dzien after the stored date has changed also triggers Przelicz, so Doba1 and Doba2
 * follow the date.
 */
using Soneta.Business;
using Soneta.Kadry;
using System;
using System.Linq;
using Soneta.Core;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Business.UI;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Weryfikatory;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Utils;
using Soneta.Kalend;
using System.Collections.Generic;
using dorbenor.timetracking.Enums;
using Soneta.Core.UI;
using dorbenor.timetracking.Interface;
using Soneta.UI;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using Soneta.Business.Db;
 

namespace dorbenor.timetracking.Model
{
    public class PodrozeSluzbowe : TimeTrackingModule.PodrozeSluzboweRow, IWniosek, IWniosekStruktura, IWniosekBase, IKomentarz, IDokumentRozszerzony, IDokument, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>, IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekKierownikList, IDoba<PodrozeSluzbowe>, ICommittable, IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekOdzucenie, IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekOdzucenieWalidacja, IWniosekKierownikEditable
    {
        /// <summary>
        /// Last date Przelicz worked from; the Dzien getter compares it with the stored date to
        /// decide when to recompute.
        /// </summary>
        private Date _dzien;
        private Time _odGodz;
        private Time _czas;

        /// <summary>
        /// Creator constructor used when existing rows are loaded, so no default manager or manual
        /// flag is set here.
        /// </summary>
        public PodrozeSluzbowe(RowCreator creator)
            : base(creator)
        {
        }

        /// <summary>
        /// Picks the default manager with GetKierownik(false) and records whether the request was
        /// entered by hand, which OnCommitting and WniosekIsReadOnly both read.
        /// </summary>
        public PodrozeSluzbowe(DefWniosku definicja, Pracownik pracownik, bool reczny=false) : base(definicja, pracownik)
        {
            Kierownik = this.GetKierownik(false);
            WniosekReczny = reczny;
        }


        /// <summary>
        /// Rejects a row whose definition Guid is not DefGuid, then stamps today's date and the
        /// Nowy status and renumbers the row, all before base.OnAdded runs.
        /// </summary>
        protected override void OnAdded()
        {
            if (Definicja.Guid != DefGuid) throw new DefinicjaWnioskuException(this);
            Data = Date.Now;
            StatusWniosku = StatusWniosku.Nowy;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Creates a request from a workflow: the request definition is looked up by the workflow's
        /// definition, and an exception is thrown when none matches. The row is added to the
        /// PodrSluzbowe table first, and only then is the workflow assigned to it.
        /// </summary>
        public static IRow PodrozeSluzboweGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            TimeTrackingModule timeTracking = TimeTrackingModule.GetInstance(workflow.Session);
            DefWniosku definicja = (DefWniosku)workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null) throw new Exception(Soneta.Tools.CoreTools.Translate("Brak definicji wniosku: (PS) - PodrozeSluzbowe"));
            PodrozeSluzbowe podrozSluzbowa = new PodrozeSluzbowe(definicja, pracownik);
            timeTracking.PodrSluzbowe.AddRow(podrozSluzbowa);
            podrozSluzbowa.WFWorkflow = workflow;
            return podrozSluzbowa;
        }

        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }
        public string IDokumentNumerPelny
        {
            get { return Numer.NumerPelny; }
        }
        /// <summary>
        /// Fixed identifier that OnAdded compares with the definition's Guid.
        /// </summary>
        public Guid DefGuid
        {
            get { return Guid.Parse("00000000-0099-0001-0010-000000000000"); }
        }
        public string DataOkresWniosek
        {
            get
            {
                return this.Dzien.ToString();
            }
        }
        public string TypNaglowka
        {
            get
            {
                return "Pracowniku";
            }
        }
        public string TypNaglowkaEn
        {
            get
            {
                return "Employee";
            }
        }

        public string Nazwa
        {
            get
            {
                return WniosekBaseExtensions.Nazwa(this);
            }
        }
        public string NazwaEn
        {
            get
            {
                return WniosekBaseExtensions.NazwaEn(this);
            }
        }
        public string MailStatus
        {
            get
            {
                return WniosekBaseExtensions.MailStatus(this);
            }
        }
        public string AdresUrl
        {
            get
            {
                return WniosekBaseExtensions.AdresUrl(this);
            }
        }

        public Doba<PodrozeSluzbowe> Doba1 { get; private set; }
        public Doba<PodrozeSluzbowe> Doba2 { get; private set; }

        /// <summary>
        /// Reading the date has a side effect: if the stored date differs from the cached one, the
        /// cache is updated and the two days are rebuilt without saving. Setting it stores the
        /// value and calls Przelicz(true), which also rewrites OdGodz, OdGodzDay and the settlement
        /// period.
        /// </summary>
        public new Date Dzien
        {
            get
            {
                if (_dzien != base.Dzien)
                {
                    _dzien=base.Dzien;
                    Przelicz();
                }
                return _dzien;
            }
            set
            {
                _dzien = value;
                base.Dzien = _dzien;
                Przelicz(true);
            }

        }
        /// <summary>
        /// Both accessors go straight to the stored value; the private field only mirrors it.
        /// </summary>
        public new Time OdGodz
        {
            get
            {
                _odGodz = base.OdGodz;
                return _odGodz;
            }
            set
            {
                _odGodz = value;
                base.OdGodz = value;
            }
        }
        public new Time Czas
        {
            get 
            {
                _czas = base.Czas;
                return _czas;
            }
            set
            {
                _czas = value;
                base.Czas = value;
            }
        }

        /// <summary>
        /// Adds one day's part of the trip to the work calendar and returns the zones it added, at
        /// most one. It throws when the employee has no employment record on that date, and it
        /// returns an empty array when the day's time is zero. An existing calendar day is reused;
        /// if one of its zones is already linked to this request, nothing is added, so accepting
        /// the same request again does not double the time. A missing calendar day is created, and
        /// every zone from the employee's schedule for that date is copied into it before the trip
        /// zone is added.
        /// </summary>
        private StrefaPracy[] AddDoba(Doba<PodrozeSluzbowe> doba)
        {
            List<StrefaPracy> addedZwolnienieChorobowe = new List<StrefaPracy>();
            TimeTrackingModule timeTracking = TimeTrackingModule.GetInstance(this.Session);

            Time czas = doba.Czas;
            Time dobaPoczatek = doba.CzasDoba.From;

            if (doba.Pracownik[doba.Data] == null)
            {
                throw new Exception(dorbenor.timetracking.Strings.Ver_OkresZatrudnienia);
            }
            Dzien dzien = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);

            // A zero time exits only after the employment check and the schedule lookup have run.
            if (czas == Time.Zero) return addedZwolnienieChorobowe.ToArray();

            KadryModule kadryModule = KadryModule.GetInstance(this.Session);
            View<DzienPracy> widokDniPracy = kadryModule.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
            widokDniPracy.Condition &= new FieldCondition.Equal("Data", doba.Data);
            DzienPracy dzienPracy = widokDniPracy.GetFirst();
            if (dzienPracy == null)
            {
                dzienPracy = new DzienPracy(doba.Pracownik, doba.Data);
                kadryModule.Kalend.DniPracy.AddRow(dzienPracy);
                foreach (Dzien.Strefa item in dzien)
                {
                    DzienPracyHelper.DodajStrefe(dzienPracy, item.Definicja.Kod, item.Czas, item.OdGodziny);
                }
            }
            else
            {
                foreach (StrefaPracy strefa in dzienPracy.Strefy)
                {
                    // Any zone already linked to this request means the day was booked earlier.
                    if (timeTracking.WnioskiStrefy.WgStrefaPodrozeSluzbowe[strefa, this].Count > 0) return addedZwolnienieChorobowe.ToArray();
                }
            }
            // Even a freshly created day gets no "PS" zone when the day's clipped interval is
            // empty.
            if (doba.CzasDoba.Time == Time.Zero) return addedZwolnienieChorobowe.ToArray();
            // The zone starts at the day's clipped start and lasts the day's clipped time, so it
            // stays inside one employee day.
            StrefaPracy chorobowe = DzienPracyHelper.DodajStrefe(dzienPracy, "PS", doba.CzasDoba.Time, doba.CzasDoba.From);
            WniosekStrefa.AddWnioskeStrefa(chorobowe, this);
            addedZwolnienieChorobowe.Add(chorobowe);
            return addedZwolnienieChorobowe.ToArray();
        }

        /// <summary>
        /// Rebuilds Doba1 and Doba2 from OdGodz, Czas and the date. When save is true and a date is
        /// set, it first writes OdGodzDay from the start hour of the day before, writes the
        /// settlement period, and sets the start to the end of the scheduled work day. Example: a
        /// schedule from 8:00 lasting 8:00 gives OdGodz 16:00.
        /// </summary>
        public void Przelicz(bool save=false, bool przeliczAkca = false)
        {
            // Fills the cache on the first call; the Dzien getter used here may itself call
            // Przelicz once, and that inner call finds the cache already filled.
            if (_dzien == Date.Empty) _dzien = Dzien;
            if (save)
            {
                if (Dzien != Date.Empty)
                {
                    using (ITransaction t = Session.Logout(true))
                    {
                        OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                        OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                        Soneta.Kadry.PracownikHistoria oz = Pracownik[Dzien];
                        // Assigned through base, which avoids the OdGodz setter.
                        base.OdGodz = DzienPracyHelper.Dzien(Pracownik, Dzien).OdGodziny + DzienPracyHelper.Dzien(Pracownik, Dzien).Czas;
                        t.Commit();
                    }
                }
            }
            FromTime fromTime = new FromTime(OdGodz, Czas);
            Doba<PodrozeSluzbowe> doba = new Doba<PodrozeSluzbowe>(this, _dzien, DzienPracyHelper.PoczatekDobyPracowniczej(Session, Pracownik, _dzien, OdGodzDay), Pracownik, fromTime, (TypOdbioru?)null, (RodzajAkcji?)null, false);
            // Part of the interval that runs past the 24-hour employee day, if there is one.
            Doba<PodrozeSluzbowe> przekroczenie = doba.Przekroczenie24(fromTime, (RodzajAkcji?)null, (TypOdbioru?)null);
            // Doba1 always gets the earlier date. When there is no overflow, comparing with a null
            // date is false, so Doba1 is the single day and Doba2 stays null.
            if (doba.Data > przekroczenie?.Data)
            {
                Doba1 = przekroczenie;
                Doba2 = doba;
            }
            else
            {
                Doba1 = doba;
                Doba2 = przekroczenie;
            }
        }
        public bool WniosekZmianaKierownik { get; set; }
        /// <summary>
        /// Only manual requests can be edited.
        /// </summary>
        public bool WniosekIsReadOnly { get { return !WniosekReczny; } }
        public bool WniosekReczny { get; set; }

        public object GetListKierownik()
        {
            return this.GetListKierownikEx(false);
        }

        public List<ITaskUser> GetTaskKierownik()
        {
            return this.GetTaskKierownikExList();
        }
        public object GetListAnulowanieKierownik()
        {
            return this.GetListAnulowanieKierownikEx(false);
        }
        public Pracownik Akceptujący
        {
            get
            {
                return WniosekBaseExtensions.Akceptujący(this);
            }
        }
        public Pracownik KierownikPodwojnaAkceptacja
        {
            get
            {
                return this.GetKierownikPodwojnaAkceptacja();
            }
        }

        /// <summary>
        /// The approver is shown once the request has left Nowy, unless it was withdrawn.
        /// </summary>
        public bool IsVisibilityAkceptujący
        {
            get
            {
                return StatusWniosku != StatusWniosku.Nowy && StatusWniosku != StatusWniosku.Wycofany;
            }
        }
        /// <summary>
        /// The reason can be edited only while the request is still Nowy.
        /// </summary>
        public bool IsReadOnlyPowod
        {
            get
            {
                return StatusWniosku != StatusWniosku.Nowy;
            }
        }

        public bool BylaDodatkowaAkceptacja { get; set; }
        public bool BylaDodatkowaAkceptacjaAnulowanie { get; set; }

        /// <summary>
        /// Submits the request: sets CzekaAkceptacji and saves the comment in one nested
        /// transaction.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction t = this.Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.CzekaAkceptacji;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// Checks the date on its own first, because the remaining verifiers need a date; the
        /// return stops them when the date is empty. After that it checks the closed period,
        /// employment, and the time range and multiple. A comment is required only when the
        /// definition asks for one on submission.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (Dzien == Date.Empty) return;

            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasZeroVerifier(this));
            Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzDoAkceptacji)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Accepts the request in one transaction: status, comment and acceptance date are set,
        /// then Przelicz(true) resets the start to the end of the scheduled day. After that, each
        /// non-empty day adds its "PS" zone to the calendar.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction t = this.Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Zaakceptowany;
                this.KomentarzSave();
                DataAkceptacji = Date.Today;
                Przelicz(true);

                List<StrefaPracy> dodaneStrefy = new List<StrefaPracy>();
                if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
                {
                    dodaneStrefy.AddRange(AddDoba(Doba1));
                }
                if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
                {
                    dodaneStrefy.AddRange(AddDoba(Doba2));
                }
                t.Commit();
            }
        }
        /// <summary>
        /// A comment is checked only when the definition requires one on acceptance.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            if (this.Definicja.KomentarzAkceptacja)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        /// <summary>
        /// Rejects the request: sets Odrzucony and saves the comment in one nested transaction; no
        /// calendar zones are touched.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (ITransaction t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Odrzucony;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// A comment is checked only when the definition requires one on rejection.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (this.Definicja.KomentarzOdrzuc)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Acts only for manual requests, which do not go through approval. It attaches a new
        /// closed workflow with symbol "RW" and returns before creating anything if that definition
        /// does not exist. It then validates the request and accepts it directly.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (WniosekReczny)
            {
                using (ITransaction t = base.Session.Logout(true))
                {
                    WorkflowModule modWorkflow = WorkflowModule.GetInstance(Session);
                    WFDefinition wfDefinition = modWorkflow.WFDefs.WgSymbolu["RW"];
                    if (wfDefinition == null)
                    {
                        return null;
                    }
                    WFWorkflow wfWorkflow = new WFWorkflow(wfDefinition);
                    modWorkflow.WFWorkflows.AddRow(wfWorkflow);
                    wfWorkflow.Name = "Ręczny wniosek operatora enova365";
                    wfWorkflow.IsClosed = true;

                    WFWorkflow = wfWorkflow;

                    Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
                    Session.Verifiers.VerifyAllErrors();
                    // Stops the rest of the checks and the acceptance when no date is set.
                    if (Dzien == Date.Empty) return null;

                    Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
                    Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
                    Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
                    Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
                    Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
                    Session.Verifiers.VerifyAllErrors();

                    StatusWniosku = StatusWniosku.Zaakceptowany;
                    DataAkceptacji = Date.Today;
                    // Przelicz(true) overwrites the start with the end of the scheduled day. The
                    // hour the user entered is kept here and restored, and the second Przelicz
                    // then rebuilds the days from that hour. Example: an entered 10:00 stays 10:00
                    // even when the schedule ends at 16:00.
                    Time odGodzReczny = OdGodz;
                    Przelicz(true);
                    OdGodz = odGodzReczny;
                    Przelicz();

                    List<StrefaPracy> dodaneStrefy = new List<StrefaPracy>();
                    if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
                    {
                        dodaneStrefy.AddRange(AddDoba(Doba1));
                    }
                    if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
                    {
                        dodaneStrefy.AddRange(AddDoba(Doba2));
                    }

                    // Committed with CommitUI, unlike the action methods, which use Commit.
                    t.CommitUI();
                }
            }
            return null;
        }

        public object OnCommitted(Context cx)
        {
            return null;
        }

        public override string ToString()
        {
            return dorbenor.timetracking.Strings.Def_PodrozSluzbowa;
        }

    }

    /// <summary>
    /// Table class that holds the business-trip rows; PodrozeSluzboweGeneruj adds new requests to
    /// it.
    /// </summary>
    public class PodrSluzbowe : TimeTrackingModule.PodrozeSluzboweTable
    {
    }
}
