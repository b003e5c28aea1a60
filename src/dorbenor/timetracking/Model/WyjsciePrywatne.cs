/*
 * Holds an employee's request for a private exit on one day: a date (Dzien), a start time (OdGodz)
 * and a duration (Czas), moved through workflow statuses. Each Akcja method sets StatusWniosku
 * inside a Session.Logout(true) transaction, saves the comment, calls ZmianaWniosek and commits;
 * the matching Walidacja method registers verifiers and calls VerifyAllErrors, so it is meant to
 * run before its action. Changing Dzien, OdGodz or Czas calls Przelicz, which splits the time span
 * into Doba1 and, when Przekroczenie24 yields one, Doba2. On acceptance AddDoba turns each
 * non-empty Doba into a "WP" zone on the employee's DzienPracy. Manual requests (WniosekReczny)
 * skip the workflow: OnCommitting links them to a closed workflow, runs the checks and accepts
 * them at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Types;
using Soneta.Enums;
using Soneta.Kalend;
using Soneta.Kadry;
using Soneta.Business.UI;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking;

namespace dorbenor.timetracking.Model
{
    public sealed class WyjsciePrywatne : TimeTrackingModule.WyjsciePrywatneRow, IWniosek, IDoba<WyjsciePrywatne>, ICommittable, IKomentarz,
        IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie,
        IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja, IWniosekOdzucenieWalidacja,
        IWniosekAnulowanieDoAkceptacji, IWniosekAnulowanieAkceptacja, IWniosekAnulowanieDodatkowaAkceptacja, IWniosekAnulowanieOdrzuc,
        IWniosekAnulowanieDoAkceptacjiWalidacja, IWniosekAnulowanieAkceptacjaWalidacja, IWniosekAnulowanieDodatkowaAkceptacjaWalidacja,
        IWniosekAnulowanieOdrzucWalidacja, IWniosekKierownikEditable
    {
        /// <summary>
        /// Cached copy of the stored day; the Dzien getter compares it with base.Dzien to detect a
        /// change and recalculate.
        /// </summary>
        private Date _dzien;
        /// <summary>
        /// Copies of the stored start and duration, refreshed on every get and set.
        /// </summary>
        private Time _odGodz,
            _czas;

        /// <summary>
        /// Row-loading constructor; rows built this way keep WniosekReczny false, so OnCommitting
        /// does nothing for them.
        /// </summary>
        public WyjsciePrywatne(RowCreator creator) : base(creator)
        {
        }
        
        /// <summary>
        /// Get-only, so it can be true only when the three-argument constructor was called with
        /// reczny set.
        /// </summary>
        public bool WniosekReczny { get; }
        
        public WyjsciePrywatne(DefWniosku definicja, Pracownik pracownik, bool reczny = false) : base(definicja, pracownik)
        {
            // The manager is resolved once at construction from the employee and definition, not
            // on each read.
            Kierownik = this.GetKierownik();
            WniosekReczny = reczny;
        }

        /// <summary>
        /// New rows get today's date and the initial DoWyslania status, and are numbered before the
        /// base class finishes adding them.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = StatusWniosku.DoWyslania;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Builds a request for an existing workflow: the definition is looked up by the workflow's
        /// definition and an exception is thrown when none is registered. The row is added to the
        /// module table first and only then linked to the workflow.
        /// </summary>
        public static IRow WyjsciePrywatneGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var module = TimeTrackingModule.GetInstance(workflow.Session);
            DefWniosku definicja = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (definicja == null)
                throw new Exception("Brak definicji wniosku: (WP) - WyjsciePrywatne");
            
            WyjsciePrywatne wniosek = new WyjsciePrywatne(definicja, pracownik);
            module.WyjPrywatne.AddRow(wniosek);
            wniosek.WFWorkflow = workflow;

            return wniosek;
        }

        #region IDokument
        /// <summary>
        /// Explicit interface member exposing the request definition as the generic document
        /// definition.
        /// </summary>
        Soneta.Core.IDefinicjaDokumentu Soneta.Core.IDokument.Definicja => Definicja;

        public string IDokumentNumerPelny => Numer.NumerPelny;
        /// <summary>
        /// Reads Dzien through the overriding getter, so it can trigger a non-saving Przelicz.
        /// </summary>
        public string DataOkresWniosek => Dzien.ToString();
        public string TypNaglowka => "Pracowniku";
        public string TypNaglowkaEn => "Employee";
        #endregion

        /// <summary>
        /// Polish and English names are both built by the shared request helpers.
        /// </summary>
        public string Nazwa => WniosekBaseExtensions.Nazwa(this);

        public string NazwaEn => WniosekBaseExtensions.NazwaEn(this);

        /// <summary>
        /// Manager lists and tasks are delegated to shared extensions working on the IWniosek
        /// interface.
        /// </summary>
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

        public Soneta.Kadry.Pracownik Akceptujący => WniosekBaseExtensions.Akceptujący(this);
        public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// The approver is shown only after the request has been sent and while it is not
        /// cancelled.
        /// </summary>
        public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.DoWyslania && StatusWniosku != StatusWniosku.Anulowany;

        #region Akceptacja

        /// <summary>
        /// Sends the request for approval; status, comment and change handling share one
        /// transaction.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAkceptacji;
                WniosekBaseExtensions.KomentarzSave(this);
                WniosekBaseExtensions.ZmianaWniosek(this);
                tran.Commit();
            }
        }

        /// <summary>
        /// Checks run in stages: the period lock and empty-day check come first, and the early
        /// return below keeps every day-dependent verifier from running on an empty date.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            if (Dzien == Date.Empty)
                return;
            
            // Task-based employee check is verified on its own before the detailed time checks are
            // added.
            Session.Verifiers.Add(new WniosekDlaPracownikaZadaniowegoVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
            Session.Verifiers.Add(new OdGodzVerifier(this));
            Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasZeroVerifier(this));
            Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
            Session.Verifiers.Add(new CzasLimitWyjscVerifier(this));
            Session.Verifiers.Add(new OdbiorWdniuWiekszyOdNormyVerifier(this));
            Session.Verifiers.Add(new OdbiorCzasMiesciSieNormieVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // Without a DayStartHour record for the day the span is checked against the daily
            // norm; with one, the start hour is checked against that record instead.
            if (DayStartHour.GetDaySH(Pracownik, Dzien) == null)
            {
                Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            else
            {
                Session.Verifiers.Add(new OdGodzStartHourVerifier<WyjsciePrywatne>(this));
                Session.Verifiers.VerifyAllErrors();
            }

            // Cross-request checks: full-day and hourly absences, other requests in the same hours
            // and overtime that could be taken instead.
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
            GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
            GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
            GlobalVerificators.SprawdzenieCzySaNadgodzinyDoOdebrania(this);

            // Unreceived overtime is checked separately for each day the span touches, so a span
            // split by Przelicz is checked on both dates.
            if (Doba1 != null)
                GlobalVerificators.NieOdebraneNadgodziny(this, Doba1.Data);
            if (Doba2 != null)
                GlobalVerificators.NieOdebraneNadgodziny(this, Doba2.Data);
            
            // A comment is required only when the definition asks for one on submission.
            if (Definicja.KomentarzDoAkceptacji)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
                
            Session.Verifiers.VerifyAllErrors();
        }
        
        /// <summary>
        /// Accepts the request. Przelicz(true) refreshes OdGodzDay, the settlement period and the
        /// Doba split before zones are created, so the zones match the current day and times. Only
        /// a Doba with non-empty, non-zero time gets a zone.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Zaakceptowany;
                WniosekBaseExtensions.KomentarzSave(this);
                DataAkceptacji = Date.Today;
                Przelicz(true);
                List<StrefaPracy> list = new List<StrefaPracy>();
                if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
                    list.AddRange(AddDoba(Doba1));
                if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
                    list.AddRange(AddDoba(Doba2));

                WniosekBaseExtensions.ZmianaWniosek(this);
                tran.Commit();
            }
        }

        /// <summary>
        /// Acceptance is blocked by the period lock or a closed period; a comment is demanded only
        /// if the definition's KomentarzAkceptacja flag is set.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzAkceptacja)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// A second approval is needed only when the definition enables it, the approver lacks the
        /// "GMBH" feature and a second-level manager exists; any of these failing returns false.
        /// </summary>
        public bool PodwojnaAkceptacja()
        {
            if (!Definicja.DodatkowaAkceptacja)
                return false;
            return !Akceptujący.Features.GetBool("GMBH") && KierownikPodwojnaAkceptacja != null;
        }

        /// <summary>
        /// Second-level acceptance; BylaDodatkowaAkceptacja records that this step took place.
        /// </summary>
        public void AkcjaDodatkowoZaakceptuj()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DodatkowoZaakceptowany;
                WniosekBaseExtensions.KomentarzSave(this);
                WniosekBaseExtensions.ZmianaWniosek(this);
                BylaDodatkowaAkceptacja = true;
                tran.Commit();
            }
        }

        public void WalidacjaDodatkowoZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzAkceptacja)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Rejection changes only the status and comment; no work zones are touched.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Odrzucony;
                WniosekBaseExtensions.KomentarzSave(this);
                WniosekBaseExtensions.ZmianaWniosek(this);
                tran.Commit();
            }
        }

        /// <summary>
        /// Rejection needs a comment only when KomentarzOdrzuc is set in the definition.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (!Definicja.KomentarzOdrzuc)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Deletes the rejected request within its own transaction.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (var tran = Session.Logout(true))
            {
                Delete();
                tran.Commit();
            }
        }
        #endregion
        
        #region AnulowanieAkceptacji

        /// <summary>
        /// Asks for cancellation of an accepted request; zones stay unchanged until
        /// AkcjaAnulujAkceptacja.
        /// </summary>
        public void AkcjaAnulowanieDoAkceptacji()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAnulowania;
                WniosekBaseExtensions.KomentarzSave(this);
                WniosekBaseExtensions.ZmianaWniosek(this);
                tran.Commit();
            }
        }

        /// <summary>
        /// Besides the period checks, cancelling is checked against a negative balance that undoing
        /// the exit would cause.
        /// </summary>
        public void WalidacjaAnulowanieDoAkceptacji()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            GlobalVerificators.UjemnyBilansAnulowanieWyjsciaPrywatnego(this);
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzDoAkceptacjiAnulowanie)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Accepts the cancellation: each zone created for this request is kept but moved to the
        /// "AWP" zone definition instead of being deleted.
        /// </summary>
        public void AkcjaAnulujAkceptacja()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.AnulowanyAkceptacja;
                WniosekBaseExtensions.KomentarzSave(this);
                DataAnulowania = Date.Today;

                // The first definition with code "AWP" is taken; without one the cancellation
                // throws and nothing is committed.
                DefinicjaStrefy definicjaStrefy = KalendModule.GetInstance(Session).DefinicjeStref.WgKodu["AWP"].CreateView().GetFirst();

                if (definicjaStrefy == null)
                    throw new Exception("Brak strefy anulowania o symbolu AWP");

                foreach (WniosekStrefa w in NadgodzinyStrefa)
                    w.StrefaPracy.Definicja = definicjaStrefy;
                
                WniosekBaseExtensions.ZmianaWniosek(this);
                tran.Commit();
            }
        }

        public void WalidacjaAnulowanieAkceptacja()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzAkceptacjaAnulowanie)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Same rule as PodwojnaAkceptacja, applied to the cancellation path.
        /// </summary>
        public bool AnulowaniePodwojnaAkceptacja()
        {
            if (!Definicja.DodatkowaAkceptacja)
                return false;
            return !Akceptujący.Features.GetBool("GMBH") && KierownikPodwojnaAkceptacja != null;
        }

        /// <summary>
        /// Second-level acceptance of a cancellation, recorded in
        /// BylaDodatkowaAkceptacjaAnulowanie.
        /// </summary>
        public void AkcjaAnulowanieDodatkowoZaakceptuj()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.AnulowaniodatkowoZaakceptowany;
                WniosekBaseExtensions.KomentarzSave(this);
                WniosekBaseExtensions.ZmianaWniosek(this);
                BylaDodatkowaAkceptacjaAnulowanie = true;
                tran.Commit();
            }
        }

        public void WalidacjaAnulowanieDodatkowoZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (!Definicja.KomentarzAkceptacja)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Rejecting a cancellation sets AnulowanyOdrzucony; zones are left as they are.
        /// </summary>
        public void AkcjaAnulujOdrzuć()
        {
            using (var tran = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.AnulowanyOdrzucony;
                WniosekBaseExtensions.KomentarzSave(this);
                WniosekBaseExtensions.ZmianaWniosek(this);
                tran.Commit();
            }
        }

        public void WalidacjaAnulowanieOdrzuc()
        {
            if (!Definicja.KomentarzOdrzucAnulowanie)
                return;
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        #endregion

        /// <summary>
        /// The comment, status and link texts below are built by shared helpers, presumably for
        /// notifications.
        /// </summary>
        public string MailKomentarz
        {
            get
            {
                return KomentarzExtensions.MailKomentarz(this);
            }
        }

        public string HistoriaKomentarzyField
        {
            get
            {
                return KomentarzExtensions.HistoriaKomentarzyField(this);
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

        /// <summary>
        /// Set only by Przelicz; when both are present Doba1 holds the earlier date.
        /// </summary>
        public Doba<WyjsciePrywatne> Doba1 { get; private set; }
        public Doba<WyjsciePrywatne> Doba2 { get; private set; }

        /// <summary>
        /// The getter refreshes the cache and runs a non-saving Przelicz only when the stored day
        /// differs from _dzien, such as after a load; the setter always recalculates with saving.
        /// </summary>
        public new Date Dzien
        {
            get
            {
                if (object.Equals(_dzien, base.Dzien))
                    return _dzien;
                _dzien = base.Dzien;
                Przelicz();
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
        /// The getter always rereads the stored value; the setter writes it and recalculates with
        /// saving.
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

        /// <summary>
        /// Setting the duration also reruns Przelicz(true), so Doba1 and Doba2 follow every edit.
        /// </summary>
        [Caption("Suma godzin")]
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
        /// Workflow requests are read-only in the editor; only manual ones can be edited.
        /// </summary>
        public bool WniosekIsReadOnly => !WniosekReczny;
        
        /// <summary>
        /// Creates the "WP" zone for one Doba and returns it, or an empty array when nothing is
        /// added. It throws when the employee has no employment on that date.
        /// </summary>
        private IEnumerable<StrefaPracy> AddDoba(Doba<WyjsciePrywatne> doba)
        {
            List<StrefaPracy> list = new List<StrefaPracy>();
            TimeTrackingModule module = TimeTrackingModule.GetInstance(Session);

            Time cTime = doba.Czas;

            if (doba.Pracownik[doba.Data] == null)
                throw new Exception(Strings.Ver_OkresZatrudnienia);
            
            // The calendar day is read before the zero check; its zones are used only when a new
            // DzienPracy must be built below.
            Dzien d = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);

            if (cTime == Time.Zero)
                return list.ToArray();

            KadryModule kadrowyModul = KadryModule.GetInstance(Session);
            // Looks up the existing work day for this employee and date.
            View<DzienPracy> dp = kadrowyModul.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
            dp.Condition = dp.Condition & new FieldCondition.Equal("Data", doba.Data);
            DzienPracy dzienPracy = dp.GetFirst();

            // With no work day, one is built from the DayStartHour record if present, otherwise
            // from a new DzienPracy copying every zone of the calendar day.
            if (dzienPracy == null)
            {
                DayStartHour datash = DayStartHour.GetDaySH(doba.Pracownik, doba.Data);

                if (datash == null)
                {
                    DzienPracy dzienp = new DzienPracy(doba.Pracownik, doba.Data);

                    kadrowyModul.Kalend.DniPracy.AddRow(dzienp);

                    dzienPracy = dzienp;

                    foreach (Dzien.Strefa x in d)
                        DzienPracyHelper.DodajStrefe(dzienPracy, x.Definicja.Kod, x.Czas, x.OdGodziny);
                }
                else
                    dzienPracy = datash.AddDayShToDzienPracy();
            }
            else
            {
                // If any zone of an existing work day is already linked to this request, nothing
                // is added, which keeps a repeated acceptance from creating a second "WP" zone.
                foreach (var dsSP in dzienPracy.Strefy)
                {
                    if (module.WnioskiStrefy.WgStrefaWyjsciePrywatne[dsSP, this].Count > 0)
                        return list.ToArray();
                }
            }

            // A Doba whose portion inside its own day is zero adds nothing even though the request
            // time is non-zero.
            if (doba.CzasDoba.Time == Time.Zero)
                return list.ToArray();

            // The zone starts at CzasDoba.From and lasts CzasDoba.Time, and is linked to this
            // request so cancellation can find it in NadgodzinyStrefa.
            StrefaPracy sp = DzienPracyHelper.DodajStrefe(dzienPracy, "WP", doba.CzasDoba.Time, doba.CzasDoba.From);
            WniosekStrefa.AddWnioskeStrefa(sp, this);
            list.Add(sp);

            return list.ToArray();
        }

        /// <summary>
        /// Rebuilds Doba1 and Doba2 from the current day, start and duration; with save it first
        /// stores OdGodzDay and the settlement period in its own transaction.
        /// </summary>
        public void Przelicz(bool save = false, bool przeliczAkca = false)
        {
            // Reading Dzien syncs _dzien from the stored value and may run a nested non-saving
            // Przelicz first.
            if (_dzien == Date.Empty)
                _dzien = this.Dzien;

            if (save)
            {
                using (var tran = Session.Logout(true))
                {
                    // The day's start is taken from the previous day's starting hour and feeds
                    // PoczatekDobyPracowniczej below.
                    OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                    OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                    tran.Commit();
                }
            }

            Time cTime = base.Czas;
            // The span uses the stored duration, not the _czas cache.
            FromTime ft = new FromTime(OdGodz, cTime);
            Doba<WyjsciePrywatne> doba1 = new Doba<WyjsciePrywatne>(this, _dzien, DzienPracyHelper.PoczatekDobyPracowniczej(Session, Pracownik, _dzien, OdGodzDay), Pracownik, ft);
            // The second Doba comes from the span crossing the employee's 24-hour day and may be
            // null.
            Doba<WyjsciePrywatne> doba2 = doba1.Przekroczenie24(ft);

            // Comparing with a null doba2 gives false, so a single Doba always lands in Doba1 with
            // Doba2 null; when doba2 has the earlier date the two are swapped.
            if (doba1.Data > doba2?.Data)
            {
                Doba1 = doba2;
                Doba2 = doba1;
            }
            else
            {
                Doba1 = doba1;
                Doba2 = doba2;
            }
        }

        public override string ToString()
        {
            return Strings.Def_WyjsciePrywatne;
        }

        /// <summary>
        /// Acts only for manual requests: it links a new closed workflow, verifies and accepts the
        /// request, creates its zones and commits through CommitUI. Without a workflow definition
        /// with symbol "RW" it returns before any check or acceptance.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (WniosekReczny)
            {
                using (var tran = Session.Logout(true))
                {
                    WorkflowModule wfModule = WorkflowModule.GetInstance(Session);
                    WFDefinition def = wfModule.WFDefs.WgSymbolu["RW"];

                    if (def == null)
                        return null;

                    WFWorkflow workflow = new WFWorkflow(def);

                    wfModule.WFWorkflows.AddRow(workflow);
                    workflow.Name = "Ręczny wniosek operatora enova365";
                    workflow.IsClosed = true;

                    WFWorkflow = workflow;
                    
                    // As in WalidacjaDoAkceptacji, the empty-day check runs alone and an empty
                    // date stops further checks.
                    Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
                    Session.Verifiers.VerifyAllErrors();
                    
                    if (Dzien == Date.Empty)
                        return null;                    
                    
                    Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
                    Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
                    Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
                    Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
                    Session.Verifiers.Add(new OdGodzVerifier(this));
                    Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
                    Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
                    Session.Verifiers.Add(new CzasZeroVerifier(this));
                    // Here the daily-norm check runs whatever the DayStartHour record says, and
                    // the period lock, closed-period and task-based employee checks are not added.
                    Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));
                    Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
                    Session.Verifiers.Add(new OdbiorCzasMiesciSieNormieVerifier(this));
                    Session.Verifiers.Add(new OdbiorWdniuWiekszyOdNormyVerifier(this));
                    Session.Verifiers.Add(new CzasLimitWyjscVerifier(this));
                    Session.Verifiers.VerifyAllErrors();
                    
                    GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
                    GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
                    GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
                    GlobalVerificators.SprawdzenieCzySaNadgodzinyDoOdebrania(this);

                    if (Doba1 != null)
                        GlobalVerificators.NieOdebraneNadgodziny(this, Doba1.Data);
                    if (Doba2 != null)
                        GlobalVerificators.NieOdebraneNadgodziny(this, Doba2.Data);
                
                    Session.Verifiers.VerifyAllErrors();
                    
                    Session.Verifiers.VerifyAllErrors();
                    // Acceptance mirrors AkcjaZaakceptuj: status, date, Przelicz(true), then one
                    // zone per non-empty Doba.
                    StatusWniosku = StatusWniosku.Zaakceptowany;
                    DataAkceptacji = Date.Today;
                    Przelicz(true);

                    List<StrefaPracy> list = new List<StrefaPracy>();
                    if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
                        list.AddRange(AddDoba(Doba1));
                    if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
                        list.AddRange(AddDoba(Doba2));

                    tran.CommitUI();
                }
            }
            
            return null;
        }
        
        /// <summary>
        /// Nothing is done after commit.
        /// </summary>
        public object OnCommitted(Context cx)
        {
            return null;
        }
    }
}
