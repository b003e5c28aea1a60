/*
 * Stores a manager-side request for taking back overtime for one employee on one day, as a row in
 * the TimeTrackingModule table `OdbNadgodzinKier`. The `Walidacja*` methods add verifiers to the
 * session and run them in stages, and the matching `Akcja*` methods change the status inside a
 * logged-out transaction. When the request is accepted, `Przelicz` rebuilds `Doba1` from the row's
 * fields, and `AddDoba` then writes an "ONG" work zone into the employee's `DzienPracy`, so
 * `Przelicz` must run before `AddDoba`. The property setters write through to the base row and
 * call `Przelicz`. Manual requests (`WniosekReczny`) are accepted when the row is committed, under
 * a closed workflow.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.KadryPlace.UI.DayStartHours;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using System.ComponentModel;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.Model
{

    /// <summary>
    /// The `new` properties further down hide the generated base-row properties so that every edit
    /// of `Pracownik`, `Dzien`, `OdGodz`, `Czas`, `CzasKiero` or `TypOdbioru` goes through
    /// recalculation.
    /// </summary>
    public class OdbiorNadgodzinKierownik : TimeTrackingModule.OdbiorNadgodzinKierownikRow, IWniosek, IWniosekAkceptacja, IKomentarz,
        IWniosekDoAkceptacji, IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie,
        IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja,
        IWniosekOdzucenieWalidacja, IDoba<OdbiorNadgodzinKierownik>, IOdbior, INotifyPropertyChanged, ICommittable
    {
        #region Properties

        /// <summary>
        /// Cached copies of the base-row values; only `_dzien` and `_pracownik` are compared with
        /// the base in the getters to spot changes made outside these setters.
        /// </summary>
        private Date _dzien;
        private Time _odGodz;
        private Time _czas;
        private Time _czasKiero;
        private TypOdbioru _typOdbioru;
        private Pracownik _pracownik;

        /// <summary>
        /// Get-only and assigned only by the definition constructor, so rows created through
        /// `RowCreator` always have false here.
        /// </summary>
        public bool WniosekReczny { get; }

        #endregion

        #region Constructor

        public OdbiorNadgodzinKierownik(RowCreator creator) :
            base(creator)
        {
        }

        /// <summary>
        /// The `reczny` flag decides whether `OnCommitting` accepts the request by itself and
        /// whether `WniosekIsReadOnly` is false.
        /// </summary>
        public OdbiorNadgodzinKierownik(DefWniosku definicja, Pracownik kierownik, bool reczny = false) : base(definicja,
            kierownik)
        {
            WniosekReczny = reczny;
        }

        /// <summary>
        /// Sets the request date, the initial status and the number before handing over to the
        /// base, so the base sees a fully numbered row.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = StatusWniosku.Nowy;
            this.RecalcNumber();
            base.OnAdded();
        }

        #endregion
        
        /// <summary>
        /// Resolves the request definition from the workflow's definition and throws when none is
        /// registered; `WFWorkflow` is assigned only after the row has been added to the table.
        /// </summary>
        public static IRow OdbiorNadgodzinKierownikGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var tt = TimeTrackingModule.GetInstance(workflow.Session);
            var def = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[
                workflow.WorkflowDefinition];
            if (def is null)
                throw new Exception("Brak definicji wniosku: (ONK) - OdbiorNadgodzinKierownik");

            var wniosek = new OdbiorNadgodzinKierownik(def, pracownik);
            tt.OdbNadgodzinKier.AddRow(wniosek);
            wniosek.WFWorkflow = workflow;
            return wniosek;
        }

        #region IDokument

        IDefinicjaDokumentu IDokument.Definicja => Definicja;

        public string IDokumentNumerPelny => Numer.NumerPelny;

        /// <summary>
        /// Goes through the overriding `Dzien` getter, which can trigger `Przelicz` if the base
        /// value changed since the last read.
        /// </summary>
        public string DataOkresWniosek => Dzien.ToString();

        #region Etykiety

        public string TypNaglowka => "Pracowniku";
        public string TypNaglowkaEn => "Employee";
        public string Nazwa => this.Nazwa();
        public string NazwaEn => this.NazwaEn();

        #endregion

        #endregion

        #region IWniosek


        public object GetListPracownik()
        {
            return new Wniosek<OdbiorNadgodzinKierownik>(this).GetPodwładni();
        }

        public Pracownik Akceptujący => this.Akceptujący();

        public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// The approver is shown for every status except new and cancelled requests.
        /// </summary>
        public bool IsVisibilityAkceptujący => StatusWniosku is not (StatusWniosku.Nowy or StatusWniosku.Anulowany);
        #endregion

        #region IWniosekDoAkceptacji

        /// <summary>
        /// A comment is required only when the definition asks for one on submission; otherwise the
        /// method does nothing.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            if (!Definicja.KomentarzDoAkceptacji) return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region IWniosekDoAkceptacjiWalidacja

        /// <summary>
        /// Validation runs in stages: basic checks first, then checks that need both a day and an
        /// employee, then either the daily-norm check or the day-start-hour check, and finally the
        /// overlap checks.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.Add(new WniosekDlaPracownikaZadaniowegoVerifier(this));
            Session.Verifiers.Add(new OdbiorTypOdbioruEmptyVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.VerifyAllErrors();

            // The remaining verifiers read the employee's calendar for `Dzien`, so they are
            // skipped when either value is missing.
            if (Dzien == Date.Empty) return;
            if (Pracownik is null) return;


            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new OdGodzOdbiorVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasZeroOdbiorVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.Add(new CzasWielokrotnoscOdbKierVerifier(this));
            Session.Verifiers.Add(new OdbiorCzasMiesciSieNormieVerifier(this));
            Session.Verifiers.Add(new OdbiorWdniuWiekszyOdNormyVerifier(this));
            Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.Add(new OdbieraneDniZeroVerifier<OdbiorNadgodzinKierownik>(this));

            Session.Verifiers.VerifyAllErrors();

            // When the employee has no day-start-hour entry for this date, the time is checked
            // against the daily norm; otherwise the start hour is checked against that entry.
            if (DayStartHour.GetDaySH(Pracownik, Dzien) is null)
            {
                Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            else
            {
                Session.Verifiers.Add(new OdGodzStartHourVerifier<OdbiorNadgodzinKierownik>(this));
                Session.Verifiers.VerifyAllErrors();
            }

            // `&&` binds tighter than `||`, so this returns when an hourly pickup has an empty or
            // zero `Czas`, or whenever `OdGodz` is empty, whatever the type is.
            if (TypOdbioru == TypOdbioru.Godziny && Time.IsEmptyOrZero(Czas) || Time.Empty == OdGodz) return;

            #region IstniejeWniosekVerifier

            //dwie wersje weryfikatorow IstniejeWniosek => jedna uwzględnia godziny, druga nie
            if (OdbieraneDni == 0)
            {
                GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
                GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
                GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
            }
            else
            {
                GlobalVerificators.IstniejeWniosekNieobecnoscVerifier(this);
                GlobalVerificators.IstniejeWniosek(this);
            }

            #endregion

            // The commission comment is checked last, only when the definition requires it on
            // submission.
            if (Definicja.KomentarzDoAkceptacji)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

            Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region IWniosekAkceptacja

        /// <summary>
        /// Runs in one logged-out transaction: status, comment and acceptance date first, then
        /// `Przelicz(true)` rebuilds `Doba1` and stores the settlement period, then `AddDoba`
        /// writes the work zone; `Przelicz` always sets `Doba2` to null, so only `Doba1` can add
        /// zones.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using var t = Session.Logout(true);
            StatusWniosku = StatusWniosku.Zaakceptowany;
            this.KomentarzSave();
            DataAkceptacji = Date.Today;
            Przelicz(true);
            var listaStref = new List<StrefaPracy>();

            if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas)) listaStref.AddRange(AddDoba(Doba1));
            if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas)) listaStref.AddRange(AddDoba(Doba2));

            this.ZmianaWniosek();
            t.Commit();
        }

        #endregion

        #region IWniosekAkceptacjaWalidacja

        /// <summary>
        /// Rechecks the period lock, the time and day balances and the closed-period rule at
        /// acceptance, because these can change between submission and acceptance.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzinKierownik>(this));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzAkceptacja) return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region IWniosekDodatkowaAkceptacja

        /// <summary>
        /// Returns false unless the definition enables extra acceptance; otherwise it needs the
        /// approver to lack the "GMBH" feature flag and a second-level manager to exist.
        /// </summary>
        public bool PodwojnaAkceptacja()
        {
            if (!Definicja.DodatkowaAkceptacja) return false;
            return !Akceptujący.Features.GetBool("GMBH") &&
                   this.GetKierownikPodwojnaAkceptacja() != null;
        }

        /// <summary>
        /// Records the extra acceptance in the same transaction as the status change; no zones are
        /// written at this stage.
        /// </summary>
        public void AkcjaDodatkowoZaakceptuj()
        {
            using var t = Session.Logout(true);
            StatusWniosku = StatusWniosku.DodatkowoAkceptowany;
            this.KomentarzSave();
            this.ZmianaWniosek();
            BylaDodatkowaAkceptacja = true;
            t.Commit();
        }

        #endregion

        #region IWniosekDodatkowaAkceptacjaWalidacja

        /// <summary>
        /// Only the period lock and an optional comment are checked before the extra acceptance.
        /// </summary>
        public void WalidacjaDodatkowoZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzAkceptacja) return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region IWniosekOdzucenie

        /// <summary>
        /// Rejection only changes status, saves the comment and notifies; no zones are touched.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using var t = Session.Logout(true);
            StatusWniosku = StatusWniosku.Odrzucony;
            this.KomentarzSave();
            this.ZmianaWniosek();
            t.Commit();
        }

        #endregion

        #region IWniosekOdzucenieWalidacja

        /// <summary>
        /// A comment is required on rejection only when the definition asks for it.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (!Definicja.KomentarzOdrzuc) return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region IWniosekUsuniecie

        /// <summary>
        /// Deletes the request row inside its own logged-out transaction.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using var t = Session.Logout(true);
            Delete();
            t.Commit();
        }

        #endregion

        #region IKomentarz

        public string MailKomentarz => this.MailKomentarz();

        public string HistoriaKomentarzyField => this.HistoriaKomentarzyField();

        #endregion

        #region Pole do Mailingu


        public string MailStatus => this.MailStatus();

        public string AdresUrl => this.AdresUrl();

        #endregion

        #region Zmiana wyglądu formatki

        /// <summary>
        /// The number of days is never edited directly; the `TypOdbioru` setter sets it.
        /// </summary>
        public bool IsReadOnlyOdbieraneDni() => true;

        /// <summary>
        /// Start hour and manager time are locked for whole-day pickups and for the default type,
        /// where `Przelicz` derives them.
        /// </summary>
        public bool IsReadOnlyOdGodz() => TypOdbioru == TypOdbioru.DniNormy || TypOdbioru == TypOdbioru.Default;

        public bool IsReadOnlyCzasKiero() => TypOdbioru == TypOdbioru.DniNormy || TypOdbioru == TypOdbioru.Default;

        #endregion

        #region Właściwości

        public Doba<OdbiorNadgodzinKierownik> Doba1 { get; private set; }


        public Doba<OdbiorNadgodzinKierownik> Doba2 { get; private set; }

        /// <summary>
        /// The getter refreshes the cache and recalculates without saving when the base value
        /// changed elsewhere; the setter recalculates with saving, which stores `OdGodzDay` and the
        /// settlement period, and then raises change events for the three balance properties.
        /// </summary>
        public new Pracownik Pracownik
        {
            get
            {
                if (_pracownik == base.Pracownik) return _pracownik;
                _pracownik = base.Pracownik;
                Przelicz();
                return _pracownik;
            }
            set
            {
                _pracownik = value;
                base.Pracownik = _pracownik;
                Przelicz(true);
                this.NotifyOfPropertyChange(() => BilansCzasDoOdbioru);
                this.NotifyOfPropertyChange(() => BilansCzasDoOdbioruKiero);
                this.NotifyOfPropertyChange(() => BilansDniDoOdbioru);
            }
        }

        /// <summary>
        /// Same pattern as `Pracownik`: a changed base value triggers `Przelicz()` in the getter,
        /// and the setter saves and raises change events for the balances.
        /// </summary>
        public new Date Dzien
        {
            get
            {
                if (_dzien == base.Dzien) return _dzien;
                _dzien = base.Dzien;
                Przelicz();
                return _dzien;
            }
            set
            {
                _dzien = value;
                base.Dzien = _dzien;
                Przelicz(true);
                this.NotifyOfPropertyChange(() => BilansCzasDoOdbioru);
                this.NotifyOfPropertyChange(() => BilansCzasDoOdbioruKiero);
                this.NotifyOfPropertyChange(() => BilansDniDoOdbioru);
            }
        }

        /// <summary>
        /// The setter calls `Przelicz(true)`, so changing the start hour rebuilds `Doba1`
        /// immediately.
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
                Przelicz(true);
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
                Przelicz(true);
            }
        }

        /// <summary>
        /// The setter writes `base.CzasKiero` before setting `Czas`, so the `Przelicz(true)` run by
        /// the `Czas` setter already sees the new manager time. `Czas` is the manager time divided
        /// by 1.5 and rounded up: 90 minutes gives 60, and 100 minutes gives 66.67, which becomes
        /// 67.
        /// </summary>
        public new Time CzasKiero
        {
            get
            {
                _czasKiero = base.CzasKiero;
                return _czasKiero;
            }
            set
            {
                _czasKiero = value;
                base.CzasKiero = value;
                Czas = new Time((int)Math.Ceiling(value.TotalMinutes / 1.5));
            }
        }

        #region Aktualizacja stanu odbiorów przy zmianie wniosku

        /// <summary>
        /// Yields zero until both an employee and a settlement period exist; the period is filled
        /// by `Przelicz(true)`.
        /// </summary>
        public Time BilansCzasDoOdbioru
        {
            get
            {
                if (Pracownik is null) return Time.Zero;
                if (OkresRoliczeniowy == FromTo.Empty) return Time.Zero;
                return Bilans.BilansCzas(this, false);
            }
        }

        public Time BilansCzasDoOdbioruKiero
        {
            get
            {
                if (Pracownik is null) return Time.Zero;
                if (OkresRoliczeniowy == FromTo.Empty) return Time.Zero;
                // The manager-side balance is the base balance times 1.5, truncated by the int
                // cast: 45 minutes gives 67.5, which becomes 67.
                return new Time((int)(Bilans.BilansCzas(this, false).TotalMinutes * 1.5));
            }
        }

        /// <summary>
        /// Like the time balances, it returns 0 without an employee or a settlement period.
        /// </summary>
        public int BilansDniDoOdbioru
        {
            get
            {
                if (Pracownik is null) return 0;
                if (OkresRoliczeniowy == FromTo.Empty) return 0;
                return Bilans.BilansDniKiero(this, false);
            }
        }


        #endregion

        #region Typ odbioru

        /// <summary>
        /// Matches the setter's guards, which ignore changes while the day or the employee is
        /// missing.
        /// </summary>
        public bool IsReadOnlyTypOdbioru() => Dzien == Date.Empty || Pracownik is null;

        /// <summary>
        /// The setter returns silently without a day or an employee. Hourly pickups start at the
        /// employee's start hour for that day with 0 days; whole-day pickups start at zero with 1
        /// day; any other value, including `Default`, throws. `Czas` is then reset to zero, and
        /// each of these setters recalculates again.
        /// </summary>
        public new TypOdbioru TypOdbioru
        {
            get
            {
                _typOdbioru = base.TypOdbioru;
                return _typOdbioru;
            }
            set
            {
                if (Pracownik is null) return;
                if (Dzien == Date.Empty) return;

                _typOdbioru = value;
                base.TypOdbioru = value;

                switch (value)
                {
                    case TypOdbioru.Godziny:

                        OdGodz = Pracownik.GodzineRozpoczecia(Dzien);
                        OdbieraneDni = 0;

                        break;

                    case TypOdbioru.DniNormy:

                        OdGodz = Time.Zero;
                        OdbieraneDni = 1;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException(nameof(value), value, null);
                }

                Czas = Time.Zero;
                Przelicz(true);
            }
        }
        #endregion

        /// <summary>
        /// Only manually created requests can be edited on the form.
        /// </summary>
        public bool WniosekIsReadOnly => !WniosekReczny;

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Throws when the employee has no employment record on the date, and returns nothing when
        /// the time to pick up is zero.
        /// </summary>
        private IEnumerable<StrefaPracy> AddDoba(Doba<OdbiorNadgodzinKierownik> doba)
        {
            var listaStref = new List<StrefaPracy>();
            var tt = TimeTrackingModule.GetInstance(Session);
            var czasDoOdebrania = doba.Czas;

            if (doba.Pracownik[doba.Data] == null)
                throw new Exception(Strings.Ver_OkresZatrudnienia);

            var dzienDlaPracownika = doba.Pracownik.Dzien(doba.Data);

            if (czasDoOdebrania == Time.Zero)
                return listaStref.ToArray();

            // Looks up the employee's existing work day for the date. If there is none, it is
            // built from the day-start-hour entry or, without one, created fresh with the
            // employee's calendar zones copied in.
            var km = KadryModule.GetInstance(Session);
            var dzienPracy = km.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
            dzienPracy.Condition = dzienPracy.Condition & new FieldCondition.Equal(nameof(DzienPracy.Data), doba.Data);
            var firstDzienPracy = dzienPracy.GetFirst();
            if (firstDzienPracy is null)
            {
                var daySh = DayStartHour.GetDaySH(doba.Pracownik, doba.Data);
                if (daySh is null)
                {
                    var newDzienPracy = new DzienPracy(doba.Pracownik, doba.Data);
                    km.Kalend.DniPracy.AddRow(newDzienPracy);
                    firstDzienPracy = newDzienPracy;
                    foreach (Soneta.Kalend.Dzien.Strefa strefa in dzienDlaPracownika)
                    {
                        firstDzienPracy.DodajStrefe(strefa.Definicja.Kod, strefa.Czas, strefa.OdGodziny);
                    }
                }
                else
                {
                    firstDzienPracy = daySh.AddDayShToDzienPracy();
                }
            }
            else
            {
                // If any zone of an existing work day is already linked to this request, nothing
                // is added, so accepting twice does not duplicate the "ONG" zone.
                foreach (StrefaPracy szt in firstDzienPracy.Strefy)
                {
                    if (tt.WnioskiStrefy.WgStrefaOdbiorNadgodzinyKierownik[szt, this].Count > 0)
                        return listaStref.ToArray();
                }
            }

            //=> przed tą metodą ustaw doba.Czas
            if (doba.CzasDoba.Time == Time.Zero)
                return listaStref.ToArray();


            // The zone carries the manager time as its length, starts at the computed day window
            // and also stores the employee-side time and the day count; `WniosekStrefa` links it
            // back to this request.
            var sw = firstDzienPracy.DodajStrefeNdo("ONG", CzasKiero, doba.CzasDoba.From, Czas, OdbieraneDni);
            WniosekStrefa.AddWnioskeStrefa(sw, this);
            listaStref.Add(sw);
            return listaStref.ToArray();
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Returns early without a day or an employee. With `save` set, it stores the previous
        /// day's start hour and the employee's settlement period in a logged-out transaction. The
        /// `przeliczAkca` flag is not read.
        /// </summary>
        public void Przelicz(bool save = false, bool przeliczAkca = false)
        {
            if (_dzien == Date.Empty)
                _dzien = Dzien;
            if (Dzien == Date.Empty) return;
            if (Pracownik is null) return;
            if (save)
            {
                using var t = Session.Logout(true);
                OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                t.Commit();
            }
            // For hourly pickups the window starts at `OdGodz` and lasts for the manager time.
            // `GodzineRozpoczecia` with `OdGodz` gives the start used by `Doba1`.
            var czasDoOdebrania = new FromTime(OdGodz, CzasKiero);
            var odGodzWork = Pracownik.GodzineRozpoczecia(Dzien, OdGodz);

            // For whole-day pickups the length is the one-day norm for the employee's working-time
            // fraction and calendar, and it stays zero when no calendar is found.
            if (TypOdbioru == TypOdbioru.DniNormy)
            {
                var prachistoria = Pracownik[Dzien];
                Time czasNormaCalodzienna = Time.Zero;
                if (prachistoria?.Etat?.Kalendarz != null)
                    czasNormaCalodzienna = KalkulatorKodeksowy
                        .NormaWym(prachistoria.Etat.Wymiar, prachistoria.Etat.Kalendarz.NormaDobowa, new FromTo(Dzien, Dzien))
                        .Czas;
                czasDoOdebrania = new FromTime(odGodzWork, czasNormaCalodzienna);
         

                // `Doba1` receives the `_dzien` field rather than the `Dzien` property, so it uses
                // the day cached by the guard at the top of the method.
                Doba1 = new Doba<OdbiorNadgodzinKierownik>(this, _dzien, odGodzWork, Pracownik, czasDoOdebrania,
                    TypOdbioru);
                Doba2 = null;
                return;
            }

            Doba1 = new Doba<OdbiorNadgodzinKierownik>(this, _dzien, odGodzWork, Pracownik, czasDoOdebrania,
                TypOdbioru);
            Doba2 = null;
        }

        #endregion

        public override string ToString() => "Odbiór nadgodzin";

        #region INotifyPropertyChange

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public virtual void RaisePropertyChanged(string propName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        public virtual void RaiseAllPropertyChanged()
        {
            // Raises the event for each public static property found on the runtime type.
            foreach (var propertyInfo in GetType().GetProperties(BindingFlags.Static | BindingFlags.Public))
                RaisePropertyChanged(propertyInfo.Name);
        }

        public virtual void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            this.RaisePropertyChanged(this.PropertyName(property));
        }

        /// <summary>
        /// Unwraps a `UnaryExpression` when the lambda body is a conversion around the member
        /// access; any body that is not a member access makes the cast throw.
        /// </summary>
        protected virtual string PropertyName<TProperty>(Expression<Func<TProperty>> property)
        {
            var expression = property;
            var unaryExpression = expression.Body as UnaryExpression;
            return (unaryExpression != null ? (MemberExpression)unaryExpression.Operand
                : (MemberExpression)expression.Body)
                .Member.Name;
        }
        #endregion

        #region ICommittable

        /// <summary>
        /// Acts only for manual requests. Without a workflow definition with symbol "RW", it does
        /// nothing. Otherwise it creates a closed workflow, attaches it, accepts the request,
        /// recalculates and writes the work zone in the same way as `AkcjaZaakceptuj`, then commits
        /// with `CommitUI`.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (!WniosekReczny) return null;
            using var t = Session.Logout(true);

            var wm = WorkflowModule.GetInstance(Session);
            var workflowDef = wm.WFDefs.WgSymbolu["RW"];

            if (workflowDef is null) return null;

            var workflow = new WFWorkflow(workflowDef);
            wm.WFWorkflows.AddRow(workflow);
            workflow.Name = "Ręczny wniosek operatora enova365";
            workflow.IsClosed = true;
            WFWorkflow = workflow;
            StatusWniosku = StatusWniosku.Zaakceptowany;
            DataAkceptacji = Date.Today;
            Przelicz(true);

            var listaStref = new List<StrefaPracy>();

            if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas)) listaStref.AddRange(AddDoba(Doba1));

            if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas)) listaStref.AddRange(AddDoba(Doba2));

            t.CommitUI();

            return null;
        }

        /// <summary>
        /// Nothing happens after the commit.
        /// </summary>
        public object OnCommitted(Context cx)
        {
            return null;
        }

        #endregion
    }
}
