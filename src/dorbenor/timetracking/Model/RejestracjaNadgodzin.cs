/*
 * Holds an overtime registration request for one employee and moves it through a workflow of
 * submission, acceptance, rejection, deletion and cancellation. Each Walidacja method registers
 * verifiers on the session before the matching Akcja method, which changes StatusWniosku inside a
 * Session.Logout transaction. The Dzien, OdGodz, Czas and DoGodz setters call Przelicz, which
 * splits the overtime into up to two working days, Doba1 and Doba2, around the day-start boundary.
 * Przelicz also derives the time to pick up, the paid time and the days off, and may correct
 * RodzajAkcji. On acceptance, AddDoba writes overtime zones into the employee's DzienPracy
 * records. OnCommitting handles manually entered requests by attaching a closed workflow and
 * accepting them directly.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using System;
using System.Collections.Generic;
using System.Linq;
using static dorbenor.timetracking.Strings;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Workflow RejestracjaNadgodzin
    /// </summary>
    public abstract class RejestracjaNadgodzin : TimeTrackingModule.RejestracjaNadgodzinRow, IWniosek, IWniosekStruktura, IWniosekBase, IKomentarz,
        Soneta.Core.IDokumentRozszerzony, Soneta.Core.IDokument, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>, IWniosekPracownik,
        IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekKierownikList, IDoba<RejestracjaNadgodzin>, Soneta.Business.UI.ICommittable,
        IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekOdzucenie, IWniosekUsuniecie, IWniosekAkceptacjaWalidacja,
        IWniosekDoAkceptacjiWalidacja, IWniosekOdzucenieWalidacja, IWniosekAnulowanieDoAkceptacji, IWniosekAnulowanieAkceptacja,
        IWniosekAnulowanieOdrzuc, IWniosekAnulowanieAkceptacjaWalidacja, IWniosekAnulowanieOdrzucWalidacja, IWniosekWalidacjaPage,
        IWniosekKierownikEditable
    {
        /// <summary>
        /// Plan calculator for Pracownik. The second constructor creates it and OnLoaded rebuilds
        /// it; Przelicz(true) loads the settlement period into it, and
        /// DniPracyDoOdbioruPoNadgodzinachSobota reads planned days from it. Rows built through the
        /// RowCreator constructor only get it in OnLoaded.
        /// </summary>
        private KalkulatorPlanu _kalkulatorPlanu;

        /// <summary>
        /// Wniosek wygenerowany na podstawie workflow
        /// </summary>
        public bool WniosekReczny { get; }
        /// <summary>
        /// konstruktor dla metody RowCreator
        /// </summary>
        /// <param name="creator"></param>
        protected RejestracjaNadgodzin(RowCreator creator)
            : base(creator)
        {

        }
        /// <summary>
        /// Konstruktor wniosku na nadgodziny
        /// </summary>
        /// <param name="definicja">Definicja wniosku</param>
        /// <param name="pracownik">Pracownik którego dotyczy wniosek</param>
        /// <param name="typ">determinanta typu wniosku</param>
        protected RejestracjaNadgodzin(DefWniosku definicja, Pracownik pracownik, TypRejestracjiNadgodzin typ, bool reczny = false)
            : base(definicja, typ, pracownik)
        {

            // Runs after the base constructor has received the employee, so the manager lookup
            // through IWniosekStruktura works on a row that already has Pracownik.
            Kierownik = (this as IWniosekStruktura).GetKierownik();
            WniosekReczny = reczny;
            // Needs Pracownik from the base constructor; a null employee here would break the
            // later Przelicz and Saturday checks that read this calculator.
            _kalkulatorPlanu = new KalkulatorPlanu(Pracownik);
        }
        /// <summary>
        /// Przy tworzeniu ustawiane są wartości domyślne
        /// </summary>
        protected override void OnAdded()
        {
            // Runs once when the row is added; the defaults set here go in before base.OnAdded.
            var tc = this.Session.TimeTrackingConfig();

            if (tc.OdbiorCzasuWolnegoDoWyboru)
            {
                // The RodzajAkcjiWyswietlany setter maps Odbiory to RodzajAkcji.Wyplata, so this
                // default is stored as Wyplata and is only shown as Odbiory while
                // OdbiorCzasuWolnegoDoWyboru stays on.
                RodzajAkcjiWyswietlany = RodzajAkcjiWyswietlany.Odbiory;
            }

            Data = Date.Now;
            StatusWniosku = StatusWniosku.RejestracjaNadgodzin;
            // The number is recalculated after Data has been set to today, so numbering sees the
            // request date.
            this.RecalcNumber();
            base.OnAdded();
        }
        /// <summary>
        /// Metoda wywoływana przez Workflow do generowania wniosków RN lub RP oraz inicjalizująca od początku proces Workflow RejestracjaNadgodzin
        /// Wybór typu Workflow wywoływany na podstawie definicji
        /// </summary>
        /// <param name="workflow">Workflow na podstawie którego wywoływana jest metoda</param>
        /// <param name="pracownik">Pracownik którego dotyczy wniosek</param>
        /// <param name="context">Kontent transakcji</param>
        /// <returns>Wniosek na nadgodziny</returns>
        public static IRow RejestracjaNadgodzinGeneruj(WFWorkflow workflow, Pracownik pracownik, Context context)
        {
            // The request definition is found through the workflow's definition, which ties one
            // DefWniosku to each workflow definition.
            var module = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session);
            var table = module.DefWnioski;
            var def = table.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (def == null)
            {
                // A workflow definition with no linked request definition stops generation with a
                // translated error instead of creating an untyped row.
                throw new Exception(Soneta.Tools.CoreTools.Translate("Brak definicji wniosku: (RN) - RejestracjaNadgodzin"));
            }

            // The definition's TypRejestracjiNadgodzin picks the concrete subclass generator. Any
            // other type value returns null, so the workflow gets no row.
            switch (def.TypRejestracjiNadgodzin)
            {
                case TypRejestracjiNadgodzin.Podstawowa:
                    return RejestracjaNadgodzinPodstawowa.RejestracjaNadgodzinPodstawowaGeneruj(workflow, pracownik,
                        context);
                case TypRejestracjiNadgodzin.ProsbaNabadgodziny:
                    return RejestracjaNadgodzinProsbaNadgodziny.RejestracjaNadgodzinProsbaNadgodzinyGeneruj(workflow,
                        pracownik, context);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Po wczytaniu ustawiana jest liczba dni do odbioru oraz kalkulator planu pracownika
        /// </summary>
        protected override void OnLoaded()
        {
            // The base load runs first so the stored fields below can be read.
            base.OnLoaded();
            // DniNdo is not stored. On every load it is reset from the stored
            // WyliczoneDniDoOdbioru, so an edit to DniNdo that was never persisted is lost.
            DniNdo = WyliczoneDniDoOdbioru;
            // Any exception while building the calculator is swallowed, so loading does not fail;
            // _kalkulatorPlanu then keeps whatever value it had.
            try
            {
                if (Pracownik != null)
                {
                    _kalkulatorPlanu = new KalkulatorPlanu(Pracownik);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Explicit implementation exposes this row's Definicja through the generic
        /// document-definition interface.
        /// </summary>
        Soneta.Core.IDefinicjaDokumentu Soneta.Core.IDokument.Definicja
        {
            get { return Definicja; }
        }

        /// <summary>
        /// określenie numeru wniosku odrzucenia wniosku
        /// </summary>
        public string IDokumentNumerPelny => Numer.NumerPelny;
        /// <summary>
        /// data wniosku do wyświetlenia w ostatnio przypadającym na jakiś wniosek RejestracjaNadgodzin Dzien
        /// </summary>
        public string DataOkresWniosek => Dzien.ToString();
        /// <summary>
        /// określenie nagłówka wniosku odrzucenia wniosku
        /// </summary>
        public string TypNaglowka => "Pracowniku";
        /// <summary>
        /// określenie nagłówka angielskiego wniosku odrzucenia wniosku
        /// </summary>
        public string TypNaglowkaEn => "Employee";
        /// <summary>
        /// typ wniosku
        /// </summary>
        public string Nazwa => WniosekBaseExtensions.Nazwa(this);
        /// <summary>
        /// typ angielski wniosku
        /// </summary>
        public string NazwaEn => WniosekBaseExtensions.NazwaEn(this);
        /// <summary>
        /// zwraca listę kierowników
        /// </summary>
        /// <returns></returns>
        public object GetListKierownik()
        {
            // Delegates to the IWniosekStruktura extension; the returned object is what the UI
            // uses as the manager choice list.
            return (this as IWniosekStruktura).GetListKierownikEx();
        }
        /// <summary>
        /// zwraca taska dla kierowników
        /// </summary>
        /// <returns></returns>
        public List<ITaskUser> GetTaskKierownik()
        {
            // Manager tasks come from the same structure extension; GetListKierownik and
            // GetTaskKierownik can therefore only diverge if the extensions do.
            return (this as IWniosekStruktura).GetTaskKierownikExList();
        }

        /// <summary>
        /// Lista kierowników dla wersji anulowanej
        /// </summary>
        /// <returns></returns>
        public object GetListAnulowanieKierownik()
        {
            // Manager list used while a cancellation is pending, resolved through the structure
            // extension.
            return (this as IWniosekStruktura).GetListAnulowanieKierownikEx();
        }

        /// <summary>
        /// akceptujący wniosek - zweryfikowany kierownik
        /// </summary>
        public Pracownik Akceptujący => WniosekBaseExtensions.Akceptujący(this);

        /// <summary>
        /// akceptacja kierownika bezpośredniego (dodatkowej akceptacji) we wniosku rejestracji nadgodziny
        /// </summary>
        public Pracownik KierownikPodwojnaAkceptacja => (this as IWniosekStruktura).GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// widoczność pola Akceptujący
        /// </summary>
        public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.RejestracjaNadgodzin && StatusWniosku != StatusWniosku.UsunOdrzuc;
        /// <summary>
        /// pole POWÓD zablokowane do edycji poza rejestracją wniosku
        /// </summary>
        public bool IsReadOnlyPowod => StatusWniosku != StatusWniosku.RejestracjaNadgodzin;

        /// <summary>
        /// metoda wywoływana, gdy rejestracja wniosku wychodzi do akceptacji
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            // Logout(true) opens an editable transaction, and nothing below counts until Commit.
            // The status changes before the comment is saved and ZmianaWniosek runs, so both run
            // with DoAkceptacji already set.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAkceptacji;
                this.KomentarzSave();
                Przyczyna = Przyczyna;
                this.ZmianaWniosek();
                t.Commit();
            }

        }
        /// <summary>
        ///  widok podstawowy walidacji
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            // Checks run in stages, each closed by VerifyAllErrors. Field-level checks come first,
            // then the employment and calendar checks, then the daily limits, the comment and the
            // reason; the Saturday pickup link is created last.
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.Add(new WniosekDlaPracownikaZadaniowegoVerifier(this));
            Session.Verifiers.Add(new OswiadczenieNadgodzinyVerifier(this));
            Session.Verifiers.Add(new OdGodzVerifier(this));
            Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasZeroVerifier(this));
            Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
            // czasy
            Session.Verifiers.VerifyAllErrors();
            // Without a day, a start hour or a non-zero duration, the later checks have no plan
            // day or period to work on, so validation stops after the field checks.
            if (Czas.IsEmptyOrZero() || Time.Empty == OdGodz || Dzien == Date.Empty)
            {
                return;
            }

            Session.Verifiers.Add(new PracaWNormieVerifier(this));
            Session.Verifiers.Add(new DzienJestWolnyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaPoprzedniVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new KierownikVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            // For task-based employees, UstawOdGodzDay may recalculate and save the previous day's
            // start hour on Saturdays or DW-S days before the plan day is read.
            if (Pracownik.IsZadaniowy(Dzien))
            {
                UstawOdGodzDay();
            }
            // The plan day is read once here and reused later by
            // ZawieraSieWNormieDobowejShVerifier together with OdGodz and Czas.
            var _dzienkalendtemp = DzienPracyHelper.Dzien(Pracownik, Dzien);
            using (var t = Session.Logout(true))
            {
                if (!Pracownik.IsZadaniowy(Dzien))
                {
                    // For other employees, OdGodzDay is taken from the start hour of the day
                    // before Dzien, which decides where the employee's working day begins.
                    OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                }

                // The settlement period is stored before the limit checks and before
                // OdbiorNadgodzinSobota, which reads OkresRoliczeniowy.To.
                OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                t.Commit();
            }

            if (Pracownik.IsZadaniowy(Dzien))
            {
                Session.Verifiers.Add(new OdGodzDayVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            else
            {
                Session.Verifiers.Add(new OdGodzStartHourVerifier<RejestracjaNadgodzin>(this));
                // A Saturday, or a day coded DW-S, needs the start-hour check only when the
                // previous day had no full-day absence. When it had one, OdGodzDay is reset from
                // the previous day's start hour and OdGodzDwSVerifier is not added.
                if (Dzien.DayOfWeek == DayOfWeek.Saturday || _dzienkalendtemp.Definicja.Kod == "DW-S")
                {
                    // Counts absences on the single previous day that are full-day; any count
                    // above zero takes the first branch.
                    if (Pracownik.Nieobecnosci[new FromTo(Dzien.AddDays(-1), Dzien.AddDays(-1))].Cast<Nieobecnosc>()
                        .Count(x => x.Całodzienna()) > 0)
                    {
                        using (var t = Session.Logout(true))
                        {
                            OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                            t.Commit();
                        }
                    }
                    else
                    {
                        Session.Verifiers.Add(new OdGodzDwSVerifier(this));
                    }
                }
                Session.Verifiers.VerifyAllErrors();
            }

            // czasy
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
            GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
            GlobalVerificators.JestnieobecnoscVerifier(this);
            GlobalVerificators.ZawieraSieWNormieDobowejShVerifier(this, _dzienkalendtemp, OdGodz, Czas);
            GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
            GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
            // Przelicz without save rebuilds Doba1 and Doba2 from the current OdGodz and Czas
            // without writing OdGodzDay or the period, so the checks below see how the request
            // splits across days.
            this.Przelicz();
            if (Doba1 != null)
            {
                // Unworked private leave is checked separately for each calendar day the overtime
                // touches; with a split past midnight both dates are checked.
                GlobalVerificators.NieOdpracowaneWyjsciePrywatne(this, Doba1.Data);
            }
            if (Doba2 != null)
            {
                GlobalVerificators.NieOdpracowaneWyjsciePrywatne(this, Doba2.Data);
            }

            // Limit and rest checks run only after the days are split, because they work per Doba
            // through the generic verifiers.
            Session.Verifiers.Add(new CzasWiekszy45Verifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new CzasWiekszy8Verifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new NadgodzinSobotaSwietoVerifier(this));
            Session.Verifiers.Add(new Przerwa11HVerifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new Przerwa35HVerifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new LimitNadgodzinKomunikatVerifier(this));
            Session.Verifiers.Add(new LimitNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitMiesiecznyNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitTygodniowyNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitDziennyNadgodzinVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // komentarz
            if (Definicja.KomentarzDoAkceptacji)
            {
                // A comment is required only when the definition asks for it on submission.
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

            // Flushes any errors left by the optional comment stage.
            Session.Verifiers.VerifyAllErrors();
            // przyczyna
            if (Definicja.WyswietlaniePrzyczyn)
            {
                Session.Verifiers.Add(new PrzyczynaVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

            Session.Verifiers.VerifyAllErrors();
            // odbiór nadgodzin w sobotę
            if (OdbiorNadgodzinSobota)
            {
                // When a linked pickup already exists, nothing new is generated, so repeated
                // validation keeps a single linked OdbiorNadgodzin.
                if (this.OdbiorNadgodzin != null)
                {
                    return;
                }

                using (var t = Session.Logout(true))
                {
                    // A pickup request for the same employee is generated and linked here;
                    // AkcjaUsuńOdrzuć deletes it together with this request while
                    // OdbiorNadgodzinSobota is still true.
                    OdbiorNadgodzin = (OdbiorNadgodzin)Model.OdbiorNadgodzin.OdbiorNadgodzinPowiazanyGeneruj(Pracownik);
                    t.Commit();
                }
            }
        }
        /// <summary>
        /// metoda wywoływana, gdy wniosek jest akceptowany
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            // Acceptance sets the status, saves the comment and stamps today's date.
            // Przelicz(true) then persists OdGodzDay and the period and loads the calculator,
            // before AddDoba writes the zones, all in one transaction.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Akceptacja;
                this.KomentarzSave();
                DataAkceptacji = Date.Today;
                // przelicznik
                this.Przelicz(true);

                //Tworzenie stref pracy
                var strefyList = new List<StrefaPracy>();
                // A Doba with empty or zero time gets no zones. For example, 3:00 that fits
                // entirely on Dzien leaves Doba2 null and writes zones for Doba1 only.
                if (Doba1 != null && !Doba1.Czas.IsEmptyOrZero())
                {
                    strefyList.AddRange(AddDoba(Doba1));
                }
                if (Doba2 != null && !Doba2.Czas.IsEmptyOrZero())
                {
                    strefyList.AddRange(AddDoba(Doba2));
                }
                this.ZmianaWniosek();
                t.Commit();
            }

        }
        /// <summary>
        /// walidacja podstawowa metody Zaakceptuj
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            // Acceptance is checked against closed periods and Saturday or holiday overtime rules
            // before the optional comment check.
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new NadgodzinSobotaSwietoVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // The comment check runs only when the definition requires a comment on acceptance.
            if (!Definicja.KomentarzAkceptacja)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// walidacja metody Zaakceptuj na Page
        /// </summary>
        public void WalidacjaZaakceptujPage()
        {
            // The same limit and rest checks that ran on submission run again on the acceptance
            // page, because data may have changed since then.
            GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);

            Session.Verifiers.Add(new CzasWiekszy45Verifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new CzasWiekszy8Verifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new NadgodzinSobotaSwietoVerifier(this));
            Session.Verifiers.Add(new Przerwa11HVerifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new Przerwa35HVerifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new LimitNadgodzinKomunikatVerifier(this));
            Session.Verifiers.Add(new LimitNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitMiesiecznyNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitTygodniowyNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitDziennyNadgodzinVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// metoda wykonana gdy wniosek nie jest zaakceptowany
        /// </summary>
        public void AkcjaOdrzuc()
        {
            // Rejection changes only the status and the comment; no zones are created and Doba1
            // and Doba2 are not recalculated.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Odrzuc;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// walidacja metody Odrzuc
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            // A rejection comment is enforced only when the definition sets KomentarzOdrzuc.
            if (!Definicja.KomentarzOdrzuc)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// metoda wykonana gdy wniosek nie jest zaakceptowany i ma usuniety komentarz
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (var t = Session.Logout(true))
            {
                // The linked pickup is taken before Delete, and only when OdbiorNadgodzinSobota is
                // true at this moment. A pickup linked under other conditions is left in place.
                var odbiorPowiazany = OdbiorNadgodzinSobota ? this.OdbiorNadgodzin : null;
                Delete();

                if (odbiorPowiazany != null)
                {
                    // The pickup is deleted in the same transaction as the request, so both are
                    // committed together.
                    odbiorPowiazany.Delete();
                }

                t.Commit();
            }
        }
        /// <summary>
        /// metoda przycisku anulowania zaakceptowanego wniosku
        /// </summary>
        public void AkcjaAnulowanieDoAkceptacji()
        {
            // Requests cancellation of an accepted request; the zones are not changed until
            // AkcjaAnulujAkceptacja.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.AnulujDoAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// walidacja przycisku anulowania zaakceptowanego wniosku
        /// </summary>
        public void WalidacjaAnulowanieDoAkceptacji()
        {
            // The lock check covers only the single day Dzien.
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new(Dzien, Dzien)));
            GlobalVerificators.UjemnyBilans(this);
            Session.Verifiers.Add(new AnulowanieWnioskuZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new NadgodzinWnioskiZalezneVerifier(this));

            // Verifiers of these two exact types already on the session are pointed at this
            // request. GetType equality means subclasses are left alone.
            foreach (var verifier in Session.Verifiers)
            {
                if (verifier.GetType() == typeof(ZamienionoNadgodzinyVerifier))
                {
                    ((ZamienionoNadgodzinyVerifier)verifier).Wniosek = this;
                }

                if (verifier.GetType() == typeof(RozliczonoNadgodzinyVerifier))
                {
                    ((RozliczonoNadgodzinyVerifier)verifier).Wniosek = this;
                }
            }
            // Fresh instances are added as well, so the checks run for this request even when none
            // were registered.
            Session.Verifiers.Add(new RozliczonoNadgodzinyVerifier(this));
            Session.Verifiers.Add(new ZamienionoNadgodzinyVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // komentarz
            if (!Definicja.KomentarzDoAkceptacjiAnulowanie)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// metoda przycisku akceptowania anulowania podania
        /// </summary>
        public void AkcjaAnulujAkceptacja()
        {
            // Accepting a cancellation keeps the zones but switches their definition to the zone
            // coded AN. It also removes the settlement swaps that use them.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.AnulujAkceptacja;
                this.KomentarzSave();
                DataAnulowania = Date.Today;
                // The first AN zone definition is looked up by code.
                DefinicjaStrefy nadgodzinyAnulowane =
                    KalendModule.GetInstance(Session).DefinicjeStref.WgKodu["AN"].CreateView()
                        .GetFirst();
                if (nadgodzinyAnulowane == null)
                {
                    // The exception is thrown before Commit, so the status and date set above are
                    // not committed by this method.
                    throw new Exception(Soneta.Tools.CoreTools.Translate("Brak strefy anulowania o symbolu AN"));
                }

                // Each overtime zone linked to the request gets the AN definition. Its swap
                // positions are copied to a list first, because Rozliczeniowa items are deleted
                // inside the loop.
                foreach (var d in NadgodzinyStrefa)
                {
                    d.StrefaPracy.Definicja = nadgodzinyAnulowane;
                    foreach (PozycjaZamianaStref item in TimeTrackingModule.GetInstance(Session).PozZamianyStref.WgStrefa[d].ToList<PozycjaZamianaStref>())
                    {
                        if (item.RodzajZamiany == RodzajZamiany.Rozliczeniowa)
                        {
                            Log _log = new Log("Zmianana stref pracy", true);
                            // The log entry records the day, the weekday, and the zone's start
                            // hour and length before the swap item is deleted.
                            item.ZamianaStref.AddLog(_log, $" - Dzien: {d.DzienPracy.Data} - {d.DzienPracy.Data.DayOfWeek}, usunięcie rozliczenia stref {d.StrefaPracy.Definicja.Kod}: Od godziny {d.StrefaPracy.Praca.OdGodziny} czas {d.StrefaPracy.Praca.Czas}", false);
                            item.Delete();
                        }
                    }
                }
                this.ZmianaWniosek();
                t.Commit();

            }
        }
        /// <summary>
        /// walidacja przycisku akceptowania zaakceptowanego wniosku
        /// </summary>
        public void WalidacjaAnulowanieAkceptacja()
        {
            // Accepting a cancellation is blocked by a lock on Dzien or a closed period, checked
            // before the optional comment.
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // komentarz
            if (!Definicja.KomentarzAkceptacjaAnulowanie)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// metoda przycisku odrzucenia anulowania podania
        /// </summary>
        public void AkcjaAnulujOdrzuć()
        {
            using (var t = Session.Logout(true))
            {
                // Rejecting a cancellation changes only the status; the zones keep their
                // definitions.
                StatusWniosku = StatusWniosku.AnulujOdrzuc;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// walidacja przycisku odrzucenia anulowania podania
        /// </summary>
        public void WalidacjaAnulowanieOdrzuc()
        {
            // The comment check only runs when the definition requires a comment when rejecting a
            // cancellation.
            if (!Definicja.KomentarzOdrzucAnulowanie)
            {
                return;
            }

            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// komentarz który zostanie wysłany wraz z powiadomieniem mailowym
        /// </summary>
        public string MailKomentarz => KomentarzExtensions.MailKomentarz(this);
        /// <summary>
        /// zebrane komentarze wraz z date utworzenia zebrane w jedną zmienną string
        /// </summary>
        public string HistoriaKomentarzyField => KomentarzExtensions.HistoriaKomentarzyField(this);

        /// <summary>
        /// status wniosku do powiadomienia mailowego
        /// </summary>
        public string MailStatus => WniosekBaseExtensions.MailStatus(this);

        public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

        //Doba1 jest ustawiana po OdGodz i/lub Czas
        /// <summary>
        /// Doba 1
        /// </summary>
        public Doba<RejestracjaNadgodzin> Doba1 { get; private set; }

        //Doba2 jest ustawiana po OdGodz i/lub Czas
        /// <summary>
        /// Doba 2
        /// </summary>
        public Doba<RejestracjaNadgodzin> Doba2 { get; private set; }

        /// <summary>
        /// Cache of the stored day. Przelicz reads it and fills it from Dzien when it is still
        /// empty.
        /// </summary>
        private Date _dzien;

        /// <summary>
        /// Data rejestracji nadgodzin jest zapisywana w tabeli i udostępniona w interfejsie użytkownika
        /// </summary>
        public new Date Dzien
        {
            get
            {
                // The getter refreshes the cache from the stored field on every read.
                _dzien = base.Dzien;
                return _dzien;
            }
            set
            {
                // The setter writes the stored day and recalculates with save and action
                // correction. GetGodzOd may then assign OdGodz, which runs Przelicz a second time.
                _dzien = value;
                base.Dzien = value;
                this.Przelicz(true, true);
                GetGodzOd();
            }
        }

        /// <summary>
        /// Cache of the start hour; a non-zero value here wins over the stored field until the
        /// setter runs.
        /// </summary>
        private Time _odGodz;

        /// <summary>
        /// Godziny od których liczymy nadgodziny. Dla godzin pomiędzy 0:00 a StartHour.To wprowadzamy wartość ze znakiem, -1:00.
        /// </summary>
        [AttributeInheritance]
        [Format("+")]
        public new Time OdGodz
        {
            get
            {
                // The stored value is only reloaded when the cache is empty or zero. A start of
                // 00:00 is therefore always re-read from base.OdGodz.
                if (_odGodz.IsEmptyOrZero())
                {
                    _odGodz = base.OdGodz;
                }
                return _odGodz;
            }
            set
            {
                _odGodz = value;
                base.OdGodz = value;
                // Recalculation runs before _doGodz is updated, so Przelicz works from the new
                // OdGodz and the stored Czas.
                this.Przelicz(true, true);

                // ustawiamy DoGodz jako OdGodz + Czas, jeśli OdGodz nie jest 00:00.
                if (_odGodz != Time.Zero)
                {
                    // _czas is the last value seen by the Czas getter or setter. With OdGodz 18:00
                    // and _czas 2:00, _doGodz becomes 20:00.
                    _doGodz = value + _czas;
                }
            }
        }

        /// <summary>
        /// Cache of the duration, refreshed on every Czas read.
        /// </summary>
        private Time _czas;

        /// <summary>
        /// Długość nadgodzin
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
                // Changing the duration resplits the days and may change RodzajAkcji through the
                // action correction.
                this.Przelicz(true, true);

                // ustawiamy DoGodz jako OdGodz + Czas, ponieważ wybór godzina rozpoczęcia lub czas trwania mogły zostać zmienione.
                _doGodz = _odGodz + value;
            }
        }

        /// <summary>
        /// End hour as last entered or derived; the DoGodz getter does not read it.
        /// </summary>
        private Time _doGodz;
        /// <summary>
        /// Pole dostępne nawet przy wpisywaniu czasu
        /// </summary>
        [AttributeInheritance]
        [Format("+")]
        public new Time DoGodz
        {
            get
            {
                // The end is computed from the stored fields, so it is consistent with what was
                // saved: OdGodz 18:00 and Czas 2:30 show 20:30.
                return base.OdGodz + base.Czas;
            }
            set
            {
                // _doGodz takes the entered value even when the check below rejects it.
                _doGodz = value;

                // An end equal to or before the start is rejected before base.Czas changes. The
                // message asks for a leading "+" for an end on the next day, which makes it
                // greater than the start.
                if (value <= _odGodz)
                {
                    throw new ArgumentException(Soneta.Tools.CoreTools.Translate("Godzina wpisana w polu 'do' nie może być wcześniejsza niż w polu 'od'. Jeśli godzina 'do' należy do kolejnej doby wprowadź wartość z '+' na początku, np. +3:00."));
                }

                // The duration is derived from the end: 16:00 to 19:30 stores Czas 3:30, then the
                // days are resplit.
                base.Czas = _doGodz - _odGodz;
                this.Przelicz(true, true);
            }
        }

        /// <summary>
        /// Cache of the compensation kind, refreshed on every read.
        /// </summary>
        private RodzajAkcji _rodzajAkcji;

        /// <summary>
        /// Definiuje sposób rekompensaty za przepracowane nadgodziny.
        /// </summary>
        [Caption("Sposób rekompensaty")]
        public new RodzajAkcji RodzajAkcji
        {
            get
            {
                _rodzajAkcji = base.RodzajAkcji;
                return _rodzajAkcji;
            }
            set
            {
                var zmiana = false;
                // For an employee whose record for Dzien is KWKO, payout is forced whatever value
                // was passed.
                _rodzajAkcji = dorbenor.timetracking.Helper.KierownikHelper.IsKWKO(Pracownik[Dzien]) ? RodzajAkcji.Wyplata : value;
                // Przelicz runs only on an actual change. Przelicz(true, true) sets RodzajAkcji
                // again, and the same value does not trigger another recalculation; a changed one
                // triggers only Przelicz(true) without correction, which ends the chain.
                if (_rodzajAkcji != base.RodzajAkcji)
                {
                    zmiana = true;
                }
                base.RodzajAkcji = _rodzajAkcji;

                if (zmiana)
                {
                    this.Przelicz(true);
                }
            }
        }

        /// <summary>
        /// Backing value for the displayed option; the getter recomputes it from RodzajAkcji on
        /// every read.
        /// </summary>
        private RodzajAkcjiWyswietlany rodzajAkcjiWyswietlany;

        /// <summary>
        /// Definiuje sposób rekompensaty za przepracowane nadgodziny.
        /// </summary>
        [Caption("Sposób rekompensaty")]
        public RodzajAkcjiWyswietlany RodzajAkcjiWyswietlany
        {
            get
            {
                var tc = this.Session.TimeTrackingConfig();

                // Wyplata is shown as Wypłata, or as Odbiory when time off can be chosen. Every
                // other stored kind shows as Hybrydowa.
                if (this.RodzajAkcji == RodzajAkcji.Wyplata)
                {
                    if (!tc.OdbiorCzasuWolnegoDoWyboru)
                    {
                        rodzajAkcjiWyswietlany = RodzajAkcjiWyswietlany.Wypłata;
                    }
                    else
                    {
                        rodzajAkcjiWyswietlany = RodzajAkcjiWyswietlany.Odbiory;
                    }
                }
                else
                {
                    rodzajAkcjiWyswietlany = RodzajAkcjiWyswietlany.Hybrydowa;
                }

                return rodzajAkcjiWyswietlany;
            }
            set
            {
                rodzajAkcjiWyswietlany = value;

                // Both Wypłata and Odbiory store Wyplata and Hybrydowa stores Hybrydowa. Any other
                // value leaves RodzajAkcji unchanged.
                switch (rodzajAkcjiWyswietlany)
                {
                    case RodzajAkcjiWyswietlany.Wypłata:
                    case RodzajAkcjiWyswietlany.Odbiory:
                        this.RodzajAkcji = RodzajAkcji.Wyplata;
                        break;
                    case RodzajAkcjiWyswietlany.Hybrydowa:
                        this.RodzajAkcji = RodzajAkcji.Hybrydowa;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Pole Rekompensata tylko do odczytu jeżeli kalendarz czasu pracy dla pracownika to Fixed.
        /// </summary>
        public bool IsReadOnlyRodzajAkcjiWyswietlany()
        {
            // Read-only is decided in order: the config flag, then KWKO on either Doba date, then
            // a single Doba's own rule. With no Doba it is read-only; with both, it is read-only
            // only when both Doba rules agree.
            TimeTrackingConfig timeTrackingConfig = TimeTrackingConfig.GetTimeTrackingConfig(this.Session);
            if (timeTrackingConfig.NadgodzinyTylkoOdbior)
            {
                return true;
            }

            // KWKO on either date locks the field, matching the payout forced in the RodzajAkcji
            // setter.
            if ((Doba1 != null && Pracownik[Doba1.Data].IsKWKO()) || (Doba2 != null && Pracownik[Doba2.Data].IsKWKO()))
            {
                return true;
            }

            if (Doba1 != null && Doba2 == null)
            {
                return Doba1.IsReadOnlyAkcja();
            }

            if (Doba1 == null)
            {
                if (Doba2 != null)
                {
                    return Doba2.IsReadOnlyAkcja();
                }
                else if (Doba2 == null)
                {
                    return true;
                }
            }

            // Reached only when both Doba1 and Doba2 exist, so the null checks here always pass.
            return (Doba1 != null && Doba2 != null) && (Doba1.IsReadOnlyAkcja() && Doba2.IsReadOnlyAkcja());
        }

        /// <summary>
        /// Lista wyboru sposobu rekompensaty w rejestracji nadgodzin
        /// </summary>
        /// <returns></returns>
        public RodzajAkcjiWyswietlany[] GetListRodzajAkcjiWyswietlany()
        {
            // Offers exactly two options; the payout entry is labelled Wypłata or Odbiory
            // depending on OdbiorCzasuWolnegoDoWyboru.
            TimeTrackingConfig tc = this.Session.TimeTrackingConfig();

            if (!tc.OdbiorCzasuWolnegoDoWyboru)
            {
                return new RodzajAkcjiWyswietlany[] { RodzajAkcjiWyswietlany.Wypłata, RodzajAkcjiWyswietlany.Hybrydowa };
            }
            else
            {
                return new RodzajAkcjiWyswietlany[] { RodzajAkcjiWyswietlany.Odbiory, RodzajAkcjiWyswietlany.Hybrydowa };
            }
        }

        /// <summary>
        /// usunięcie pola czas jako blokady edycji jest synchronizowane
        /// </summary>
        public bool WniosekIsReadOnly => !WniosekReczny;

        /// <summary>
        /// Pole Rekompensata tylko do odczytu jeżeli kalendarz czasu pracy dla pracownika to Fixed.
        /// </summary>
        public bool IsReadOnlyRodzajAkcji()
        {
            // Same decision order as IsReadOnlyRodzajAkcjiWyswietlany, applied to the stored
            // compensation field.
            var timeTrackingConfig = TimeTrackingConfig.GetTimeTrackingConfig(Session);
            if (timeTrackingConfig.NadgodzinyTylkoOdbior)
            {
                return true;
            }
            if ((Doba1 != null && Pracownik[Doba1.Data].IsKWKO()) || (Doba2 != null && Pracownik[Doba2.Data].IsKWKO()))
            {
                return true;
            }

            if (Doba1 != null && Doba2 == null)
            {
                return Doba1.IsReadOnlyAkcja();
            }

            if (Doba1 == null)
            {
                if (Doba2 != null)
                {
                    return Doba2.IsReadOnlyAkcja();
                }
                else if (Doba2 == null)
                {
                    return true;
                }
            }
            return (Doba1 != null && Doba2 != null) && (Doba1.IsReadOnlyAkcja() && Doba2.IsReadOnlyAkcja());
        }

        /// <summary>
        /// Wylicza godzinę rozpoczęcia nadgodzin jeżeli pracownik nie posiada ZSP
        /// </summary>
        public void GetGodzOd()
        {
            // Ustawienie parametru: 
            // W przypadku wyłączenia ustawienia ustawiającego wartość OdGodz wyliczoną na podstawie wpisu czasu / planu
            if (!Session.TimeTrackingConfig().PodOdGodz)
            {
                // With PodOdGodz off, the hour the user entered is kept and nothing is derived.
                return;
            }
            var calc = new KalkulatorPlanu(Pracownik);
            // Task-based employees start overtime at the end of planned work for Dzien; others use
            // GetOdgodzinyNadgodziny. Assigning through OdGodz triggers Przelicz and updates
            // _doGodz.
            this.OdGodz = Pracownik.IsZadaniowy(Dzien) ? calc[Dzien].Praca.To : Pracownik.GetOdgodzinyNadgodziny(Dzien);
        }

        /// <summary>
        /// Property w edytowalnym polu Dni do wyboru
        /// </summary>
        public int DniNdo { get; set; }
        /// <summary>
        /// Przelicz use Helper.Doba and DzienPracy
        /// </summary>
        /// <param name="save">zapis true oraz false</param>
        public void Przelicz(bool save = false, bool przeliczAkca = false)
        {
            // The cached day may be empty before the Dzien getter has run, so it is filled here
            // before the Doba is built.
            if (_dzien == Date.Empty)
            {
                _dzien = Dzien;
            }
            if (save)
            {
                
                // With save, OdGodzDay is rewritten only when the previous day's start hour
                // differs. The period is then recomputed and loaded into the calculator so Doba
                // calculations see the whole settlement period.
                using (var t = Session.Logout(true))
                {
                    Time newOdGodzDay = Pracownik.GodzineRozpoczecia(_dzien.AddDays(-1));
                    if (OdGodzDay != newOdGodzDay)
                    {
                        OdGodzDay = newOdGodzDay;
                        t.Commit();
                    }
                    OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                    _kalkulatorPlanu.LoadOkres(OkresRoliczeniowy);
                    t.Commit();
                }
            }

            // The entered start and length form the interval that is split across days.
            var fromtime = new FromTime(OdGodz, Czas);

            // The Doba is anchored on _dzien, with its start taken from the employee's working-day
            // start for that date and OdGodzDay.
            var dobaLocal = new Doba<RejestracjaNadgodzin>(this, _dzien,
                DzienPracyHelper.PoczatekDobyPracowniczej(Session, Pracownik, _dzien, OdGodzDay), Pracownik, fromtime, null, RodzajAkcji);

            // Returns the part that falls into a neighbouring day, or null when the interval fits
            // into one day.
            var dobaAfterMidnight = dobaLocal.Przekroczenie24(fromtime, RodzajAkcji);

            // When dobaAfterMidnight is null the lifted comparison is false, so Doba1 is the local
            // day and Doba2 is null. Otherwise the earlier date goes first: a Dzien of the 10th
            // with a part on the 9th gives Doba1 on the 9th and Doba2 on the 10th.
            if (dobaLocal.Data > dobaAfterMidnight?.Data)
            {
                Doba1 = dobaAfterMidnight;
                Doba2 = dobaLocal;
            }
            else
            {
                Doba1 = dobaLocal;
                Doba2 = dobaAfterMidnight;
            }

            using (var t = Session.Logout(true))
            {
                // Time to pick up is summed only over days whose employee record is not KWKO, then
                // scaled by MonoznikNadgodzin. For example, 2:00 plus 1:00 with a multiplier of 2
                // stores 6:00.
                var czasDoOdbioru = Time.Zero;
                if (Doba1 != null && !Doba1.Pracownik[Doba1.Data].IsKWKO())
                {
                    czasDoOdbioru += Doba1.CzasDoOdbior;
                }
                if (Doba2 != null && !Doba2.Pracownik[Doba2.Data].IsKWKO())
                {
                    czasDoOdbioru += Doba2.CzasDoOdbior;
                }
                TimeTrackingConfig tc = TimeTrackingConfig.GetTimeTrackingConfig(Session);
                CzasDoOdbioru = czasDoOdbioru * tc.MonoznikNadgodzin;

                // Paid time is summed over both days with no KWKO filter and no multiplier.
                var czasDoWyplaty = Time.Zero;
                if (Doba1 != null)
                {
                    czasDoWyplaty += Doba1.CzasDoWyplata;
                }
                if (Doba2 != null)
                {
                    czasDoWyplaty += Doba2.CzasDoWyplata;
                }
                CzasDoWyplaty = czasDoWyplaty;

                // The local variable has the same name as the property, so this is assigned
                // explicitly through this.
                var WyliczoneDniDoOdbioru = 0;
                if (Doba1 != null)
                {
                    WyliczoneDniDoOdbioru += Doba1.DniNdo;
                }

                if (Doba2 != null)
                {
                    WyliczoneDniDoOdbioru += Doba2.DniNdo;
                }

                this.WyliczoneDniDoOdbioru = WyliczoneDniDoOdbioru;

                // With przeliczAkca, the compensation is corrected from the Doba that falls on
                // Dzien; see PrzeliczAkcja.
                if (przeliczAkca)
                {
                    this.RodzajAkcji = PrzeliczAkcja();
                }
                // The transaction ends with CommitUI rather than Commit.
                t.CommitUI();
            }
        }

        /// <summary>
        /// Lighter variant for callers that already hold a DayStartHour. It only rebuilds Doba1 and
        /// Doba2, with no save and no recalculation of times, days off or action.
        /// </summary>
        public void Przelicz(DayStartHour dayStartHour)
        {
            if (_dzien == Date.Empty)
            {
                _dzien = Dzien;
            }
            var fromtime = new FromTime(OdGodz, Czas);
            var dobaLocal = new Doba<RejestracjaNadgodzin>(this, _dzien,
                dayStartHour.PoczatekDobyPracowniczej(_dzien,OdGodzDay), Pracownik, fromtime, null, RodzajAkcji);
            var dobaAfterMidnight = dobaLocal.Przekroczenie24(fromtime, RodzajAkcji);

            if (dobaLocal.Data > dobaAfterMidnight?.Data)
            {
                Doba1 = dobaAfterMidnight;
                Doba2 = dobaLocal;
            }
            else
            {
                Doba1 = dobaLocal;
                Doba2 = dobaAfterMidnight;
            }
        }

        /// <summary>
        /// Both null keeps the current kind, a single Doba decides alone, and with two the Doba
        /// dated Dzien decides.
        /// </summary>
        private RodzajAkcji PrzeliczAkcja()
        {
            if (Doba1 == null && Doba2 == null)
            {
                return RodzajAkcji;
            }

            if (Doba1 != null && Doba2 == null)
            {
                return Doba1.Akcja();
            }

            if (Doba1 == null && Doba2 != null)
            {
                return Doba2.Akcja();
            }

            if (Doba1 != null && Doba2 != null)
            {
                return Doba1.Data == Dzien ? Doba1.Akcja() : Doba2.Akcja();
            }

            return RodzajAkcji;
        }

        /// <summary>
        /// Recalculates and saves the previous day's start hour, but only on a Saturday or a DW-S
        /// day and only for calendars that are not Fixed.
        /// </summary>
        public void UstawOdGodzDay()
        {
            if (Dzien == Date.Empty)
            {
                return;
            }

            var _kalendarzczastemp = Pracownik[Dzien].Etat.Kalendarz;
            if (_kalendarzczastemp.SystemCzasuPracy == Kalendarz.SystemyCzasuPracy.Fixed)
            {
                return;
            }

            // The work calculator is loaded for Dzien alone, enough to read that day's definition
            // code.
            var kalendarzEx = new KalkulatorPracy(Pracownik);
            kalendarzEx.LoadOkres(new FromTo(Dzien, Dzien));
            var dzienplantemp = kalendarzEx[Dzien];
            if (Dzien.DayOfWeek == DayOfWeek.Saturday || dzienplantemp.Definicja.Kod == "DW-S")
            {
                var kalkulator =
                    new KalkulatorDniaStartHour(Dzien.AddDays(-1), Pracownik, OdGodzDay);
                kalkulator.PrzeliczDzien();
                kalkulator.Zapisz(Session);
            }
        }

        /// <summary>
        /// Finds or creates the DzienPracy for the Doba's date and adds its overtime zones. The
        /// zones added are returned as an array, empty when there was nothing to do.
        /// </summary>
        public IEnumerable<StrefaPracy> AddDoba(Doba<RejestracjaNadgodzin> doba)
        {
            var strefyList = new List<StrefaPracy>();
            var timeTracking = TimeTrackingModule.GetInstance(Session);
            var czasTrwania = doba.Czas;

            // Without an employee record on the Doba date, no zones can be written, so the
            // employment-period message is thrown.
            if (doba.Pracownik[doba.Data] == null)
            {
                throw new Exception(Soneta.Tools.CoreTools.Translate(Ver_OkresZatrudnienia));
            }

            // The plan day for the date; its zones seed a newly created DzienPracy.
            var dzień = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);

            Time czasDoOdbioru = doba.CzasDoOdbior;

            int liczbaDni = doba.DniNdo;

            // A Doba with no time, no time to pick up and no days off returns an empty array
            // before any day record is touched.
            if (czasTrwania == Time.Zero && czasDoOdbioru == Time.Zero && liczbaDni == 0)
            {
                return strefyList.ToArray();
            }

            var kadryModule = KadryModule.GetInstance(Session);

            var dzienPracyView = kadryModule.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
            // Only the DzienPracy rows of this employee on the exact Doba date are considered.
            dzienPracyView.Condition &= new FieldCondition.Equal("Data", doba.Data);
            var dzienPracy = dzienPracyView.GetFirst();
            if (dzienPracy == null)
            {
                // With no DzienPracy, a DayStartHour record, when present, builds the day.
                // Otherwise a new day is added and copied zone by zone from the plan, with code,
                // length and start hour.
                var daySh = DayStartHour.GetDaySH(doba.Pracownik, doba.Data);
                if (daySh == null)
                {
                    var newDzienPracy = new DzienPracy(doba.Pracownik, doba.Data);
                    kadryModule.Kalend.DniPracy.AddRow(newDzienPracy);

                    dzienPracy = newDzienPracy;

                    foreach (Soneta.Kalend.Dzien.Strefa strefa in dzień)
                    {
                        dzienPracy.DodajStrefe(strefa.Definicja.Kod, strefa.Czas, strefa.OdGodziny);
                    }
                }
                else
                {
                    dzienPracy = daySh.AddDayShToDzienPracy();
                }
            }
            else
            {
                // When any zone on an existing day is already linked to this request as overtime,
                // nothing is added, so running acceptance again for the same day adds no second
                // set.
                foreach (StrefaPracy item in dzienPracy.Strefy)
                {
                    if (timeTracking.WnioskiStrefy.WgStrefaNadgodziny[item, this].Count > 0)
                    {
                        return strefyList.ToArray();
                    }
                }
            }

            // The Doba adds the overtime zones to the day and appends each one to strefyList
            // through ref.
            doba.PrzeliczDodajStrefyNadgodziny(this, dzienPracy, Session, ref strefyList);

            // When this Doba has no days off, other requests of the same employee on Dzien within
            // the period are checked, leaving out this row and the cancelled or rejected ones.
            if (doba.DniNdo == 0)
            {
                RowCondition okresCondition = new FieldCondition.Contain("Dzien", OkresRoliczeniowy);
                okresCondition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulujAkceptacja);
                okresCondition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzuc);
                // aktualny rekord
                okresCondition &= new FieldCondition.NotEqual("ID", ID);
                okresCondition &= new FieldCondition.Equal("Dzien", Dzien);
                // The last row of the filtered view becomes the parent of a new subordinate link,
                // but only when those requests have days off in total.
                Row lastRow = timeTracking.RejNadgodzin.WgPracownik[Pracownik][okresCondition].CreateView().LastOrDefault<Row>();
                int dniPracyDoBilansu = timeTracking.RejNadgodzin.WgPracownik[Pracownik][okresCondition].Cast<RejestracjaNadgodzin>().Sum(x => x.WyliczoneDniDoOdbioru);
                if (lastRow != (Row)null && dniPracyDoBilansu != 0)
                {
                    // The subordinate row is built from the earlier request, added to its table,
                    // and then pointed at this request.
                    RejestracjaNadgodzinPodrzedne login = new RejestracjaNadgodzinPodrzedne((RejestracjaNadgodzin)lastRow);
                    timeTracking.RejPodNadgodzin.AddRow(login);
                    login.RejestracjeNadgodzin = this;
                }
            }

            return strefyList.ToArray();
        }

        /// <summary>
        /// Translated type of the plan day for Dzien, or an empty string when no day is set.
        /// </summary>
        [Caption("Typ dnia")]
        public string GetTypDnia
        {
            get
            {
                if (Dzien != Date.Empty)
                {
                    return Soneta.Tools.CoreTools.Translate(DzienHelper.GetDzienPlanu(Pracownik, Dzien).Definicja.Typ.ToString());
                }

                return "";
            }
        }

        /// <summary>
        /// Parametr podpowiedzi w edytowalnym polu Dni
        /// </summary>
        public bool OdbiorNadgodzinSobota
        {
            // True only when every step passes: a day set with a known definition, a DW-S, DW-5 or
            // Saturday day, the config switch on, a working day later in the period, and days off
            // above zero.
            get
            {
                if (Dzien == Date.Empty)
                {
                    return false;
                }
                // The day definition comes from the employee's work calculator, cast to
                // KalkulatorPracy.
                DefinicjaDnia _definicjatemp = ((KalkulatorPracy)Pracownik.Czasy.KalkPracy)[Dzien].Definicja;
                if (_definicjatemp == null)
                {
                    return false;
                }

                // Any one of the two codes or a Saturday is enough to continue.
                if (_definicjatemp.Kod != "DW-S" && _definicjatemp.Kod != "DW-5" && Dzien.DayOfWeek != DayOfWeek.Saturday)
                {
                    return false;
                }

                if (!TimeTrackingConfig.GetTimeTrackingConfig(Session).RejestracjaOdbiorNagodzinSobota)
                {
                    return false;
                }
                if (!DniPracyDoOdbioruPoNadgodzinachSobota())
                {
                    return false;
                }
                if (WyliczoneDniDoOdbioru > 0)
                {
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// Funkcja chekcująca czy dany dzień planu należy do KW
        /// </summary>
        private bool DniPracyDoOdbioruPoNadgodzinachSobota()
        {
            // Searches the plan from the day after Dzien to the end of the settlement period for
            // any working day, so OkresRoliczeniowy must be set first.
            return _kalkulatorPlanu[new FromTo(Dzien.AddDays(1), OkresRoliczeniowy.To)].Cast<Dzien>().Any(x => x.Definicja.Typ == TypDnia.Pracujący);
        }

        /// <summary>
        /// widoczność pola doGodz
        /// </summary>
        public bool IsVisibilityDoGodz => StatusWniosku != StatusWniosku.RejestracjaNadgodzin || Definicja.TypRejestracjiCzasu != TypRejestracjiCzasu.Ogólna;
        /// <summary>
        /// blokada edycji pola doGodz
        /// </summary>
        public bool IsReadOnlyDoGodz => StatusWniosku != StatusWniosku.RejestracjaNadgodzin && StatusWniosku != StatusWniosku.DoPoprawy
                || Definicja.TypRejestracjiCzasu == TypRejestracjiCzasu.Ogólna;
        /// <summary>
        /// blokada edycji pola czas
        /// </summary>
        public bool IsReadOnlyCzas => StatusWniosku != StatusWniosku.RejestracjaNadgodzin && StatusWniosku != StatusWniosku.DoPoprawy
                || Definicja.TypRejestracjiCzasu == TypRejestracjiCzasu.Godzinowa;
        /// <summary>
        /// lista wyboru DefPrzyczyny w tabeli DefPrzyczyny(grupowanie we wniosku w definicji)
        /// </summary>
        /// <returns></returns>
        public object GetListPrzyczyna()
        {
            // Offers only the reasons grouped under this request's definition, shown by Nazwa in a
            // combo box.
            DefPrzyczyny[] table = TimeTrackingCoreModule.GetInstance(Session).DefPrzyczyn.WgDefinicja[Definicja].ToArray();
            var example = new Soneta.Business.LookupInfo.EnumerableItem("",
                table,
                new[] { "Nazwa" }) { ComboBox = true };
            return example;
        }

        /// <summary>
        /// Nazwa w Menu i na Liście
        /// </summary>
        /// <returns>Rejestracja nadgodzin</returns>
        public override string ToString()
        {
            // Menu and list name comes from the shared string resources.
            return Def_RejestracjaNadgodzin;
        }

        /// <summary>
        /// Wywoływane przez Workflow do generowania ręcznie dodanych wniosków Rejestracji nadgodzin uzupełnionych przez operatora
        /// Metoda inicjuje od początku proces Workflow RejestracjaNadgodzin. Statusy są ustawiane na odpowiadające stronie Akceptacja (zaakceptowany).
        /// </summary>
        /// <param name="cx">Kontekst transakcj i</param>
        /// <returns>W chwili obecnej null - nowa wartość na przyszłość?</returns>
        public object OnCommitting(Context cx)
        {
            // Requests created by workflow generators skip this step; only manually entered ones
            // are processed.
            if (!WniosekReczny)
            {
                return null;
            }

            using (var t = Session.Logout(true))
            {
                var workflowModule = WorkflowModule.GetInstance(Session);
                // Without a workflow definition coded RW, the method returns before t.CommitUI, so
                // no workflow row is committed and no acceptance is recorded.
                var workflowDefinition = workflowModule.WFDefs.WgSymbolu["RW"];
                if (workflowDefinition == null)
                {
                    return null;
                }

                // A new workflow row is created closed and linked to this request, so the request
                // has a workflow without going through its steps.
                var wnioskireczneWF = new WFWorkflow(workflowDefinition);
                workflowModule.WFWorkflows.AddRow(wnioskireczneWF);

                wnioskireczneWF.Name = "Ręczny wniosek operatora enova365";
                wnioskireczneWF.IsClosed = true;
                this.WFWorkflow = wnioskireczneWF;

                // The field checks match the submission stage except for the period lock, the
                // task-employee check and the statement verifier, which are not added here.
                Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
                Session.Verifiers.Add(new OdGodzVerifier(this));
                Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
                Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
                Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
                Session.Verifiers.Add(new CzasZeroVerifier(this));
                Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
                Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
                // czasy
                Session.Verifiers.VerifyAllErrors();
                // An empty day, start or zero duration ends the method before any acceptance,
                // without reaching t.CommitUI.
                if (Czas.IsEmptyOrZero() || Time.Empty == OdGodz || Dzien == Date.Empty)
                {
                    return null;
                }

                Session.Verifiers.Add(new PracaWNormieVerifier(this));
                Session.Verifiers.Add(new DzienJestWolnyVerifier(this));
                Session.Verifiers.Add(new OkresZatrudnieniaPoprzedniVerifier(this));
                Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
                Session.Verifiers.Add(new KierownikVerifier(this));
                Session.Verifiers.VerifyAllErrors();

                // OdGodzDay and the period are prepared as in WalidacjaDoAkceptacji, but non-task
                // employees get no start-hour or DW-S check here.
                if (Pracownik.IsZadaniowy(Dzien))
                {
                    UstawOdGodzDay();
                }
                var dzienkalend = DzienPracyHelper.Dzien(Pracownik, Dzien);
                using (var u = Session.Logout(true))
                {
                    if (!Pracownik.IsZadaniowy(Dzien))
                    {
                        OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                    }

                    OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                    u.Commit();
                }

                if (Pracownik.IsZadaniowy(Dzien))
                {
                    Session.Verifiers.Add(new OdGodzDayVerifier(this));
                    Session.Verifiers.VerifyAllErrors();
                }

                // czasy
                GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
                GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
                GlobalVerificators.JestnieobecnoscVerifier(this);
                GlobalVerificators.ZawieraSieWNormieDobowejShVerifier(this, dzienkalend, OdGodz, Czas);
                GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
                GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
                // Przelicz without save splits the days first, so private-leave checks can run per
                // Doba date.
                this.Przelicz();
                if (Doba1 != null)
                {
                    GlobalVerificators.NieOdpracowaneWyjsciePrywatne(this, Doba1.Data);
                }
                if (Doba2 != null)
                {
                    GlobalVerificators.NieOdpracowaneWyjsciePrywatne(this, Doba2.Data);
                }

                // Limits and rest checks as on submission, except for the Saturday or holiday
                // overtime verifier.
                Session.Verifiers.Add(new CzasWiekszy45Verifier<RejestracjaNadgodzin>(this));
                Session.Verifiers.Add(new CzasWiekszy8Verifier<RejestracjaNadgodzin>(this));
                Session.Verifiers.Add(new Przerwa11HVerifier<RejestracjaNadgodzin>(this));
                Session.Verifiers.Add(new Przerwa35HVerifier<RejestracjaNadgodzin>(this));
                Session.Verifiers.Add(new LimitNadgodzinKomunikatVerifier(this));
                Session.Verifiers.Add(new LimitNadgodzinVerifier(this));
                Session.Verifiers.Add(new LimitMiesiecznyNadgodzinVerifier(this));
                Session.Verifiers.Add(new LimitTygodniowyNadgodzinVerifier(this));
                Session.Verifiers.Add(new LimitDziennyNadgodzinVerifier(this));
                Session.Verifiers.VerifyAllErrors();

                // The request goes straight to Akceptacja, skipping DoAkceptacji, without saving a
                // comment or running ZmianaWniosek.
                StatusWniosku = StatusWniosku.Akceptacja;
                DataAkceptacji = Date.Today;
                // przelicznik
                this.Przelicz(true);

                //Tworzenie stref pracy
                List<StrefaPracy> strefyList = new List<StrefaPracy>();
                if (Doba1 != null && !Doba1.Czas.IsEmptyOrZero())
                {
                    strefyList.AddRange(AddDoba(Doba1));
                }
                if (Doba2 != null && !Doba2.Czas.IsEmptyOrZero())
                {
                    strefyList.AddRange(AddDoba(Doba2));
                }
                // Zones and status are kept through CommitUI in the same transaction as the new
                // workflow row.
                t.CommitUI();
                return null;
            }
        }

        /// <summary>
        /// Wywoływane przez Workflow po transakcji zatwierdzenia wniosku na akceptacje.
        /// Proces Workflow RejestracjaNadgodzin jest tutaj inicjowany jak wniosek dodany ręcznie wybierając zestaw danych oraz generator wniosku.
        /// </summary>
        /// <param name="cx">Kontekst transakcj i</param>
        /// <returns>W chwili obecnej null - nowa wartość na przyszłość?</returns>
        public object OnCommitted(Context cx)
        {
            // Nothing runs after commit; the method only returns null.
            return null;
        }
    }
}
