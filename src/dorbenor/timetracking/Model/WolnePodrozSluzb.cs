/*
 * Models a request whose approval writes time zones with the code "CWPS" into an employee's
 * work-day calendar, sized from a trip's start and end days. IloscDniOdbioruPodrozySluzbowej works
 * out the count ("0", "0,5", "1" or "2") from the planned day types and the trip type. The count
 * decides how AkcjaZaakceptuj, AkcjaZaakceptujZmiane and OnCommitting build zones. The half-day
 * path goes through Przelicz, which splits OdGodz/Czas into Doba1/Doba2, and then AddDoba. The
 * full-day paths use GetDzienPracy. Each workflow step pairs a Walidacja method with an Akcja
 * method. The Walidacja method runs verifiers. The Akcja method changes StatusWniosku inside a
 * Session.Logout(true) transaction and commits. Manual requests skip the workflow steps:
 * OnCommitting validates and accepts them in one go.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Workflow;

using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Core.Internal;
using Soneta.Tools;
using Soneta.Kalend.Zwolnienia;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Row of the WolnePodrozSluzb table. Each Akcja/Walidacja pair below implements one of the
    /// listed workflow interfaces. The shadowing properties further down wrap base columns so that
    /// editing one value resets the ones that depend on it.
    /// </summary>
    public class WolnePodrozSluzb : TimeTrackingModule.WolnePodrozSluzbRow,
        IWniosek,
        IWniosekStruktura,
        IWniosekBase,
        IKomentarz,
        IDokumentRozszerzony,
        IDokument,
        IWniosekAnulowanieBase,
        IWniosekStatus<Enums.StatusWniosku>,
        IWniosekPracownik,
        IWniosekKierownik,
        IWniosekDodatkowyKierownik,
        IWniosekStrukutraZmiana,
        IWniosekZmianaBase,
        IWniosekKierownikList,
        IDoba<WolnePodrozSluzb>,
        Soneta.Business.UI.ICommittable,
        IWniosekUsuniecie,
        IWniosekAkceptacja,
        IWniosekWalidacjaPage,
        IWniosekDoAkceptacji,
        IWniosekOdzucenie,
        IWniosekAkceptacjaWalidacja,
        IWniosekDoAkceptacjiWalidacja,
        IWniosekOdzucenieWalidacja,
        IWniosekKierownikEditable,
        IWniosekAnulowanieDoAkceptacji,
        IWniosekAnulowanieAkceptacja,
        IWniosekAnulowanieOdrzuc,
        IWniosekAnulowanieDoAkceptacjiWalidacja,
        IWniosekAnulowanieAkceptacjaWalidacja,
        IWniosekAnulowanieOdrzucWalidacja,
        IWniosekZmiana,
        IWniosekZmianaWalidacja,
        IWniosekDoAkceptacjiZmiana,
        IWniosekDoAkceptacjiZmianayWalidacja,
        IWniosekOdrzucenieZmiana,
        IWniosekOdrzucenieZmianaWalidacja
    {
        /// <summary>
        /// Used when the business layer creates the row object for existing data; it does no
        /// initialisation of its own.
        /// </summary>
        public WolnePodrozSluzb(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// Kierownik is resolved from this row, so it relies on the Pracownik set by the base
        /// constructor. The reczny flag later drives WniosekIsReadOnly and whether OnCommitting
        /// accepts the request itself.
        /// </summary>
        public WolnePodrozSluzb(dorbenor.timetracking.Core.DefWniosku definicja, Pracownik pracownik, bool reczny = false) : base(definicja, pracownik)
        {
            Kierownik = WniosekExtensions.GetKierownik(this);
            WniosekReczny = reczny;
        }
        #region protected override OnEvents
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = Enums.StatusWniosku.ToDo;
            this.RecalcNumber();

            base.OnAdded();
        }
        #endregion
        #region Wroflow Mehthods       
        /// <summary>
        /// Entry point used by a workflow. It finds the request definition bound to the workflow's
        /// definition and throws a translated error if there is none. It then adds the new row to
        /// the table and links it back to the workflow.
        /// </summary>
        public static IRow PodrozeSluzboweGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            TimeTrackingModule tt = TimeTrackingModule.GetInstance(workflow.Session);
            var definicja = dorbenor.timetracking.Core.StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session);
            var def = ((dorbenor.timetracking.Core.TimeTrackingCoreModule.DefWnioskuTable)definicja.DefWnioski).WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (def == null) throw new Exception(CoreTools.Translate("Brak definicji wniosku: (CWPS) - WolnePodrozSluzb"));
            var wns = new WolnePodrozSluzb(def, pracownik);
            tt.WolnePodrSluzb.AddRow(wns);
            wns.WFWorkflow = workflow;
            return wns;
        }
        #endregion

        #region IDokument
        /// <summary>
        /// Explicit IDokument implementation exposing the row's own request definition.
        /// </summary>
        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }
        public string IDokumentNumerPelny { get { return Numer.NumerPelny; } }
        #endregion
        #region IWniosek msthods
        public string DataOkresWniosek { get { return Dzien.ToString(); } }
        /// <summary>
        /// Fixed header texts, in Polish and English, used as the addressee line of the request.
        /// </summary>
        public string TypNaglowka { get { return "Pracowniku"; } }
        public string TypNaglowkaEn { get { return "Employee"; } }
        public string Nazwa { get { return WniosekBaseExtensions.Nazwa(this); } }
        public string NazwaEn { get { return WniosekBaseExtensions.NazwaEn(this); } }
        public string MailStatus { get { return WniosekBaseExtensions.MailStatus(this); } }
        public string AdresUrl { get { return WniosekBaseExtensions.AdresUrl(this); } }

        /// <summary>
        /// Text for notifications built from the day count. "0,5" and "1" map directly. "2" drops
        /// to the one-day text when no second day was chosen. Any other value, including "0", gives
        /// an empty string.
        /// </summary>
        public string IloscDniNotyfikacja
        {
            get
            {
                if (this.IloscDniOdbioruPodrozySluzbowej == "0,5") return "0,5 dnia";
                else if (this.IloscDniOdbioruPodrozySluzbowej == "1") return "1 dzień";
                else if (this.IloscDniOdbioruPodrozySluzbowej == "2")
                {
                    if (this.DzienDrugiOdbioru == Date.Empty) return "1 dzień";
                    else return "2 dni";
                }
                else return "";
            }
        }
        /// <summary>
        /// English counterpart of IloscDniNotyfikacja with the same mapping and the same fallback
        /// when DzienDrugiOdbioru is empty.
        /// </summary>
        public string IloscDniNotyfikacjaEN
        {
            get
            {
                if (this.IloscDniOdbioruPodrozySluzbowej == "0,5") return "0,5 day";
                else if (this.IloscDniOdbioruPodrozySluzbowej == "1") return "1 day";
                else if (this.IloscDniOdbioruPodrozySluzbowej == "2")
                {
                    if (this.DzienDrugiOdbioru == Date.Empty) return "1 day";
                    else return "2 days";
                }
                else return "";
            }
        }
        public string DataPierwszegoDniaObioru { get { return Dzien.ToString(); } }
        /// <summary>
        /// Returns the second day with a "; " prefix so it can be appended straight after
        /// DataPierwszegoDniaObioru. It returns an empty string when no second day is set.
        /// </summary>
        public string DataDrugiegoDniaObioru
        {
            get
            {
                if (DzienDrugiOdbioru != Date.Empty) return "; " + DzienDrugiOdbioru.ToString();
                else return "";
            }
        }

        #endregion

        #region Doby
        /// <summary>
        /// Caches of the last value read from or written to the base columns. The start and end
        /// setters compare against these caches rather than the columns, so each check sees the
        /// value last read or written through these properties.
        /// </summary>
        private Date _dzienRozpoczeciaPodrozy;
        private Date _dzienZakonczeniaPodrozy;
        /// <summary>
        /// Besides caching, _dzien is used by the Dzien getter to notice that base.Dzien was
        /// changed elsewhere, and by Przelicz as the day to split.
        /// </summary>
        private Date _dzien;
        private Time _odGodz;
        private Time _czas;

        /// <summary>
        /// Filled only by Przelicz. Doba1 holds the earlier calendar day and Doba2 the overflow
        /// day, or null when the period fits in one day.
        /// </summary>
        public dorbenor.timetracking.Helper.Doba<WolnePodrozSluzb> Doba1 { get; private set; }
        public dorbenor.timetracking.Helper.Doba<WolnePodrozSluzb> Doba2 { get; private set; }

        #endregion

        /// <summary>
        /// Changing the trip type can change the day count, so any assignment clears
        /// DzienDrugiOdbioru, even one with the same value. OdGodz is cleared only on a switch from
        /// Calodzieny to Czesc.
        /// </summary>
        public new TypPodrozySluzbowej TypPodrozySluzbowej
        {
            get { return base.TypPodrozySluzbowej; }
            set
            {
                if (base.TypPodrozySluzbowej == TypPodrozySluzbowej.Calodzieny && value == TypPodrozySluzbowej.Czesc) base.OdGodz = Time.Empty;
                this.DzienDrugiOdbioru = Date.Empty;
                base.TypPodrozySluzbowej = value;
            }
        }
        /// <summary>
        /// Getter refreshes the cache from the column. The setter keeps start no later than end: if
        /// the new start is past a non-empty cached end, the end column is moved to the same day.
        /// For example, end on day 10 and new start on day 12 gives end day 12. It writes through
        /// base, skipping the end setter's check. OdGodz and the second day are then cleared
        /// because the day count may differ.
        /// </summary>
        public new Date DzienRozpoczeciaPodrozy
        {
            get
            {
                _dzienRozpoczeciaPodrozy = base.DzienRozpoczeciaPodrozy;
                return _dzienRozpoczeciaPodrozy;
            }
            set
            {
                if (value > _dzienZakonczeniaPodrozy && _dzienZakonczeniaPodrozy != Date.Empty) base.DzienZakonczeniaPodrozy = value;
                _dzienRozpoczeciaPodrozy = value;
                base.DzienRozpoczeciaPodrozy = value;
                base.OdGodz = Time.Empty;
                this.DzienDrugiOdbioru = Date.Empty;
            }
        }
        /// <summary>
        /// Setter throws when a non-empty end falls before the cached non-empty start. An empty end
        /// is always accepted. Because the day count or the half-day length may change, OdGodz,
        /// Czas and DzienDrugiOdbioru are cleared.
        /// </summary>
        public new Date DzienZakonczeniaPodrozy
        {
            get
            {
                _dzienZakonczeniaPodrozy = base.DzienZakonczeniaPodrozy;
                return _dzienZakonczeniaPodrozy;
            }
            set
            {
                if (value != Date.Empty && value < _dzienRozpoczeciaPodrozy && _dzienRozpoczeciaPodrozy != Date.Empty)
                    throw new Exception(CoreTools.Translate("Data zakończenia podróży służbowej musi kończyć się po data rozpoczęcia podrózy służbowej"));
                _dzienZakonczeniaPodrozy = value;
                base.DzienZakonczeniaPodrozy = value;
                base.OdGodz = Time.Empty;
                base.Czas = Time.Empty;
                this.DzienDrugiOdbioru = Date.Empty;
            }
        }
        /// <summary>
        /// Getter: when base.Dzien differs from the cache, the cache is updated and Przelicz runs,
        /// so Doba1/Doba2 follow edits made outside this property.
        /// </summary>
        public new Date Dzien
        {
            get
            {
                if (_dzien != base.Dzien)
                {
                    _dzien = base.Dzien;
                    Przelicz();
                }
                return _dzien;
            }
            // Setter ignores Date.Empty. For a half-day count, Czas is set to half the planned
            // time of the new day. For example, a planned 8:00 gives Czas 4:00. Przelicz runs
            // before Czas is set, so Doba1/Doba2 still reflect the earlier Czas until the next
            // Przelicz.
            set
            {
                if (value != Date.Empty)
                {
                    this._dzien = value;
                    base.Dzien = _dzien;
                    Przelicz(true);
                    if (IloscDniOdbioruPodrozySluzbowej == "0,5")
                    {
                        var dzienKalend = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(this.Pracownik, this.Dzien);
                        base.Czas = dzienKalend.Czas / 2;
                    }
                }
            }
        }
        /// <summary>
        /// Plain pass-through to the column that also keeps _odGodz in step; unlike the date
        /// setters it clears nothing.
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
                this._odGodz = value;
                base.OdGodz = value;
            }
        }
        /// <summary>
        /// Plain pass-through to the column that keeps _czas in step.
        /// </summary>
        public new Time Czas
        {
            get
            {
                _czas = base.Czas;
                return _czas;
            }
            set
            {
                this._czas = value;
                base.Czas = value;
            }
        }
        /// <summary>
        /// Recomputed on every read from the plan days of the trip's start and end. It gives "0"
        /// when either plan day is missing or both are working days. With Calodzieny, two
        /// non-working days give "1" and one gives "0,5". Any other type doubles that: two give "2"
        /// and one gives "1". For example, a Calodzieny trip starting on a non-working Saturday and
        /// ending on a working Monday gives "0,5".
        /// </summary>
        public String IloscDniOdbioruPodrozySluzbowej
        {
            get
            {
                var dzienRozpoczecia = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(this.Pracownik, this.DzienRozpoczeciaPodrozy);
                var dzienZakonczenia = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(this.Pracownik, this.DzienZakonczeniaPodrozy);

                if (dzienRozpoczecia == null || dzienZakonczenia == null) return "0";
                if (dzienRozpoczecia.Definicja.Typ == TypDnia.Pracy && dzienZakonczenia.Definicja.Typ == TypDnia.Pracy) return "0";

                if (this.TypPodrozySluzbowej == TypPodrozySluzbowej.Calodzieny)
                {
                    if (dzienRozpoczecia.Definicja.Typ != TypDnia.Pracy && dzienZakonczenia.Definicja.Typ != TypDnia.Pracy) return "1";
                    else return "0,5";
                }
                else
                {
                    if (dzienRozpoczecia.Definicja.Typ != TypDnia.Pracy && dzienZakonczenia.Definicja.Typ != TypDnia.Pracy) return "2";
                    else return "1";
                }
            }
        }
        /// <summary>
        /// Adds at most one "CWPS" zone for one doba to the employee's work day and returns it in
        /// an array. An empty array means nothing was added.
        /// </summary>
        private StrefaPracy[] AddDoba(Doba<WolnePodrozSluzb> doba)
        {
            var strefyy = new List<StrefaPracy>();
            var tt = TimeTrackingModule.GetInstance(this.Session);
            Time czas = doba.Czas;
            Time from = doba.CzasDoba.From;

            // Employment on the doba's date is required; a missing employment period throws the
            // resource error before anything is written.
            if (doba.Pracownik[doba.Data] == null) throw new Exception(Strings.Ver_OkresZatrudnienia);

            var dzien = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);
            // A doba with zero time produces no zone, and the work day is not looked up or
            // created.
            if (czas == Time.Zero) return strefyy.ToArray();

            KadryModule modu = KadryModule.GetInstance(this.Session);
            var view = modu.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
            view.Condition &= new FieldCondition.Equal("Data", doba.Data);
            var dzienpracy = view.GetFirst();
            // With no work day for that date yet, one is created and seeded with every zone of the
            // plan day, so the new "CWPS" zone sits beside the planned hours.
            if (dzienpracy == null)
            {
                var dzienpracynew = new DzienPracy(doba.Pracownik, doba.Data);
                modu.Kalend.DniPracy.AddRow(dzienpracynew);
                dzienpracy = dzienpracynew;
                foreach (Soneta.Kalend.Dzien.Strefa item in dzien)
                {
                    DzienPracyHelper.DodajStrefe(dzienpracy, item.Definicja.Kod, item.Czas, item.OdGodziny, null, 0);
                }
            }
            else
            {
                foreach (var item in dzienpracy.Strefy)
                {
                    // If any zone of an existing work day is already linked to this request,
                    // nothing more is added. This keeps a repeated acceptance from doubling the
                    // zone.
                    if (tt.WnioskiStrefy.WgStrefaWolnePodrozSluzb[item, this].Count > 0) return strefyy.ToArray();
                }
            }

            if (doba.CzasDoba.Time == Time.Zero) return strefyy.ToArray();
            // The zone starts at the doba's From time and lasts its Time. The WniosekStrefa link
            // ties it to this request, which AkcjaZaakceptujZmiane later follows to delete it.
            var strefa = DzienPracyHelper.DodajStrefe(dzienpracy, "CWPS", doba.CzasDoba.Time, doba.CzasDoba.From, null, 0);
            WniosekStrefa.AddWnioskeStrefa(strefa, this);
            strefyy.Add(strefa);

            return strefyy.ToArray();
        }
        /// <summary>
        /// Builds a doba from OdGodz and Czas on _dzien. The day start comes from
        /// PoczatekDobyPracowniczej for OdGodzDay. Przekroczenie24 gives the part that runs past 24
        /// hours. When the doba's date is later than the overflow's date, the overflow becomes
        /// Doba1 and the doba becomes Doba2. Otherwise the doba is Doba1 and the overflow, possibly
        /// null, is Doba2.
        /// </summary>
        public void Przelicz(bool save = false, bool przeliczAkca = false)
        {
            // An empty cache is refilled through the Dzien getter, which syncs from the column.
            if (this._dzien == Date.Empty) _dzien = this.Dzien;
            var fromTime = new Soneta.Kalend.FromTime(this.OdGodz, this.Czas);
            var doba = new Doba<WolnePodrozSluzb>(this, this._dzien, dorbenor.timetracking.Helper.DzienPracyHelper.PoczatekDobyPracowniczej(this.Session, this.Pracownik, this._dzien, this.OdGodzDay), this.Pracownik, fromTime, null, null, false);
            var przekroczenie = doba.Przekroczenie24(fromTime);
            if (doba.Data > przekroczenie?.Data)
            {
                this.Doba1 = przekroczenie;
                this.Doba2 = doba;
            }
            else
            {
                this.Doba1 = doba;
                this.Doba2 = przekroczenie;
            }
        }
        /// <summary>
        /// Returns the employee's work day for the date, creating it and copying the plan day's
        /// zones when it does not exist. Unlike AddDoba, it checks neither employment nor existing
        /// links.
        /// </summary>
        public DzienPracy GetDzienPracy(Date date)
        {
            var dzien = dorbenor.timetracking.Helper.DzienPracyHelper.Dzien(this.Pracownik, date);
            KadryModule modu = KadryModule.GetInstance(this.Session);
            var view = modu.Kalend.DniPracy.WgPracownik[this.Pracownik].CreateView();
            view.Condition &= new FieldCondition.Equal("Data", date);
            var dzienpracy = view.GetFirst();
            if (dzienpracy == null)
            {
                var dzienpracynew = new DzienPracy(this.Pracownik, date);
                modu.Kalend.DniPracy.AddRow(dzienpracynew);
                dzienpracy = dzienpracynew;
                foreach (Soneta.Kalend.Dzien.Strefa item in dzien)
                {
                    DzienPracyHelper.DodajStrefe(dzienpracy, item.Definicja.Kod, item.Czas, item.OdGodziny, null, 0);
                }
                return dzienpracy;
            }
            else return dzienpracy;
        }
        #region DorbenorTimeTracking properties
        public bool WniosekZmianaKierownik { get; set; }
        /// <summary>
        /// Only manual requests can be edited directly; rows created through a workflow are
        /// read-only here.
        /// </summary>
        public bool WniosekIsReadOnly { get { return !WniosekReczny; } }
        public bool WniosekReczny { get; set; }
        /// <summary>
        /// The start hour matters only for half-day requests, which AddDoba places by OdGodz.
        /// </summary>
        public bool IsVisibilityOdGodz { get { return this.IloscDniOdbioruPodrozySluzbowej == "0,5"; } }
        /// <summary>
        /// A second day can be picked only when the count is "2".
        /// </summary>
        public bool IsVisibilityDzienDrugiOdbioru { get { return this.IloscDniOdbioruPodrozySluzbowej == "2"; } }
        public string TrescOswiadczenia { get { return this.Definicja.TrescOswiadczenia; } }
        /// <summary>
        /// Latest allowed day is 30 days after the trip end. With no end date it is Date.Empty.
        /// </summary>
        public Date MaksDzienOdbioru
        {
            get
            {
                if (this.DzienZakonczeniaPodrozy != Date.Empty) return this.DzienZakonczeniaPodrozy.AddDays(30);
                else return Date.Empty;
            }
        }
        #endregion

        #region IWniosekKierownik

        public object GetListKierownik()
        {
            return WniosekExtensions.GetListKierownikEx(this);
        }

        public List<ITaskUser> GetTaskKierownik()
        {
            return dorbenor.timetracking.core.Interface.Base.WniosekExtensions.GetTaskKierownikZmianaExList(this);
        }

        public object GetListAnulowanieKierownik()
        {
            return WniosekExtensions.GetListAnulowanieKierownikEx(this);
        }

        /// <summary>
        /// Uses the same manager list as GetListKierownik.
        /// </summary>
        public object GetListZmianaKierownik()
        {
            return WniosekExtensions.GetListKierownikEx(this);
        }
        #endregion

        #region IWniosekKierownikEditable
        public Pracownik Akceptujący { get { return WniosekBaseExtensions.Akceptujący(this); } }
        public Pracownik KierownikPodwojnaAkceptacja { get { return this.GetKierownikPodwojnaAkceptacja(); } }
        /// <summary>
        /// The approver is shown only once the request has left every to-do status: new,
        /// cancellation or change.
        /// </summary>
        public bool IsVisibilityAkceptujący
        {
            get
            {
                return StatusWniosku != Enums.StatusWniosku.ToDo && StatusWniosku != Enums.StatusWniosku.Cancellation_ToDo &&
                    StatusWniosku != Enums.StatusWniosku.ToDo_Change;
            }
        }
        #endregion

        public bool IsReadOnlyPowod { get { return this.StatusWniosku == Enums.StatusWniosku.ToDo ? false : true; } }

        #region Actions
        #region DoAkceptacji
        /// <summary>
        /// Submitting: status, comment and ZmianaWniosek are written in one transaction and
        /// committed together by t.Commit.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Waiting;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// Runs the verifiers already queued in the session. The comment verifier is added only
        /// when the definition demands a comment on submission.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            this.Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzDoAkceptacji)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
            this.Session.Verifiers.VerifyAllErrors();
        }
        #endregion
        #region ZaakceptujPage 
        /// <summary>
        /// Validation before acceptance. The request's own field verifiers run first, then one hour
        /// verifier. The hour verifier checks the daily norm when no DayStartHour is set for the
        /// employee on Dzien, and the start hour otherwise. After that, conflicts with other
        /// requests are checked on the start day, the end day, the default day and the second day.
        /// Last come registration and closed-period verifiers.
        /// </summary>
        public void WalidacjaZaakceptujPage()
        {
            this.Session.Verifiers.Add(new OswiadczeniePodrozySluzbowej(this));
            this.Session.Verifiers.Add(new DataRozpoczeciaZakonczeniaPodrozySluzbowej(this));
            this.Session.Verifiers.Add(new DzienPierwszyOdbiorPodrozySluzbowej(this));
            this.Session.Verifiers.Add(new DzienDrugiOdbiorPodrozySluzbowej(this));
            this.Session.Verifiers.Add(new OkresZatrudnieniaPodrozySluzbowej(this));
            this.Session.Verifiers.Add(new OdGodzOdbioruPodrozySluzbowej(this));
            this.Session.Verifiers.Add(new DzienDrugiPustyOdbiorPodrozySluzbowej(this));
            this.Session.Verifiers.Add(new IloscDniWolnychPodrozySluzbowej(this));
            this.Session.Verifiers.VerifyAllErrors();
            if (DayStartHour.GetDaySH(this.Pracownik, this.Dzien) == null)
            {
                this.Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
            else
            {
                this.Session.Verifiers.Add(new OdGodzStartHourVerifier<WolnePodrozSluzb>(this));
                this.Session.Verifiers.VerifyAllErrors();
            }

            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this, this.DzienRozpoczeciaPodrozy);
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this, this.DzienZakonczeniaPodrozy);
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this, this.DzienDrugiOdbioru);
            GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);

            GlobalVerificators.IstniejeWniosekCzasWolnyPodrozSluzbowa(this);
            GlobalVerificators.IstniejeWniosekCzasWolnyDzienDrugiPodrozSluzbowa(this);

            this.Session.Verifiers.Add(new IstniejeRejestracjaWniosekNieobecnosc(this));
            this.Session.Verifiers.Add(new PodrozSluzbowaZamknietyOkresVerifier(this));

            this.Session.Verifiers.VerifyAllErrors();
        }
        #endregion
        #region Akceptuj
        /// <summary>
        /// Accepting sets status and acceptance date, then writes zones by the day count. "0,5"
        /// splits OdGodz/Czas through Przelicz and AddDoba. "1" adds the whole planned time of
        /// Dzien from Time.Zero. "2" adds that for Dzien and, when set, for DzienDrugiOdbioru. "0"
        /// adds no zone.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Accepted;
                this.KomentarzSave();
                this.ZmianaWniosek();
                this.DataAkceptacji = Date.Today;
                var strefy = new List<StrefaPracy>();
                if (this.IloscDniOdbioruPodrozySluzbowej == "0,5")
                {
                    // Przelicz refreshes Doba1/Doba2 from the current OdGodz and Czas before they
                    // are turned into zones.
                    this.Przelicz(true);
                    if (this.Doba1 != null && !Time.IsEmptyOrZero(this.Doba1.Czas)) strefy.AddRange(this.AddDoba(this.Doba1));
                    if (this.Doba2 != null && !Time.IsEmptyOrZero(this.Doba2.Czas)) strefy.AddRange(this.AddDoba(this.Doba2));
                }
                else if (this.IloscDniOdbioruPodrozySluzbowej == "1")
                {
                    // A plan day must exist for Dzien because its Czas is read directly. The zone
                    // covers the full planned time of that day.
                    var czas = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;
                    WniosekStrefa.AddWnioskeStrefa(dorbenor.timetracking.Helper.DzienPracyHelper.DodajStrefe(GetDzienPracy(Dzien), "CWPS", czas, Time.Zero, null, 0), this);
                }
                else if (this.IloscDniOdbioruPodrozySluzbowej == "2")
                {
                    var czas = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;
                    WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(GetDzienPracy(Dzien), "CWPS", czas, Time.Zero, null, 0), this);
                    if (this.DzienDrugiOdbioru != Date.Empty)
                    {
                        var dzienPracy = GetDzienPracy(this.DzienDrugiOdbioru);
                        var czasDrugi = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, DzienDrugiOdbioru).Czas;
                        WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(dzienPracy, "CWPS", czasDrugi, Time.Zero, null, 0), this);
                    }
                }
                t.Commit();
            }
        }
        /// <summary>
        /// Acceptance checks the start date first. It also requires a comment when the definition's
        /// KomentarzAkceptacja flag is set.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            this.Session.Verifiers.Add(new DataRozpoczeciaAkceptacjaPodrozySluzbowej(this));
            this.Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzAkceptacja)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region Odrzuc
        /// <summary>
        /// Rejection only changes status and stores the comment; no zones are touched.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Rejected;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// Rejection needs only the optional comment check.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (this.Definicja.KomentarzOdrzuc)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region AnulowanieDoAkceptacji
        /// <summary>
        /// Puts the request into the cancellation queue; zones stay as they are until the
        /// cancellation is accepted.
        /// </summary>
        public void AkcjaAnulowanieDoAkceptacji()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Cancellation_Waiting;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// Cancellation is checked against closed periods before the optional comment check.
        /// </summary>
        public void WalidacjaAnulowanieDoAkceptacji()
        {
            this.Session.Verifiers.Add(new PodrozSluzbowaZamknietyOkresVerifier(this));
            this.Session.Verifiers.Add(new AnulowanieOkresZamknietyPodrozySluzbowej(this));
            this.Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzDoAkceptacjiAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region AnulowanieAkceptacja
        /// <summary>
        /// Accepting a cancellation keeps the linked zones but switches each to the "ACWPS"
        /// definition. ZmianaWniosek runs again after the switch.
        /// </summary>
        public void AkcjaAnulujAkceptacja()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Cancellation_Accepted;
                this.KomentarzSave();
                this.ZmianaWniosek();
                this.DataAnulowania = Date.Today;

                // The "ACWPS" definition is looked up before any zone is touched. When it is
                // missing, the exception leaves the transaction uncommitted.
                DefinicjaStrefy def = Soneta.Kalend.KalendModule.GetInstance(this.Session).DefinicjeStref.WgKodu["ACWPS"].CreateView().GetFirst();
                if (def == null) throw new Exception("Brak strefy anulowania o symbolu ACWPS");
                foreach (var item in this.NadgodzinyStrefa)
                {
                    item.StrefaPracy.Definicja = def;
                }
                this.ZmianaWniosek();

                t.Commit();
            }
        }
        /// <summary>
        /// Cancellation approval checks closed periods in both forms before the optional comment
        /// check.
        /// </summary>
        public void WalidacjaAnulowanieAkceptacja()
        {
            this.Session.Verifiers.Add(new PodrozSluzbowaAkceptacjaZamknietyOkresVerifier(this));
            this.Session.Verifiers.Add(new AnulowanieOkresZamknietyPodrozySluzbowej(this));
            this.Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzAkceptacjaAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region AnulowanieOdrzuc
        /// <summary>
        /// Rejecting a cancellation restores no zones because none were changed; only status and
        /// comment are saved.
        /// </summary>
        public void AkcjaAnulujOdrzuć()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Cancellation_Rejected;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        public void WalidacjaAnulowanieOdrzuc()
        {
            if (this.Definicja.KomentarzOdrzucAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region DoAkceptacjiZmiana
        /// <summary>
        /// Marks a changed request as waiting. The original values are expected to be kept in the
        /// *OriZmiana columns, which AkcjaOdrzucZmiane reads back.
        /// </summary>
        public void AkcjaDoAkceptacjiZmiana()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Waiting_Change;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        #endregion
        #region WalidacjaDoAkceptacjiZmiana
        /// <summary>
        /// A change is checked by DataZmianyPodrozySluzbowej. The comment rule reuses the
        /// KomentarzDoAkceptacji flag of the first submission.
        /// </summary>
        public void WalidacjaDoAkceptacjiZmiana()
        {
            this.Session.Verifiers.Add(new DataZmianyPodrozySluzbowej(this));
            this.Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzDoAkceptacji)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region AkcjaZaakceptujZmiane
        /// <summary>
        /// Accepting a change deletes every zone linked to this request together with its link. It
        /// then rebuilds the zones from the current values exactly as AkcjaZaakceptuj does, so the
        /// calendar matches the changed request.
        /// </summary>
        public void AkcjaZaakceptujZmiane()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Accepted_Change;

                var timeTracking = StaticsTimeTrackingModule.GetTimeTracking(this.Session);
                foreach (var item in timeTracking.WnioskiStrefy.WgWolnePodrozSluzb[this])
                {
                    // The zone is taken before its link row is deleted, since it is reached only
                    // through that link.
                    var strefa = item.StrefaPracy;
                    item.Delete();
                    strefa.Delete();
                }

                var strefy = new List<StrefaPracy>();
                if (this.IloscDniOdbioruPodrozySluzbowej == "0,5")
                {
                    this.Przelicz(true);
                    if (this.Doba1 != null && !Time.IsEmptyOrZero(this.Doba1.Czas)) strefy.AddRange(this.AddDoba(this.Doba1));
                    if (this.Doba2 != null && !Time.IsEmptyOrZero(this.Doba2.Czas)) strefy.AddRange(this.AddDoba(this.Doba2));
                }
                else if (this.IloscDniOdbioruPodrozySluzbowej == "1")
                {
                    var czas = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;
                    WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(GetDzienPracy(Dzien), "CWPS", czas, Time.Zero, null, 0), this);
                }
                else if (this.IloscDniOdbioruPodrozySluzbowej == "2")
                {
                    var czas = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;
                    WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(GetDzienPracy(Dzien), "CWPS", czas, Time.Zero, null, 0), this);
                    if (this.DzienDrugiOdbioru != Date.Empty)
                    {
                        var dzienPracy = GetDzienPracy(this.DzienDrugiOdbioru);
                        var czasDrugi = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, DzienDrugiOdbioru).Czas;
                        WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(dzienPracy, "CWPS", czasDrugi, Time.Zero, null, 0), this);
                    }
                }

                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        #endregion
        #region WalidacjaZaakceptujZmiane
        /// <summary>
        /// Change approval runs the same date check as submission, plus the acceptance comment
        /// rule.
        /// </summary>
        public void WalidacjaZaakceptujZmiane()
        {
            this.Session.Verifiers.Add(new DataZmianyPodrozySluzbowej(this));
            this.Session.Verifiers.VerifyAllErrors();
            if (this.Definicja.KomentarzAkceptacja)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region AkcjaOdrzucZmiane
        /// <summary>
        /// Rejecting a change copies every *OriZmiana value back. Dates, times and type go through
        /// base, so the overriding setters neither clear OdGodz, Czas or the second day nor throw
        /// on the order check. The type is restored through base after DzienDrugiOdbioru so the
        /// restored second day is not wiped.
        /// </summary>
        public void AkcjaOdrzucZmiane()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = Enums.StatusWniosku.Rejected_Change;

                base.DzienRozpoczeciaPodrozy = this.DzienRozpoczeciaPodrozyOriZmiana;
                base.DzienZakonczeniaPodrozy = this.DzienZakonczeniaPodrozyOriZmiana;
                base.Dzien = this.DzienOriZmiana;
                base.OdGodz = this.OdGodzOriZmiana;
                base.Czas = this.CzasOriZmiana;
                this.OdGodzDay = this.OdGodzDayOriZmiana;
                this.DzienDrugiOdbioru = this.DzienDrugiOdbioruOriZmiana;
                base.TypPodrozySluzbowej = this.TypPodrozySluzbowejOriZmiana;
                this.OkresRoliczeniowy = this.OkresRoliczeniowyOriZmiana;

                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        #endregion
        #region WalidacjaOdrzucZmiane
        /// <summary>
        /// Rejecting a change uses the same KomentarzOdrzuc flag as rejecting a new request.
        /// </summary>
        public void WalidacjaOdrzucZmiane()
        {
            if (this.Definicja.KomentarzOdrzuc)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region AkcjaUsuńOdrzuć
        /// <summary>
        /// Removes the request row itself inside its own committed transaction.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (var t = this.Session.Logout(true))
            {
                this.Delete();
                t.Commit();
            }
        }
        #endregion
        #endregion
        #region ICommittable
        /// <summary>
        /// For manual requests only, committing the row also validates and accepts it. A closed
        /// workflow is created from the definition with symbol "RW" and linked. If that definition
        /// is missing, the method returns null without validating or accepting. This runs on each
        /// commit while WniosekReczny is true.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (this.WniosekReczny)
            {
                using (var t = this.Session.Logout(true))
                {
                    {
                        WorkflowModule wf = WorkflowModule.GetInstance(this.Session);
                        Soneta.Workflow.Config.WFDefinition wfDef = wf.WFDefs.WgSymbolu["RW"];
                        if (wfDef == null) return null;
                        WFWorkflow row = new WFWorkflow(wfDef);
                        wf.WFWorkflows.AddRow(row);
                        row.Name = "Ręczny wniosek operatora enova365";
                        row.IsClosed = true;
                        WFWorkflow = row;

                        // Same field verifiers as WalidacjaZaakceptujPage, without
                        // IloscDniWolnychPodrozySluzbowej; the registration and closed-period
                        // verifiers are not added here either.
                        this.Session.Verifiers.Add(new OswiadczeniePodrozySluzbowej(this));
                        this.Session.Verifiers.Add(new DataRozpoczeciaZakonczeniaPodrozySluzbowej(this));
                        this.Session.Verifiers.Add(new DzienPierwszyOdbiorPodrozySluzbowej(this));
                        this.Session.Verifiers.Add(new DzienDrugiOdbiorPodrozySluzbowej(this));
                        this.Session.Verifiers.Add(new OkresZatrudnieniaPodrozySluzbowej(this));
                        this.Session.Verifiers.Add(new OdGodzOdbioruPodrozySluzbowej(this));
                        this.Session.Verifiers.Add(new DzienDrugiPustyOdbiorPodrozySluzbowej(this));
                        this.Session.Verifiers.VerifyAllErrors();
                        if (DayStartHour.GetDaySH(this.Pracownik, this.Dzien) == null)
                        {
                            this.Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));
                            this.Session.Verifiers.VerifyAllErrors();
                        }
                        else
                        {
                            this.Session.Verifiers.Add(new OdGodzStartHourVerifier<WolnePodrozSluzb>(this));
                            this.Session.Verifiers.VerifyAllErrors();
                        }

                        GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this, this.DzienRozpoczeciaPodrozy);
                        GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this, this.DzienZakonczeniaPodrozy);
                        GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
                        GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this, this.DzienDrugiOdbioru);
                        GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);

                        GlobalVerificators.IstniejeWniosekCzasWolnyPodrozSluzbowa(this);
                        GlobalVerificators.IstniejeWniosekCzasWolnyDzienDrugiPodrozSluzbowa(this);

                        this.Session.Verifiers.VerifyAllErrors();

                        // ********************* ZAAKCEPTUJ ********************* //
                        this.StatusWniosku = Enums.StatusWniosku.Accepted;
                        // Acceptance mirrors AkcjaZaakceptuj but saves no comment and skips
                        // ZmianaWniosek. Zones are written by the same day-count rules.
                        this.DataAkceptacji = Date.Today;
                        var strefy = new List<StrefaPracy>();
                        if (this.IloscDniOdbioruPodrozySluzbowej == "0,5")
                        {
                            this.Przelicz(true);
                            if (this.Doba1 != null && !Time.IsEmptyOrZero(this.Doba1.Czas)) strefy.AddRange(this.AddDoba(this.Doba1));
                            if (this.Doba2 != null && !Time.IsEmptyOrZero(this.Doba2.Czas)) strefy.AddRange(this.AddDoba(this.Doba2));
                        }
                        else if (this.IloscDniOdbioruPodrozySluzbowej == "1")
                        {
                            var czas = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;
                            WniosekStrefa.AddWnioskeStrefa(dorbenor.timetracking.Helper.DzienPracyHelper.DodajStrefe(GetDzienPracy(Dzien), "CWPS", czas, Time.Zero, null, 0), this);
                        }
                        else if (this.IloscDniOdbioruPodrozySluzbowej == "2")
                        {
                            var czas = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;
                            WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(GetDzienPracy(Dzien), "CWPS", czas, Time.Zero, null, 0), this);
                            if (this.DzienDrugiOdbioru != Date.Empty)
                            {
                                var dzienPracy = GetDzienPracy(this.DzienDrugiOdbioru);
                                var czasDrugi = dorbenor.timetracking.Helper.DzienHelper.GetDzienPlanu(Pracownik, DzienDrugiOdbioru).Czas;
                                WniosekStrefa.AddWnioskeStrefa(DzienPracyHelper.DodajStrefe(dzienPracy, "CWPS", czasDrugi, Time.Zero, null, 0), this);
                            }
                        }
                        // Commits through CommitUI rather than Commit, the only place in this
                        // class that does.
                        t.CommitUI();
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Nothing is done after commit.
        /// </summary>
        public object OnCommitted(Context cx) { return null; }
        #endregion
        #region ToString
        /// <summary>
        /// Always returns the same resource string, whatever the request holds.
        /// </summary>
        public override string ToString()
        {
            return Strings.Def_PodrozSluzbowaDni; ;
        }
        #endregion

    }
}
