/*
 * Holds one employee's remote-work request for a single day, together with the workflow actions
 * that move it through its statuses. Each Akcja method changes the status inside its own session
 * transaction. Each matching Walidacja method registers verifiers and runs them in stages. Setting
 * Dzien, and setting OdGodz under task-based working time, calls Przelicz, which fills the start
 * hour and hours from the day-start-hour record or the work calendar and splits the interval into
 * one or two employee days (Doba1, Doba2). On acceptance AddDoba writes "PZD" zones into the
 * employee's work-day records and links them to the request. Manual requests are given a closed
 * workflow and accepted when they are committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using WorkflowModule = Soneta.Workflow.WorkflowModule;

namespace dorbenor.timetracking.Model
{
   /// <summary>
   /// Row type for the PracaZdalna table, exposed to the workflow, mail and verifier code through
   /// the many request interfaces it implements.
   /// </summary>
   public sealed class PracaZdalna : TimeTrackingModule.PracaZdalnaRow, IWniosek, IWniosekStruktura, IWniosekBase,
        IKomentarz, IDokumentRozszerzony, IDokument, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>,
        IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekKierownikList, IDoba<PracaZdalna>,
        INotifyPropertyChanged, Soneta.Business.UI.ICommittable, IWniosekAkceptacja, IWniosekDoAkceptacji,
        IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie, IWniosekAkceptacjaWalidacja,
        IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja, IWniosekOdzucenieWalidacja,
        IWniosekKierownikEditable
    {
        /// <summary>
        /// Cached copy of base.Dzien; the Dzien getter compares the two to notice a change made
        /// directly on the row and recalculate.
        /// </summary>
        private Date _dzien;
        private Time _odGodz;
        private Time _czas;
        // Pomocnicze pole do ustawiania blokady edycji kontrolek tylko do odczytu
        public bool WniosekReczny { get; }

        //wymagany w ogólnym zapisywaniu
        public PracaZdalna(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// Used when a request is created from code; the manager is resolved at creation time, and
        /// reczny marks an operator-entered request that OnCommitting accepts at once.
        /// </summary>
        public PracaZdalna(DefWniosku definicja, Pracownik pracownik, bool reczny = false) : base(definicja, pracownik)
        {
            Kierownik = this.GetKierownik();
            WniosekReczny = reczny;
        }

        /// <summary>
        /// A new row starts as Wprowadzony with today's date, and gets its number before the base
        /// handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = StatusWniosku.Wprowadzony;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Factory called by the workflow: it finds the request definition bound to the workflow's
        /// definition and adds the new row to the module table before linking the workflow.
        /// </summary>
        public static IRow PracaZdalnaGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var timeTrackingModule = TimeTrackingModule.GetInstance(workflow.Session);
            var defWniosek =
                timeTrackingModule.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[
                    workflow.WorkflowDefinition];
            // Without a definition bound to this workflow definition no request can be built, so
            // creation stops here.
            if (defWniosek == null)
            {
                throw new Exception("Brak definicji wniosku: (PZD) - PracaZdalna");
            }

            var wniosek = new PracaZdalna(defWniosek, pracownik);
            timeTrackingModule.PraZdalna.AddRow(wniosek);
            wniosek.WFWorkflow = workflow;
            return wniosek;
        }

        #region IWniosek

        //obsługa wniosków

        IDefinicjaDokumentu IDokument.Definicja => Definicja;

        /// <summary>
        /// Full document number, passed through for the IDokument contract.
        /// </summary>
        public string IDokumentNumerPelny => Numer.NumerPelny;

        public string DataOkresWniosek
        {
            get { return Dzien.ToString(); }
        }

        //Nagłówek do maila
        public string TypNaglowka => "Pracowniku";

        //Nagłówek do maila - EN
        public string TypNaglowkaEn => "Employee";

        //Nazwa wniosku
        public string Nazwa => ((IWniosekBase) this).Nazwa();

        public string NazwaEn => ((IWniosekBase) this).NazwaEn();

        //pobiera wszelkich przełożonych których można uwzględnić w procesie
        public object GetListKierownik() => this.GetListKierownikEx();
        public List<ITaskUser> GetTaskKierownik() => this.GetTaskKierownikExList();

        //pobiera wszelkich przełożonych których można uwzględnić w procesie
        public object GetListAnulowanieKierownik() => this.GetListAnulowanieKierownikEx();

        #endregion

        #region Weryfikacja

        /// <summary>
        /// Resolved through the shared request helper each time it is read.
        /// </summary>
        public Pracownik Akceptujący => ((IWniosekBase) this).Akceptujący();

        public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// The accepting person is shown only after the request has left the entry state, and not
        /// for a request deleted while still in entry.
        /// </summary>
        public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.Wprowadzony &&
                                               StatusWniosku != StatusWniosku.UsuniętyWprowadzony;

        #endregion

        #region Akcjie

        /// <summary>
        /// Moves the request to DoAkceptacji. The comment is saved and the change handler runs
        /// inside one transaction, so these steps are committed together.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var trans = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAkceptacji;
                ((IWniosekBase) this).KomentarzSave();
                this.ZmianaWniosek();
                trans.Commit();
            }
        }

        /// <summary>
        /// Verifiers run in groups: the date and eligibility checks first, and only then the checks
        /// that need a real day. The multiple check and the optional comment check are verified
        /// separately at the end.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.Add(new WniosekDlaPracownikaZadaniowegoVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            // Every check below reads the day, so an empty day ends validation after the first
            // group.
            if (Dzien == Date.Empty)
            {
                return;
            }

            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new OdGodzWidelkiVerifier(this));
            GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
            GlobalVerificators.SprawdzenieObiorCalyDzien(this);
            GlobalVerificators.SprawdzenieWyjsciaiOdbioru(this);
            Session.Verifiers.Add(new OdGodzStartHourVerifier<PracaZdalna>(this));
            Session.Verifiers.VerifyAllErrors();
            Session.Verifiers.Add(new OdGodzWielokrotnoscVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // A comment is required for submission only when the definition asks for one.
            if (Definicja.KomentarzDoAkceptacji)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Sets Zaakceptowany and the acceptance date, then reruns Przelicz with saving so Doba1
        /// and Doba2 reflect the current start hour and hours. After that, work-day zones are
        /// created for each non-empty employee day.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var trans = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Zaakceptowany;
                ((IWniosekBase) this).KomentarzSave();
                DataAkceptacji = Date.Today;
                Przelicz(true);
                List<StrefaPracy> strefy = new List<StrefaPracy>();
                // An employee day with empty or zero time produces no zone. For example, a shift
                // that ends before midnight leaves Doba2 null, so only Doba1 is added.
                if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
                {
                    strefy.AddRange(AddDoba(Doba1));
                }

                if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
                {
                    strefy.AddRange(AddDoba(Doba2));
                }

                this.ZmianaWniosek();
                trans.Commit();
            }
        }

        /// <summary>
        /// Acceptance checks only the request block for the day and whether the period is closed
        /// for acceptance; the comment check is added when the definition requires it.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            if (!Definicja.KomentarzAkceptacja)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// A second acceptance is needed only when the definition enables it, the accepting
        /// employee lacks the GMBH feature, and a manager for the second acceptance exists.
        /// </summary>
        public bool PodwojnaAkceptacja()
        {
            if (!Definicja.DodatkowaAkceptacja)
                return false;

            var isGmbh = Akceptujący.Features.GetBool("GMBH");
            return !isGmbh && KierownikPodwojnaAkceptacja != null;
        }

        /// <summary>
        /// Final acceptance step. It records that the additional acceptance happened so later logic
        /// can tell it apart from single acceptance.
        /// </summary>
        public void AkcjaDodatkowoZaakceptuj()
        {
            using (var trans = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DodatkowoZaakceptowany;
                ((IWniosekBase) this).KomentarzSave();
                this.ZmianaWniosek();
                BylaDodatkowaAkceptacja = true;
                trans.Commit();
            }
        }

        public void WalidacjaDodatkowoZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            if (!Definicja.KomentarzAkceptacja)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        public void AkcjaOdrzuc()
        {
            using (var trans = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Odrzucony;
                ((IWniosekBase) this).KomentarzSave();
                this.ZmianaWniosek();
                trans.Commit();
            }
        }

        /// <summary>
        /// Rejection validates only the comment, and only when the definition demands it.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (!Definicja.KomentarzOdrzuc)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Deletes the row inside its own transaction rather than changing its status.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (var trans = Session.Logout(true))
            {
                Delete();
                trans.Commit();
            }
        }

        public string MailKomentarz => ((IKomentarz) this).MailKomentarz();

        public string HistoriaKomentarzyField => ((IKomentarz) this).HistoriaKomentarzyField();

        public string MailStatus => ((IWniosekBase) this).MailStatus();

        public string AdresUrl => ((IWniosekBase) this).AdresUrl();

        #endregion

        public Doba<PracaZdalna> Doba1 { get; private set; }
        public Doba<PracaZdalna> Doba2 { get; private set; }
        /// <summary>
        /// The getter recalculates without saving when the stored day changed behind the cache. For
        /// example, if base.Dzien becomes a new date while _dzien still holds the old one, the
        /// cache is refreshed and Doba1/Doba2 are rebuilt for the new date.
        /// </summary>
        public new Date Dzien
        {
            get
            {
                if (_dzien == base.Dzien)
                {
                    return _dzien;
                }

                _dzien = base.Dzien;
                Przelicz(false);
                return _dzien;
            }
            // Setting the day stores it and recalculates with saving, so OdGodz, Czas and the
            // settlement period follow the new date.
            set
            {
                _dzien = value;
                base.Dzien = _dzien;
                Przelicz(true);
            }
        }

        /// <summary>
        /// Only under the task-based working-time system does a new start hour trigger a saving
        /// recalculation; otherwise the start hour comes from the calendar.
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
                if (Pracownik.KalendarzPrac(Dzien).SystemCzasuPracy == Kalendarz.SystemyCzasuPracy.Zadaniowy)
                {
                    Przelicz(true);
                }
            }
        }

        /// <summary>
        /// The cache is refreshed from the base row on every read, so it never holds a stale value
        /// after a read.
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
            }
        }

        /// <summary>
        /// Non-manual requests keep their time fields read-only.
        /// </summary>
        public bool WniosekIsReadOnly => !WniosekReczny;

        #region Przeliczenia

        /// <summary>
        /// Writes one employee day into the work-day records and returns the zones it created, or
        /// an empty array when there is nothing to add.
        /// </summary>
        private IEnumerable<StrefaPracy> AddDoba(Doba<PracaZdalna> doba)
        {
            var list = new List<StrefaPracy>();
            var tt = TimeTrackingModule.GetInstance(Session);
            var czas = doba.Czas;
            // Without an employment record on that date no zone can be placed, so the whole
            // acceptance fails.
            if (doba.Pracownik[doba.Data] == null)
            {
                throw new Exception(Strings.Ver_OkresZatrudnienia);
            }
            var etat = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);
            if(czas == Time.Zero)
                return list.ToArray();
            
            //obsługa dnia pracy
            var kadryModule = KadryModule.GetInstance(Session);
            // Looks up the existing work-day record for this employee and date.
            View<DzienPracy> dp = kadryModule.Kalend.DniPracy
                .WgPracownik[doba.Pracownik]
                .CreateView();
            dp.Condition &= new FieldCondition.Equal("Data", doba.Data);
            var drp = dp.GetFirst();
            if (drp == null)
            {
                // With no work-day record, one is created. If no day-start-hour entry exists, it
                // copies the zones of the employee's calendar day; otherwise it is built from the
                // day-start-hour entry.
                var sh = DayStartHour.GetDaySH(doba.Pracownik, doba.Data);
                if (sh == null)
                {
                    var dpNew = new DzienPracy(doba.Pracownik, doba.Data);
                    kadryModule.Kalend.DniPracy.AddRow(dpNew);
                    drp = dpNew;
                    foreach (Soneta.Kalend.Dzien.Strefa s in etat)
                    {
                        drp.DodajStrefe(s.Definicja.Kod, s.Czas, s.OdGodziny);
                    }
                }
                else
                {
                    drp = sh.AddDayShToDzienPracy();
                }
            }
            else
            {
                //sprawdzenie czy data na tym dniu pracy nie jest już wykorzystana
                foreach (var strefa in drp.Strefy)
                {
                    if (tt.WnioskiStrefy.WgStrefaPracaZdalna[strefa, this].Count > 0)
                    {
                        return list.ToArray();
                    }
                }
            }

            // Nothing is added when the part of the interval falling in this employee day has no
            // duration.
            if (doba.CzasDoba.Time == Time.Zero)
            {
                return list.ToArray();
            }

            // The remote-work zone covers only this employee day's portion of the interval, and
            // the link row lets later calls detect it.
            var strefaZdalna = drp.DodajStrefe("PZD", doba.CzasDoba.Time, doba.CzasDoba.From);
            WniosekStrefa.AddWnioskeStrefa(strefaZdalna, this);
            list.Add(strefaZdalna);
            return list.ToArray();
        }

        //metoda służąca do obsługi przeliczeń y
        public void Przelicz(bool save = false, bool przeliczAkca = false)
        {
            // Fills the cache on first use so the Doba construction below has a date.
            if (_dzien == Date.Empty)
            {
                _dzien = Dzien;
            }

            if (save && Dzien != Date.Empty)
            {
                using (var t = Session.Logout(true))
                {
                    // The start hour of the previous day is stored because the employee day can
                    // begin at that hour rather than at midnight.
                    OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                    OkresRoliczeniowy =
                        OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                    var etat = Pracownik[Dzien];
                    var sh = DayStartHour.GetDaySH(Pracownik, Dzien);
                    // A missing day-start-hour entry, or one without a start hour, falls back to
                    // the calendar.
                    if (sh == null || sh.OdGodziny == Time.Empty)
                    {
                        if (Pracownik.KalendarzPrac(Dzien).SystemCzasuPracy != Kalendarz.SystemyCzasuPracy.Zadaniowy)
                        {
                            // Under task-based time the operator's own start hour is kept;
                            // otherwise the calendar start hour is used, or zero when the calendar
                            // gives none.
                            base.OdGodz = DzienPracyHelper.Dzien(Pracownik, Dzien).OdGodziny == Time.Empty
                                ? Time.Zero
                                : DzienPracyHelper.Dzien(Pracownik, Dzien).OdGodziny;
                            NotifyOfPropertyChange(() => OdGodz);
                        }
                        // A day with no employment record stops the recalculation instead of
                        // leaving the hours empty.
                        base.Czas = etat != null ? DzienPracyHelper.Dzien(Pracownik, Dzien).Czas : throw new Exception(Strings.Ver_BrakEtatu);
                        NotifyOfPropertyChange(() => Czas);
                    }
                    else
                    {
                        // A day-start-hour entry with a start hour takes priority for both start
                        // hour and planned hours.
                        base.OdGodz = sh.OdGodziny;
                        NotifyOfPropertyChange(() => OdGodz);
                        base.Czas = sh.ZaplanowanyCzas;
                        NotifyOfPropertyChange(() => Czas);
                    }

                    t.Commit();
                }
            }

            // The interval starts at OdGodz and lasts Czas.
            var od = new FromTime(OdGodz, Czas);
            var doba1 = new Doba<PracaZdalna>(this, _dzien,
                DzienPracyHelper.PoczatekDobyPracowniczej(Session, Pracownik, _dzien, OdGodzDay), Pracownik, od);
            // The part beyond the employee day's 24 hours becomes a second day, which may be null.
            var doba2 = doba1.Przekroczenie24(od);
            // The lifted comparison is false when doba2 is null, so a single day stays in Doba1.
            // The swap keeps Doba1 the earlier of the two dates.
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

        /// <summary>
        /// The start hour is editable only while the request is in entry, under task-based time,
        /// and when no day-start-hour entry supplies the hour.
        /// </summary>
        public bool IsReadOnlyOdGodz
        {
            get
            {
                if (StatusWniosku != StatusWniosku.Wprowadzony)
                {
                    return true;
                }

                var sh = DayStartHour.GetDaySH(Pracownik, Dzien);
                return sh != null && sh.OdGodziny != Time.Empty ||
                       Pracownik.KalendarzPrac(Dzien).SystemCzasuPracy != Kalendarz.SystemyCzasuPracy.Zadaniowy;
            }
        }

        #endregion

        public override string ToString() => "Praca zdalna";
        
        #region INotifyPropertyChanged

        /// <summary>
        /// Used by the property notifications raised from Przelicz so bound controls refresh after
        /// a recalculation.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Raises a change for every public instance property found by reflection, including the
        /// computed ones.
        /// </summary>
        public void RaiseAllPropertyChanged()
        {
            foreach (PropertyInfo info in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                RaisePropertyChanged(info.Name);
            }
        }

        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            RaisePropertyChanged(PropertyName(property));
        }

        /// <summary>
        /// Takes the member name from a lambda such as () =&gt; OdGodz, stripping a conversion
        /// wrapper if the body has one.
        /// </summary>
        private string PropertyName<TProperty>(Expression<Func<TProperty>> property)
        {
            var expression = property;
            var body = expression.Body as UnaryExpression;
            var memberExpression =
                (body?.Operand ?? expression.Body) as MemberExpression;
            return memberExpression.Member.Name;
        }

        #endregion
        #region ICommitable
        
        /// <summary>
        /// Runs only for manual requests: it attaches a closed workflow built from the "RW"
        /// definition, runs the submission checks, then accepts the request and creates its zones
        /// in one UI transaction.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (!WniosekReczny)
            {
                return null;
            }

            using (var transaction = Session.Logout(true))
            {
                var workflowModule = WorkflowModule.GetInstance(Session);
                // When no workflow definition has this symbol, the request is committed without a
                // workflow and is not auto-accepted.
                var wfDefinition = workflowModule.WFDefs.WgSymbolu["RW"];
                if (wfDefinition == null)
                {
                    return null;
                }
                WFWorkflow wfWorkflow = new WFWorkflow(wfDefinition);
                workflowModule.WFWorkflows.AddRow(wfWorkflow);
                wfWorkflow.Name = "Ręczny wniosek operatora enova365";
                wfWorkflow.IsClosed = true;
                WFWorkflow = wfWorkflow;
                Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
                Session.Verifiers.VerifyAllErrors();

                // The day-dependent checks and the acceptance that follows are skipped when no day
                // is set.
                if (Dzien == Date.Empty)
                {
                    return null;
                }
                Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
                Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
                Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
                // The start-hour window check applies here only under task-based time, unlike in
                // WalidacjaDoAkceptacji.
                if (Pracownik.KalendarzPrac(Dzien).SystemCzasuPracy == Kalendarz.SystemyCzasuPracy.Zadaniowy)
                {
                    Session.Verifiers.Add(new OdGodzWidelkiVerifier(this));
                }
                GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
                GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
                GlobalVerificators.SprawdzenieObiorCalyDzien(this);
                GlobalVerificators.SprawdzenieWyjsciaiOdbioru(this);
                Session.Verifiers.Add(new OdGodzWielokrotnoscVerifier(this));
                Session.Verifiers.VerifyAllErrors();
                Session.Verifiers.VerifyAllErrors();
                // These acceptance steps repeat the ones in AkcjaZaakceptuj, so a manual request
                // ends up with the same zones as one accepted through the workflow.
                StatusWniosku = StatusWniosku.Zaakceptowany;
                DataAkceptacji = Date.Today;
                Przelicz(true);
                List<StrefaPracy> strefy = new List<StrefaPracy>();
                if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
                {
                    strefy.AddRange(AddDoba(Doba1));
                }

                if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
                {
                    strefy.AddRange(AddDoba(Doba2));
                }
                transaction.CommitUI();
            }

            return null;
        }

        /// <summary>
        /// Nothing is done after commit.
        /// </summary>
        public object OnCommitted(Context cx) => null;

        #endregion
    }

    /// <summary>
    /// Table class for PracaZdalna rows; the factory adds new requests to it through the module.
    /// </summary>
    public class PraZdalna : TimeTrackingModule.PracaZdalnaTable
    {
    }
}
