/*
 * Represents an absence-registration request that wraps an HR leave request (WnisekNieobecnosc)
 * and moves it through workflow statuses. The Walidacja* methods mostly queue verifiers on the
 * session and run VerifyAllErrors. Most Akcja* methods open a transaction with
 * Session.Logout(true), set StatusWniosku, save the comment, call ZmianaWniosek and commit.
 * Accepting or confirming snapshots the employee's work zones first, then restores them for each
 * absence day and prunes zones. Cancelling an accepted request deletes its absences and
 * recalculates every day of the period. Changing the absence definition replaces the linked leave
 * request through AddChange. Manual requests build a closed workflow on commit and go straight to
 * acceptance.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using dorbenor.timetracking.Weryfikatory.NieobecnoscOsoba;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Model
{
    public class RejestracjaNieobecnosci : TimeTrackingModule.RejestracjaNieobecnosciRow, IWniosek, IWniosekStruktura, IWniosekBase, IKomentarz, IDokumentRozszerzony, IDokument, IRow, ISessionable, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>, IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekKierownikList, ICommittable, IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie, IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja, IWniosekOdzucenieWalidacja, IWniosekAnulowanieDoAkceptacji, IWniosekAnulowanieAkceptacja, IWniosekAnulowanieDodatkowaAkceptacja, IWniosekAnulowanieOdrzuc, IWniosekAnulowanieDoAkceptacjiWalidacja, IWniosekAnulowanieAkceptacjaWalidacja, IWniosekAnulowanieDodatkowaAkceptacjaWalidacja, IWniosekAnulowanieOdrzucWalidacja, IWniosekWalidacjaPage, IWniosekKierownikEditable, IWniosekPotwierdzenie
    {
        /// <summary>
        /// Set only by the definition-based constructor, with a default of false. Rows built
        /// through the RowCreator constructor always read false, so OnCommitting does nothing for
        /// them and WniosekIsReadOnly is true.
        /// </summary>
        public bool WniosekReczny { get; }

        /// <summary>
        /// Returns Date.Empty when no leave request is linked or when Całodzienna holds, and
        /// otherwise the start of the request's period. The setter discards every assigned value.
        /// </summary>
        public Soneta.Types.Date Dzien
        {
            get
            {
                if (this.WnisekNieobecnosc != null)
                {
                    return this.Całodzienna() ? Date.Empty : this.WnisekNieobecnosc.Okres.From;
                }
                else
                {
                    return Date.Empty;
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Used when rows are created by the framework; WniosekReczny keeps its default false here.
        /// </summary>
        public RejestracjaNieobecnosci(RowCreator creator) : base(creator) { }

        /// <summary>
        /// The manager is resolved once at creation. Once a leave request is attached, the
        /// Kierownik getter reads the request's manager instead.
        /// </summary>
        public RejestracjaNieobecnosci(dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Kadry.Pracownik pracownik, bool reczny = false)
            : base(definicja, pracownik)
        {
            this.Kierownik = this.GetKierownik(false);
            this.WniosekReczny = reczny;
        }

        /// <summary>
        /// The date, the None status and the number are all set before base.OnAdded runs.
        /// </summary>
        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.StatusWniosku = StatusWniosku.None;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Resolves the request definition from the workflow's definition and throws when none
        /// exists. The row is added to the RejNieob table before the workflow is assigned to it.
        /// </summary>
        public static IRow RejestracjaNieobecnosciGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            TimeTrackingModule instance = TimeTrackingModule.GetInstance(workflow.Session);
            DefWniosku defWniosku = TimeTrackingCoreModule.GetInstance(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (defWniosku == null) throw new Exception("Brak definicji wniosku: (WN) - RejestracjaNieobecnosci");
            RejestracjaNieobecnosci row = new RejestracjaNieobecnosci(defWniosku, pracownik);
            instance.RejNieob.AddRow(row);
            row.WFWorkflow = workflow;
            return row;
        }

        /// <summary>
        /// The address is locked as soon as any kinship code other than None is chosen.
        /// </summary>
        public bool IsReadOnlyOsobaAdres => this.OsobaStPokrewienstwa != KodStPokrewienstwa.None;

        /// <summary>
        /// False when no absence definition is set or when that definition has no extension record;
        /// otherwise it takes the extension's flag.
        /// </summary>
        public bool VisibleOpisNieobecnosci => this.DefinicjaNieobecnosci != null && this.Session.GetKalendExt().DefNieobecnosciExt.WgHost[this.DefinicjaNieobecnosci] != null ? this.Session.GetKalendExt().DefNieobecnosciExt.WgHost[this.DefinicjaNieobecnosci].WyswietlacOpisNaWniosku : false;

        /// <summary>
        /// Uses the Polish text only when the session culture equals CoreTools.CulturePL, and the
        /// English text for any other culture. Returns an empty memo when there is no definition or
        /// extension record.
        /// </summary>
        public MemoText OpisNieobecnosci => this.DefinicjaNieobecnosci != null && this.Session.GetKalendExt().DefNieobecnosciExt.WgHost[this.DefinicjaNieobecnosci] != null ? object.Equals(this.Session.GetCultureInfo(), CoreTools.CulturePL) ? this.Session.GetKalendExt().DefNieobecnosciExt.WgHost[this.DefinicjaNieobecnosci].OpisPlNaWniosku : this.Session.GetKalendExt().DefNieobecnosciExt.WgHost[this.DefinicjaNieobecnosci].OpisEnNaWniosku : (MemoText)"";

        /// <summary>
        /// Changing the kinship code clears the stored address first, so an address entered for one
        /// relation is never kept for another. Setting the same value again leaves the address
        /// intact.
        /// </summary>
        public new KodStPokrewienstwa OsobaStPokrewienstwa
        {
            get => base.OsobaStPokrewienstwa;
            set
            {
                if (base.OsobaStPokrewienstwa != value)
                    this.OsobaAdres.Clear();
                base.OsobaStPokrewienstwa = value;
            }
        }

        IDefinicjaDokumentu IDokument.Definicja => this.Definicja;

        /// <summary>
        /// Exposes the full number of the base Numer, for use through the document interfaces.
        /// </summary>
        public string IDokumentNumerPelny => this.Numer.NumerPelny;

        /// <summary>
        /// Expects a linked leave request. Returns true when the request has no definition, when
        /// the definition's period type is Calodzienna, or when its norm is Time.Empty. Any of
        /// these three makes the request count as full-day.
        /// </summary>
        public bool Całodzienna()
        {
            return this.WnisekNieobecnosc.Definicja == null || this.WnisekNieobecnosc.Definicja.TypOkresu == TypOkresuNieobecności.Calodzienna || this.WnisekNieobecnosc.Norma == Time.Empty;
        }

        /// <summary>
        /// A single-day period yields one date in dd-MM-yyyy form. A longer period yields the start
        /// and end dates joined by three dots.
        /// </summary>
        public string DataOkresWniosek => this.WnisekNieobecnosc.Okres.From == this.WnisekNieobecnosc.Okres.To
            ? ((DateTime)this.WnisekNieobecnosc.Okres.From).ToString("dd-MM-yyyy")
            : ((DateTime)this.WnisekNieobecnosc.Okres.From).ToString("dd-MM-yyyy") + "..." + ((DateTime)this.WnisekNieobecnosc.Okres.To).ToString("dd-MM-yyyy");

        public string TypNaglowka => "Pracowniku";

        public string TypNaglowkaEn => "Employee";

        /// <summary>
        /// Both names are produced by the IWniosekBase extension methods on this row.
        /// </summary>
        public string Nazwa => ((IWniosekBase)this).Nazwa();

        public string NazwaEn => ((IWniosekBase)this).NazwaEn();

        /// <summary>
        /// While a leave request is linked, reads return that request's manager. Writes always go
        /// to the base field, so an assigned value is only seen again once no request is linked.
        /// </summary>
        public sealed override Pracownik Kierownik
        {
            get => this.WnisekNieobecnosc == null ? base.Kierownik : this.WnisekNieobecnosc.Kierownik;
            set => base.Kierownik = value;
        }

        /// <summary>
        /// The manager pickers call the Ex helpers with false as their argument.
        /// </summary>
        public object GetListKierownik() => this.GetListKierownikEx(false);

        public List<ITaskUser> GetTaskKierownik() => this.GetTaskKierownikExList();

        public object GetListAnulowanieKierownik() => this.GetListAnulowanieKierownikEx(false);

        /// <summary>
        /// Both approvers are computed on each read and are not stored.
        /// </summary>
        public Pracownik Akceptujący => ((IWniosekBase)this).Akceptujący();
        
        public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// The approver is hidden in the None and DodatkowaAkceptacja statuses.
        /// </summary>
        public bool IsVisibilityAkceptujący => this.StatusWniosku != StatusWniosku.None && this.StatusWniosku != StatusWniosku.DodatkowaAkceptacja;

        #region Akcje Do Akceptacji

        /// <summary>
        /// Submits the request. The status change, the comment save and the change record all share
        /// one transaction.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }
        /// <summary>
        /// The checks run in stages. First the general verifiers are queued and checked together.
        /// Next comes a day-specific time check, and last a comment check when the definition
        /// requires one. Each stage calls VerifyAllErrors before the next stage adds its verifier.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            // Weryfikatory ogólne dla wszystkich nieobecności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));
            
            // The checks for overlapping hours and for an existing absence that day run only when
            // a start hour is set, meaning it is neither empty nor zero.
            if (!Time.IsEmptyOrZero(this.WnisekNieobecnosc.OdGodziny))
            {
                GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
                GlobalVerificators.CzyJestNieobecnoscwDniu(this);
            }

            GlobalVerificators.IstniejeWniosekDlaNieobecnosci(this);

            #region Weryfikatory Globalne dla UrlopWypoczynkowy

            this.Session.Verifiers.Add(new NieobecnoscZamknietyOkresVerifier(this));
            // Weryfikacja dla Na żądanie na karcie
            this.Session.Verifiers.Add(new WniosekUrlopNaŻądanieVerifier(this));

            #endregion

            #region Weryfikatory Globalne dla Urlopu Okolicznościowego

            this.Session.Verifiers.Add(new WniosekUrlopOkolicznosciowyLimitVerifier(this));

            this.Session.Verifiers.Add(new WniosekUrlopOkolicznosciowyPrzyczynaVerifier(this));

            #endregion Weryfikatory Globalne dla Urlopu Okolicznościowego

            #region Weryfikatory Globalne

            this.Session.Verifiers.Add(new LimitNieobecnościVerifier(this));

            this.Session.Verifiers.Add(new OkresPrzelomRokuSilaWyzszaVerifier(this));

            this.Session.Verifiers.Add(new OsobaImieVerifier(this));

            this.Session.Verifiers.Add(new OsobaNazwiskoVerifier(this));

            this.Session.Verifiers.Add(new OsobaPrzyczynaVerifier(this));

            this.Session.Verifiers.Add(new OsobaAdresVerifier(this));

            this.Session.Verifiers.Add(new LimitNieobecnościNielimitowanyVerifier(this));
            #endregion

            this.Session.Verifiers.VerifyAllErrors();

            // Dzien is Date.Empty for full-day requests. When no start-hour day record is found,
            // the daily-norm verifier is used; when a record exists, the start-hour verifier is
            // used instead.
            var dzien = DayStartHour.GetDaySH(this.Pracownik, this.Dzien);
            if (dzien == null)
            {
                // Weryfikator dla czasu w godzinach spoza dnia pracy
                this.Session.Verifiers.Add(new CzasWNormieDobowejNieobecnoscVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
            else
            {
                this.Session.Verifiers.Add(new OdGodzStartHourVerifier<RejestracjaNieobecnosci>(this));
                this.Session.Verifiers.VerifyAllErrors();
            }

            // Casts Definicja to DefWniosku. The KomentarzDoAkceptacji flag decides whether a
            // comment is mandatory at this stage.
            if (((DefWniosku)this.Definicja).KomentarzDoAkceptacji)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Akcje Do Akceptacji

        #region Akcje Potwierdź

        /// <summary>
        /// Confirms the request. The work zones are copied before the first commit sets the leave
        /// request to Zaakceptowany. After that commit, each linked absence has its days repaired
        /// from this copy, and a final commit follows ZmianaWniosek. Its body matches
        /// AkcjaZaakceptuj except for the status it sets.
        /// </summary>
        public void AkcjaPotwierdz()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Potwierdzony;

                this.KomentarzSave();

                // This snapshot is the only source the restore steps below draw from, so it has to
                // be taken before the leave request's state changes.
                var strefyKopia = StrefaKopia.CopyStrefyPracy(this);

                DataAkceptacji = Soneta.Types.Date.Today;
                WnisekNieobecnosc.Stan = StanWnioskuUrlopowego.Zaakceptowany;

                transaction.Commit();

                if (WnisekNieobecnosc == null)
                    return;

                // Each absence can take the hourly branch, the full-day branch, or both, depending
                // on its own flags.
                foreach (Soneta.Kalend.NieobecnośćIdx nieobecnoscIdx in WnisekNieobecnosc.Nieobecności)
                {
                    // Applies to hourly absences that have a start hour. Zones on the start day
                    // are restored and committed, zones not tied to any request are pruned and
                    // committed again, and then the day is recalculated. The recalculation runs
                    // even when no work day exists.
                    if (nieobecnoscIdx != null && nieobecnoscIdx.Nieobecnosc.IsVisibleNaGodziny() && nieobecnoscIdx.Nieobecnosc.OdGodziny != Time.Empty)
                    {
                        DzienPracy dayWork = this.Pracownik.DniPracy[nieobecnoscIdx.Okres.From];

                        if (dayWork != null)
                        {
                            StrefaKopia.RevertStrefyPracy(dayWork, strefyKopia);
                            transaction.Commit();
                            this.DeleteZbedneStrefy(dayWork);
                            transaction.Commit();
                        }
                        // Aktualizacja Urlopu Godzinowego na dzień nieobecności
                        this.DodajDzienPracyOrazStrefyUrlopGodzinowy(nieobecnoscIdx.Okres.From);
                    }

                    // For full-day absences, every date in the absence period is visited.
                    if (nieobecnoscIdx != null && nieobecnoscIdx.Nieobecnosc.Całodzienna())
                    {
                        // Zones with these three codes are removed from each covered day, while
                        // the restore re-adds the copied zones.
                        string[] kodyStrefNiepracujacych = { "PNt", "PN", "LB" };

                        foreach (Soneta.Types.Date data in nieobecnoscIdx.Okres)
                        {
                            DzienPracy dzien = nieobecnoscIdx.Pracownik.DniPracy[data];
                            // If no work day exists for a date, one is created only when the
                            // snapshot has zones on that date. In either case the loop moves on to
                            // the next date.
                            if (dzien == null)
                            {
                                if (strefyKopia.Any(x => x.Data == data))
                                {
                                    dzien = new DzienPracy(this.Pracownik, data);
                                    this.Session.GetKalend().DniPracy.AddRow(dzien);
                                    StrefaKopia.RevertStrefyPracy(dzien, strefyKopia);
                                }
                                continue;
                            }

                            foreach (StrefaPracy strefaPracy in dzien.Strefy)
                            {
                                if (kodyStrefNiepracujacych.Contains(strefaPracy.Definicja.Kod))
                                    strefaPracy.Delete();
                            }

                            // After restoring the copied zones, a day left with no zones is
                            // deleted altogether.
                            StrefaKopia.RevertStrefyPracy(dzien, strefyKopia);
                            if (dzien.Strefy.Count == 0)
                                dzien.Delete();
                        }
                    }
                }
                
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        #endregion Akcje Potwierdż

        #region Akcje Zaakceptuj

        /// <summary>
        /// Accepts the request with the same steps as AkcjaPotwierdz, but sets the status to
        /// Zaakceptowany. OnCommitting also calls it for manual requests.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Zaakceptowany;

                this.KomentarzSave();

                // The zone snapshot is taken before the commit that moves the leave request to
                // Zaakceptowany, so the loop below can restore from it.
                var strefyKopia = StrefaKopia.CopyStrefyPracy(this);

                DataAkceptacji = Date.Today;
                WnisekNieobecnosc.Stan = StanWnioskuUrlopowego.Zaakceptowany;

                transaction.Commit();

                if (WnisekNieobecnosc == null)
                    return;

                foreach (Soneta.Kalend.NieobecnośćIdx nieobecnoscIdx in WnisekNieobecnosc.Nieobecności)
                {
                    if (nieobecnoscIdx != null && nieobecnoscIdx.Nieobecnosc.IsVisibleNaGodziny() && nieobecnoscIdx.Nieobecnosc.OdGodziny != Time.Empty)
                    {
                        DzienPracy dayWork = this.Pracownik.DniPracy[nieobecnoscIdx.Okres.From];

                        if (dayWork != null)
                        {
                            StrefaKopia.RevertStrefyPracy(dayWork, strefyKopia);
                            transaction.Commit();
                            this.DeleteZbedneStrefy(dayWork);
                            transaction.Commit();
                        }
                        // Aktualizacja Urlopu Godzinowego na dzień nieobecności
                        this.DodajDzienPracyOrazStrefyUrlopGodzinowy(nieobecnoscIdx.Okres.From);
                    }

                    // The full-day handling mirrors AkcjaPotwierdz: prune the three codes, restore
                    // from the snapshot, and delete days left empty.
                    if (nieobecnoscIdx != null && nieobecnoscIdx.Nieobecnosc.Całodzienna())
                    {
                        string[] kodyStrefNiepracujacych = { "PNt", "PN", "LB" };

                        foreach (Soneta.Types.Date data in nieobecnoscIdx.Okres)
                        {
                            DzienPracy dzien = nieobecnoscIdx.Pracownik.DniPracy[data];
                            if (dzien == null)
                            {
                                if (strefyKopia.Any(x => x.Data == data))
                                {
                                    dzien = new DzienPracy(this.Pracownik, data);
                                    this.Session.GetKalend().DniPracy.AddRow(dzien);
                                    StrefaKopia.RevertStrefyPracy(dzien, strefyKopia);
                                }
                                continue;
                            }

                            foreach (StrefaPracy strefaPracy in dzien.Strefy)
                            {
                                if (kodyStrefNiepracujacych.Contains(strefaPracy.Definicja.Kod))
                                    strefaPracy.Delete();
                            }

                            StrefaKopia.RevertStrefyPracy(dzien, strefyKopia);
                            if (dzien.Strefy.Count == 0)
                                dzien.Delete();
                        }
                    }
                }

                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Deletes each zone of the day whose code is not one of the three listed and that has no
        /// WniosekStrefa rows linked to it. This is the reverse of the full-day branch, which
        /// deletes only zones with those codes.
        /// </summary>
        public void DeleteZbedneStrefy(DzienPracy dzienPracy)
        {
            string[] kodyStrefNiepracujacych = { "PNt", "PN", "LB" };

            foreach(StrefaPracy strefaPracy in dzienPracy.Strefy)
            {
                SubTable<WniosekStrefa> wnioskiStrefy = StaticsTimeTrackingModule.GetTimeTracking(dzienPracy.Session).WnioskiStrefy.WgStrefaPracy[strefaPracy];
                if(!kodyStrefNiepracujacych.Contains(strefaPracy.Definicja.Kod) && wnioskiStrefy.Count == 0)
                    strefaPracy.Delete();
            }
        }

        /// <summary>
        /// Acceptance runs fewer checks than submission: the period block, the closed-period
        /// acceptance check and the absence limit. A comment check follows when KomentarzAkceptacja
        /// is set.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            // Weryfikatory ogólne dla wszystkich nieobecności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));

            #region Weryfikatory Globalne

            this.Session.Verifiers.Add(new NieobecnoscAkceptacjaZamknietyOkresVerifier(this));

            this.Session.Verifiers.Add(new LimitNieobecnościVerifier(this));

            #endregion Weryfikatory Globalne

            this.Session.Verifiers.VerifyAllErrors();

            if (((DefWniosku)this.Definicja).KomentarzAkceptacja)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Intentionally empty; it performs no page-level checks.
        /// </summary>
        public void WalidacjaZaakceptujPage()
        {
        }

        #endregion Akcje Zaakceptuj

        #region Akcje Dodatkowo Zaakceptuj

        /// <summary>
        /// Second-level approval applies only when three conditions hold. The definition must
        /// enable DodatkowaAkceptacja, the approver's GMBH feature must be false, and a
        /// second-level manager must be found.
        /// </summary>
        public bool PodwojnaAkceptacja() => ((DefWniosku)this.Definicja).DodatkowaAkceptacja && this.Akceptujący.Features.GetBool("GMBH") == false && this.GetKierownikPodwojnaAkceptacja() != null;

        /// <summary>
        /// Sets the additional-acceptance status and marks BylaDodatkowaAkceptacja. The flag is
        /// written after ZmianaWniosek, but in the same transaction.
        /// </summary>
        public void AkcjaDodatkowoZaakceptuj()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DodatkowoZaakceptowany;
                this.KomentarzSave();

                this.ZmianaWniosek();
                // Ustawienie True na flagę drugiego szczebla akceptacji dla wniosku
                this.BylaDodatkowaAkceptacja = true;

                transaction.Commit();
            }
        }

        /// <summary>
        /// This stage uses KomentarzVerifier, while most other stages use
        /// KomentarzNieobecnosciVerifier.
        /// </summary>
        public void WalidacjaDodatkowoZaakceptuj()
        {
            // Weryfikatory ogólne dla wszystkich nieobutności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));

            #region Weryfikatory Globalne

            this.Session.Verifiers.Add(new NieobecnoscAkceptacjaZamknietyOkresVerifier(this));

            #endregion Weryfikatory Globalne

            this.Session.Verifiers.VerifyAllErrors();

            if (((DefWniosku)this.Definicja).KomentarzAkceptacja)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Akcje Dodatkowo Zaakceptuj

        #region Akcje Odrzuc

        /// <summary>
        /// Rejection sets the request status and the leave request's state to Odrzucony together.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Odrzucony;
                WnisekNieobecnosc.Stan = StanWnioskuUrlopowego.Odrzucony;
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Rejection runs no checks other than the optional comment requirement.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (((DefWniosku)this.Definicja).KomentarzOdrzuc)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Akcje Odrzuc

        #region Akcje Usuń/Odrzuć

        /// <summary>
        /// The linked request is captured before this row is deleted and is then deleted too. The
        /// null-conditional call skips that step when no request was linked.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                WniosekUrlopowy wniosek = WnisekNieobecnosc;
                this.Delete();
                wniosek?.Delete();
                transaction.Commit();
            }
        }

        #endregion

        #region AkcjaAnuluj

        /// <summary>
        /// Intentionally a no-op.
        /// </summary>
        public void AkcjaAnuluj() { }

        #endregion AkcjaAnuluj

        #region Akcje Anulowanie Do Akceptacji

        /// <summary>
        /// Checks only the period block and, when KomentarzAkceptacjaAnulowanie is set, the
        /// comment.
        /// </summary>
        public void WalidacjaAnulowanie()
        {
            // Weryfikatory ogólne dla wszystkich nieobecności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));

            this.Session.Verifiers.VerifyAllErrors();

            if (((DefWniosku)this.Definicja).KomentarzAkceptacjaAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Marks the cancellation as waiting for acceptance; the absences themselves stay
        /// untouched.
        /// </summary>
        public void AkcjaAnulowanieDoAkceptacji()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.AnulowanieDoAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Before a cancellation can be submitted, the period block and the closed-period checks
        /// must pass.
        /// </summary>
        public void WalidacjaAnulowanieDoAkceptacji()
        {
            // Weryfikatory ogólne dla wszystkich nieobecności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));
            this.Session.Verifiers.Add(new NieobecnoscZamknietyOkresVerifier(this));

            this.Session.Verifiers.VerifyAllErrors();

            // Throws if any linked absence is already settled. For example, with two absences of
            // which one is settled, the count is 1 and the request is refused.
            if (this.WnisekNieobecnosc.Nieobecności.Cast<NieobecnośćIdx>().Count(x => x.Nieobecnosc.IsRozliczona) > 0)
                throw new Exception("Nieobecność jest już rozliczona !!!");

            if (((DefWniosku)this.Definicja).KomentarzDoAkceptacjiAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Akcje Anulowanie Do Akceptacji

        #region Akcje Anuluj/Zaakceptuj

        /// <summary>
        /// Cancels an accepted request. The status and cancel date are committed first, and the
        /// leave request goes back to Przyjety. Each linked absence is then deleted through the
        /// calendar table by its ID, with CommitUI after each one. Finally every day of the period
        /// is recalculated, followed by ZmianaWniosek and a closing commit.
        /// </summary>
        public void AkcjaAnulujAkceptacja()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.AnulowanyZaakceptowany;
                this.KomentarzSave();

                this.DataAnulowania = Date.Today;
                transaction.Commit();
                WnisekNieobecnosc.Stan = StanWnioskuUrlopowego.Przyjety;

                foreach (Soneta.Kalend.NieobecnośćIdx nieobecnoscIdx in WnisekNieobecnosc.Nieobecności)
                {
                    if (nieobecnoscIdx != null)
                    {
                        this.Session.GetKalend().Nieobecnosci[nieobecnoscIdx.Nieobecnosc.ID].Delete();
                        transaction.CommitUI();
                    }
                }

                foreach (Soneta.Types.Date data in WnisekNieobecnosc.Okres)
                {
                    DayStartHour dzienPracy = DayStartHour.GetDaySH(this.Pracownik, data);
                    // Builds the calculator from the date and employee when no start-hour record
                    // exists, and from the record otherwise. Zapisz receives the record, which may
                    // be null.
                    KalkulatorDniaStartHour kalkulatorDniaStartHour = dzienPracy == null ? new KalkulatorDniaStartHour(data, this.Pracownik) : new KalkulatorDniaStartHour(dzienPracy);
                    kalkulatorDniaStartHour.PrzeliczDzien();
                    kalkulatorDniaStartHour.Zapisz(dzienPracy);
                }

                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        public void WalidacjaAnulowanieAkceptacja()
        {
            // Weryfikatory ogólne dla wszystkich nieobecności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));

            #region Weryfikatory Globalne

            this.Session.Verifiers.Add(new NieobecnoscAkceptacjaZamknietyOkresVerifier(this));

            #endregion Weryfikatory Globalne

            this.Session.Verifiers.VerifyAllErrors();

            if (((DefWniosku)this.Definicja).KomentarzAkceptacjaAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Akcje Anuluj/Zaakceptuj

        #region Dodatkowo Anuluj/Zaakceptuj

        /// <summary>
        /// Uses the same three conditions as PodwojnaAkceptacja.
        /// </summary>
        public bool AnulowaniePodwojnaAkceptacja() => ((DefWniosku)this.Definicja).DodatkowaAkceptacja && this.Akceptujący.Features.GetBool("GMBH") == false && this.GetKierownikPodwojnaAkceptacja() != null;

        /// <summary>
        /// Marks BylaDodatkowaAkceptacjaAnulowanie in the same transaction as the status change.
        /// </summary>
        public void AkcjaAnulowanieDodatkowoZaakceptuj()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.AnulowanieDodatkowaAkceptacja;
                this.KomentarzSave();
                this.ZmianaWniosek();
                this.BylaDodatkowaAkceptacjaAnulowanie = true;
                transaction.Commit();
            }
        }

        /// <summary>
        /// The comment check here depends on KomentarzAkceptacja, not on an Anulowanie flag, and
        /// uses KomentarzVerifier.
        /// </summary>
        public void WalidacjaAnulowanieDodatkowoZaakceptuj()
        {
            // Weryfikatory ogólne dla wszystkich nieobecności
            this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, this.WnisekNieobecnosc.Okres));

            #region Weryfikatory Globalne

            this.Session.Verifiers.Add(new NieobecnoscAkceptacjaZamknietyOkresVerifier(this));

            #endregion Weryfikatory Globalne

            this.Session.Verifiers.VerifyAllErrors();

            if (((DefWniosku)this.Definicja).KomentarzAkceptacja)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Dodatkowo Anuluj/Zaakceptuj

        #region Anuluj/Odrzuc

        /// <summary>
        /// Rejecting a cancellation changes only the request status; the leave request state is
        /// left as it was.
        /// </summary>
        public void AkcjaAnulujOdrzuć()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.AnulowanieOdrzucony;
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Runs only the optional comment check, controlled by KomentarzOdrzucAnulowanie.
        /// </summary>
        public void WalidacjaAnulowanieOdrzuc()
        {
            if (((DefWniosku)this.Definicja).KomentarzOdrzucAnulowanie)
            {
                this.Session.Verifiers.Add(new KomentarzNieobecnosciVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion Anuluj/Odrzuc

        /// <summary>
        /// These values come from the comment and base-request extension helpers.
        /// </summary>
        public string MailKomentarz => KomentarzExtensions.MailKomentarz(this);

        public string HistoriaKomentarzyField => KomentarzExtensions.HistoriaKomentarzyField(this);

        public string MailStatus => WniosekBaseExtensions.MailStatus(this);

        public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

        public override WniosekUrlopowy WnisekNieobecnosc { get => base.WnisekNieobecnosc; set => base.WnisekNieobecnosc = value; }

        /// <summary>
        /// Formats the period the same way as DataOkresWniosek.
        /// </summary>
        public string Okres =>
            this.WnisekNieobecnosc.Okres.From == this.WnisekNieobecnosc.Okres.To
            ? ((DateTime)this.WnisekNieobecnosc.Okres.From).ToString("dd-MM-yyyy")
            : ((DateTime)this.WnisekNieobecnosc.Okres.From).ToString("dd-MM-yyyy") + "..." + ((DateTime)this.WnisekNieobecnosc.Okres.To).ToString("dd-MM-yyyy");

        /// <summary>
        /// Reads the definition's "Angielska Nazwa" feature. It expects a definition to be set.
        /// </summary>
        public string NieobecnoscEN => this.DefinicjaNieobecnosci.Features.GetString("Angielska Nazwa");

        /// <summary>
        /// These give a suffix for on-demand leave and an empty string for any other reason.
        /// </summary>
        public string PrzyczynaPL => this.WnisekNieobecnosc.PrzyczynaUrlopu == PrzyczynaUrlopu.NaZadanie ? " - Na żądanie" : "";

        public string PrzyczynaEN => this.WnisekNieobecnosc.PrzyczynaUrlopu == PrzyczynaUrlopu.NaZadanie ? " - On demand" : "";

        /// <summary>
        /// Every assignment, even of the same value, calls AddChange, which replaces the linked
        /// leave request.
        /// </summary>
        public new DefinicjaNieobecnosci DefinicjaNieobecnosci
        {
            get => base.DefinicjaNieobecnosci;
            set
            {
                base.DefinicjaNieobecnosci = value;
                this.AddChange();
            }
        }

        /// <summary>
        /// Limits the picker to absence definitions whose WniosekUrlopowy field equals true.
        /// </summary>
        public View GetListDefinicjaNieobecnosci()
        {
            RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("WniosekUrlopowy", true);
            View view = this.Session.GetKalend().DefNieobecnosci.CreateView();
            view.Condition = rowCondition;
            return view;
        }

        /// <summary>
        /// These are plain auto-properties on the object and are not backed by base row fields.
        /// </summary>
        public FromTo OkresRoliczeniowy { get; set; }

        public Time OdGodz { get; set; }

        public Time OdGodzDay { get; set; }

        public Time Czas { get; set; }

        /// <summary>
        /// The request is editable only when it was created as a manual request.
        /// </summary>
        public bool WniosekIsReadOnly => !this.WniosekReczny;

        /// <summary>
        /// Re-reads the chosen definition by ID from the session's calendar table. With no linked
        /// request and a definition chosen, a new request is created. Otherwise the old request is
        /// deleted and a new one is always created, even when the definition is null. For example,
        /// picking a first definition creates one request, and switching to another deletes it and
        /// creates its replacement.
        /// </summary>
        public void AddChange()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                DefinicjaNieobecnosci definicjaNieobecnosci = this.DefinicjaNieobecnosci == null ? null : this.Session.GetKalend().DefNieobecnosci[this.DefinicjaNieobecnosci.ID];

                if (this.WnisekNieobecnosc == null && definicjaNieobecnosci != null)
                {
                    WniosekUrlopowy row = new WniosekUrlopowy(this.Pracownik, definicjaNieobecnosci);
                    this.Session.GetKadry().WnioskiUrlopowe.AddRow(row);
                    // WnisekNieobecnosc is still null here, so Kierownik returns the base field's
                    // manager.
                    row.Kierownik = this.Kierownik;
                    this.WnisekNieobecnosc = row;
                }
                else
                {
                    WniosekUrlopowy wniosek = this.WnisekNieobecnosc;
                    // The reference is cleared before the old request is deleted, so this row
                    // never points at a deleted request. It also makes Kierownik fall back to the
                    // base field for the copy below.
                    this.WnisekNieobecnosc = null;
                    wniosek?.Delete();
                    WniosekUrlopowy row = new WniosekUrlopowy(this.Pracownik, definicjaNieobecnosci);
                    this.Session.GetKadry().WnioskiUrlopowe.AddRow(row);
                    row.Kierownik = this.Kierownik;
                    this.WnisekNieobecnosc = row;
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// Recalculates one day with the start-hour calculator, creating it from the date and
        /// employee when no day record exists.
        /// </summary>
        private void DodajDzienPracyOrazStrefyUrlopGodzinowy(Soneta.Types.Date data)
        {
            DayStartHour dzienPracy = DayStartHour.GetDaySH(this.Pracownik, data);
            KalkulatorDniaStartHour kalkulatorDniaStartHour = dzienPracy == null ? new KalkulatorDniaStartHour(data, this.Pracownik) : new KalkulatorDniaStartHour(dzienPracy);

            kalkulatorDniaStartHour.PrzeliczDzien();

            kalkulatorDniaStartHour.Zapisz(dzienPracy);
        }

        /// <summary>
        /// Falls back to the generic name while no absence request, or one without a definition,
        /// is attached.
        /// </summary>
        public override string ToString() => this.WnisekNieobecnosc?.Definicja == null ? Strings.Def_RejestracjaNieobecnosci : CoreTools.Translate(this.WnisekNieobecnosc.Definicja.Nazwa);

        /// <summary>
        /// Runs only for manual requests and returns null on every path. It stops without any
        /// checks when no workflow definition has the symbol "RW". Otherwise it creates and links a
        /// closed workflow and queues a subset of the submission verifiers. It then checks these
        /// together with the day-specific time check, marks the request accepted, runs
        /// AkcjaZaakceptuj and commits with CommitUI.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (this.WniosekReczny == false)
                return null;

            using (ITransaction transaction = this.Session.Logout(true))
            {
                WorkflowModule instance = WorkflowModule.GetInstance(this.Session);
                WFDefinition definition = instance.WFDefs.WgSymbolu["RW"];

                if (definition == null)
                    return null;

                WFWorkflow objWorkflow = new WFWorkflow(definition);
                instance.WFWorkflows.AddRow(objWorkflow);
                objWorkflow.Name = $"Ręczny wniosek operatora enova365";
                objWorkflow.IsClosed = true;

                this.WFWorkflow = objWorkflow;
                // The hour-overlap check runs only when a start hour is set.
                if (!Time.IsEmptyOrZero(this.WnisekNieobecnosc.OdGodziny))
                    GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);

                GlobalVerificators.IstniejeWniosekDlaNieobecnosci(this);
                this.Session.Verifiers.Add(new WniosekUrlopNaŻądanieVerifier(this));
                this.Session.Verifiers.Add(new WniosekUrlopOkolicznosciowyLimitVerifier(this));
                this.Session.Verifiers.Add(new WniosekUrlopOkolicznosciowyPrzyczynaVerifier(this));
                this.Session.Verifiers.Add(new LimitNieobecnościVerifier(this));

                // The queued checks run together with whichever day-specific verifier is chosen
                // here, using the same start-hour rule as WalidacjaDoAkceptacji.
                var dzien = DayStartHour.GetDaySH(this.Pracownik, this.Dzien);
                if (dzien == null)
                {
                    // Weryfikator dla czasu w godzinach spoza dnia pracy
                    this.Session.Verifiers.Add(new CzasWNormieDobowejNieobecnoscVerifier(this));
                    this.Session.Verifiers.VerifyAllErrors();
                }
                else
                {
                    this.Session.Verifiers.Add(new OdGodzStartHourVerifier<RejestracjaNieobecnosci>(this));
                    this.Session.Verifiers.VerifyAllErrors();
                }

                // AkcjaZaakceptuj opens its own transaction and sets the status again. The
                // acceptance date set here matches the one it writes.
                this.StatusWniosku = StatusWniosku.Zaakceptowany;
                this.DataAkceptacji = Date.Today;
                this.AkcjaZaakceptuj();
                transaction.CommitUI();

                return null;
            }
        }

        /// <summary>
        /// Performs no post-commit work.
        /// </summary>
        public object OnCommitted(Context cx) => null;
    }
}
