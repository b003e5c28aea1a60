/*
 * Keeps one clearance request row and the checklist rows that belong to it, and moves the request
 * through its approval steps. When a row is added it checks that three named departments exist,
 * sets the date, the initial status and the number, and then creates one element row for each
 * unblocked element of its definition. Setting the employee fills in the branch, the contract end
 * date and the manager. The UI builders place elements into twenty numbered slots. Each Akcja
 * method changes the status or an acceptance flag inside a transaction and writes a ZmianyWniosek
 * history row; each Walidacja method registers verifiers on the session and then calls
 * VerifyAllErrors.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Workflow;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Utils;
using dorbenor.timetracking.Weryfikatory;
using Soneta.CRM;
using Soneta.KadryPlace;

namespace dorbenor.timetracking.Model
{
	/// <summary>
	/// Four acceptance flags (manager, IT, accounting, warehouse) track the approval steps
	/// separately from StatusWniosku; four DoPoprawy marks say which of those steps must redo its
	/// part.
	/// </summary>
	public class Obiegowka : TimeTrackingModule.ObiegowkaRow, IWniosekBase, IKomentarz, IDokumentRozszerzony, IWniosekObiegowkaAkcje, IWniosekDoAkceptacji, IWniosekAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie, IWniosekDoAkceptacjiWalidacja, IWniosekOdzucenieWalidacja, IWniosekAkceptacjaDzialy, IWniosekPracownik, IWniosekWalidacjaPage, IWniosekStatus<StatusWniosku>
	{
		/// <summary>
		/// Only the definition constructor sets this, so a row built through RowCreator always
		/// reports false, and the value cannot change after construction.
		/// </summary>
		public bool WniosekReczny { get; }

		/// <summary>
		/// These three names are looked up with Dzialy.WgNazwa both in OnAdded and in the
		/// GetTaskDzial methods, so they must match the department names exactly; because the
		/// fields are static and writable, changing one changes every later lookup.
		/// </summary>
		public static string DzialIt = "Dział IT";

		public static string DzialMagazyn = "Dział Magazynu";

		public static string DzialKsiegowosc = "Dział Księgowości";

		/// <summary>
		/// Passes the creator to the base row and sets no fields, so WniosekReczny stays false.
		/// </summary>
		public Obiegowka(Soneta.Business.RowCreator creator)
			: base(creator)
		{
		}

		/// <summary>
		/// Builds a new request for the given definition; reczny defaults to false when it is left
		/// out.
		/// </summary>
		public Obiegowka(DefWniosku definicja, bool reczny = false)
			: base(definicja)
		{
			WniosekReczny = reczny;
		}

        /// <summary>
        /// Runs when the row is added to its table and throws BrakDzialuException for the first of
        /// the three departments that is missing. The checks come first, so a missing department
        /// stops the add before any field is set or any element row is created.
        /// </summary>
        protected override void OnAdded()
        {
            var module = TimeTrackingCoreModule.GetInstance(Session);

            if (module.Dzialy.WgNazwa[DzialIt] == null)
            {
                throw new BrakDzialuException(this, DzialIt);
            }

            if (module.Dzialy.WgNazwa[DzialMagazyn] == null)
            {
                throw new BrakDzialuException(this, DzialMagazyn);
            }

            if (module.Dzialy.WgNazwa[DzialKsiegowosc] == null)
            {
                throw new BrakDzialuException(this, DzialKsiegowosc);
            }
            // Data must be set here, before any caller assigns Pracownik, because the Pracownik
            // setter reads the branch and the employment record as of Data.
            Data = Date.Now;
            // Nieznany is the only status for which WniosekIsReadOnly is false, so a new request
            // starts out editable.
            StatusWniosku = StatusWniosku.Nieznany;
            // The number is recalculated before base.OnAdded, and the element rows are created
            // only after it has run.
            this.RecalcNumber();
            base.OnAdded();
            // Creates one ObiegowkaElem for each definition element that is not blocked, in the
            // order the definition lists them; a definition with no unblocked elements leaves the
            // request with no elements.
            foreach (DefObiegowkaElem defelem in Definicja.DefObiegowkaElem.Where(x => x.Zablokowany == false))
            {
                AddElemObiegowka(defelem);
            }
        }

        /// <summary>
        /// Creates a request for a workflow. The definition is found from the workflow's
        /// definition, and a missing match throws. The row is added before Pracownik and WFWorkflow
        /// are set, so OnAdded has already stamped Data when the Pracownik setter reads it.
        /// </summary>
        public static IRow ObiegowkaGeneruj(WFWorkflow workflow, Soneta.Kadry.Pracownik pracownik)
        {
            var module = TimeTrackingModule.GetInstance(workflow.Session);
            var def = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (def == null)
                throw new Exception("Brak definicji wniosku: (WOHR) - Obiegowka");
            var obieg = new Obiegowka(def);
            module.Obiegowki.AddRow(obieg);
            obieg.Pracownik = pracownik;
            obieg.WFWorkflow = workflow;

            return obieg;
        }

        /// <summary>
        /// Creates one element row linked to this request from the given definition element and
        /// adds it to the module's element table.
        /// </summary>
        private void AddElemObiegowka(DefObiegowkaElem defElementu)
        {
            var elem = new ObiegowkaElem(this, defElementu);

            Module.ObiegowkaElems.AddRow(elem);

        }
        /// <summary>
        /// The full number exposed to the document interfaces comes from Numer.NumerPelny.
        /// </summary>
        public string IDokumentNumerPelny => Numer.NumerPelny;

        IDefinicjaDokumentu IDokument.Definicja => Definicja;

        public string AdresUrl => this.AdresUrl();

        /// <summary>
        /// Akceptujący is the default author recorded by ZmianaWniosek when no author text is
        /// passed.
        /// </summary>
        public string Akceptujący => this.AkceptującyName();

        public ITaskUser AkceptującyITask => this.Akceptujący();

        #region Pracownik
        /// <summary>
        /// Takes the default manager from the request structure of type Obiegowka; the Pracownik
        /// setter stores the result in Kierownik.
        /// </summary>
        public Soneta.Kadry.Pracownik GetKierownik(Soneta.Kadry.Pracownik pracownik)
        {
            return StrukturaWniosek.DomyslnyKierownik(pracownik, TypStruktury.Obiegowka);
        }

        #endregion

        /// <summary>
        /// Writes one history row holding the current StatusWniosku, so callers change the status
        /// before calling it. An empty author falls back to Akceptujący: AkcjaZaakceptuj passes
        /// nothing and logs the current acceptor, while AkcjaDoAkceptacjiHr passes "Automatyczne
        /// przejscie" and logs that text.
        /// </summary>
        private void ZmianaWniosek(string akceptujacy = "", string statusOpis = "")
        {
            var zmianaObiegowki = new ZmianyWniosek
            {
                Obiegowka = this,
                DataZmiany = Date.Today,
                CzasZmiany = Time.Now,
                StatusWniosku = StatusWniosku,
                StatusWnioskuOpis = statusOpis,
                ZmieniającyOpis = akceptujacy != string.Empty ? akceptujacy : Akceptujący,
            };
            Module.ZmianyWnioski.AddRow(zmianaObiegowki);
        }

        public TimeTrackingCoreConfig Config => Session.TimeTrackingCoreConfig();
        /// <summary>
        /// The setter derives three other fields from the employee as of Data, so assigning an
        /// employee overwrites any branch, contract end date or manager set by hand.
        /// </summary>
        public Pracownik Pracownik
        {
            get => base.Pracownik;
            set
            {
                base.Pracownik = value;

                // The "Zakład" feature is read as a history feature, and its value at Data becomes
                // the text stored in Salon.
                HistoryFeature historyZaklad = (HistoryFeature)this.Pracownik.Features["Zakład"];

                if (historyZaklad != null)
                {
                    this.Salon = historyZaklad[Data].ToString();
                }
                // When the employee has no record at Data, DataRozwiazaniaUmowy keeps its previous
                // value.
                if (this.Pracownik[this.Data] != null)
                {
                    this.DataRozwiazaniaUmowy = this.Pracownik[this.Data].Etat.OkresZatrudnienia.To;
                }
                // The manager is recomputed on every assignment, including when the same employee
                // is assigned again.
                this.Kierownik = GetKierownik(this.Pracownik);
            }
        }

        /// <summary>
        /// Supplies the employee picker with every employee in code order; ComboBox is set to
        /// false.
        /// </summary>
        public object GetListPracownik()
        {
            return new LookupInfo(KadryModule.GetInstance(Session).Pracownicy.WgKodu.ToList()) { ComboBox = false };
        }

        /// <summary>
        /// Empty when there is no employee or no employee record at Data; otherwise it is the job
        /// title of that record.
        /// </summary>
        public string Stanowisko => Pracownik?[Data] is { } ? Pracownik[Data].Etat.Stanowisko : string.Empty;

        /// <summary>
        /// Shows every element read-only, numbered from 1 in the order of the ObiegowkaElem
        /// collection, and each element is stored in its numbered slot along the way.
        /// </summary>
        public UIElement ObiegowkaElems()
        {
            StackContainer stackContainer = new StackContainer()
            {
                Width = "*"
            };

            var n = 1;
            foreach (var obieg in ObiegowkaElem)
            {
                stackContainer.Elements.Add(MapElem(n, obieg, true));
                n++;
            }
            return stackContainer;
        }

        /// <summary>
        /// The HR view lists employee-kind elements first as editable, then all other kinds
        /// read-only, with one numbering running through both. For example, 3 employee elements and
        /// 5 others fill slots 1–3 as editable and slots 4–8 as read-only.
        /// </summary>
        public UIElement ObiegowkaHrElems()
        {
            StackContainer stackContainer = new StackContainer()
            {
                Width = "*"
            };
            var n = 1;
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj == RodzajElementuObiegowka.Pracownik))
            {
                stackContainer.Elements.Add(MapElem(n, obieg, false));
            n++;
            }
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj != RodzajElementuObiegowka.Pracownik))
            {
                stackContainer.Elements.Add(MapElem(n, obieg, true));
                n++;
            }
            return stackContainer;
        }

        /// <summary>
        /// Filters by kind and shows the matches as editable, because isReadonly keeps its default
        /// of false. Numbering restarts at 1, so each department view reuses the low slots.
        /// </summary>
        private UIElement ObiegowkaElems(RodzajElementuObiegowka rodzaj)
        {
            StackContainer stackContainer = new StackContainer()
            {
                Width = "*"
            };
            var list = ObiegowkaElem.Where(x => x.Definicja.Rodzaj == rodzaj);
            var n = 1;
            foreach (var obieg in list)
            {
                stackContainer.Elements.Add(MapElem(n, obieg));
                n++;
            }
            return stackContainer;
        }

        /// <summary>
        /// These four views differ only in the kind of element passed to the filtered builder.
        /// </summary>
        public UIElement ObiegowkaMagazynElems()
        {
            return ObiegowkaElems(RodzajElementuObiegowka.DziałMagazyn);
        }

        public UIElement ObiegowkaItElems()
        {
            return ObiegowkaElems(RodzajElementuObiegowka.DziałIt);
        }

        public UIElement ObiegowkaKsiegowoscElems()
        {
            return ObiegowkaElems(RodzajElementuObiegowka.DziałKsięgowość);
        }

        public UIElement ObiegowkaKierowkikElems()
        {
            return ObiegowkaElems(RodzajElementuObiegowka.Kierownik);
        }

        /// <summary>
        /// Stores the element in slot i and then asks it to build its own UI for position i. For i
        /// above 20 it returns null without touching any slot, so from the 21st element on nothing
        /// is stored or built.
        /// </summary>
        private UIElement MapElem(int i, ObiegowkaElem obieg, bool isReadonly = false)
        {
            switch (i)
            {
                case 1:  ObiegowkaElem1 = obieg;break;
                case 2: ObiegowkaElem2 = obieg; break;
                case 3: ObiegowkaElem3 = obieg; break;
                case 4: ObiegowkaElem4 = obieg; break;
                case 5: ObiegowkaElem5 = obieg; break;
                case 6: ObiegowkaElem6 = obieg; break;
                case 7: ObiegowkaElem7 = obieg; break;
                case 8: ObiegowkaElem8 = obieg; break;
                case 9: ObiegowkaElem9 = obieg; break;
                case 10: ObiegowkaElem10 = obieg; break;
                case 11: ObiegowkaElem11 = obieg; break;
                case 12: ObiegowkaElem12 = obieg; break;
                case 13: ObiegowkaElem13 = obieg; break;
                case 14: ObiegowkaElem14 = obieg; break;
                case 15: ObiegowkaElem15 = obieg; break;
                case 16: ObiegowkaElem16 = obieg; break;
                case 17: ObiegowkaElem17 = obieg; break;
                case 18: ObiegowkaElem18 = obieg; break;
                case 19: ObiegowkaElem19 = obieg; break;
                case 20: ObiegowkaElem20 = obieg; break;
                default: return null;
            }

            return obieg.AddObiegowkaElem(i ,isReadonly);
        }

        /// <summary>
        /// Each slot holds whichever element was last mapped to its number by the most recent view
        /// that was built, so building one view replaces the slots set by another.
        /// </summary>
        public ObiegowkaElem ObiegowkaElem1 { get; set; }

        public ObiegowkaElem ObiegowkaElem2 { get; set; }

        public ObiegowkaElem ObiegowkaElem3 { get; set; }

        public ObiegowkaElem ObiegowkaElem4 { get; set; }

        public ObiegowkaElem ObiegowkaElem5 { get; set; }

        public ObiegowkaElem ObiegowkaElem6 { get; set; }

        public ObiegowkaElem ObiegowkaElem7 { get; set; }

        public ObiegowkaElem ObiegowkaElem8 { get; set; }

        public ObiegowkaElem ObiegowkaElem9 { get; set; }

        public ObiegowkaElem ObiegowkaElem10 { get; set; }

        public ObiegowkaElem ObiegowkaElem11 { get; set; }

        public ObiegowkaElem ObiegowkaElem12 { get; set; }

        public ObiegowkaElem ObiegowkaElem13 { get; set; }

        public ObiegowkaElem ObiegowkaElem14 { get; set; }

        public ObiegowkaElem ObiegowkaElem15 { get; set; }

        public ObiegowkaElem ObiegowkaElem16 { get; set; }

        public ObiegowkaElem ObiegowkaElem17 { get; set; }

        public ObiegowkaElem ObiegowkaElem18 { get; set; }

        public ObiegowkaElem ObiegowkaElem19 { get; set; }

        public ObiegowkaElem ObiegowkaElem20 { get; set; }

        /// <summary>
        /// The request becomes read-only as soon as its status leaves Nieznany, which first happens
        /// in AkcjaDoAkceptacji.
        /// </summary>
        public bool WniosekIsReadOnly => this.StatusWniosku != StatusWniosku.Nieznany;


        /// <summary>
        /// Returns a one-item list holding Kierownik as set by the Pracownik setter.
        /// </summary>
        public List<ITaskUser> GetTaskKierownik()
        {
            return new List<ITaskUser>() { Kierownik };
        }

        /// <summary>
        /// When the IT department is split by branch, it takes the branch assignments for this
        /// request's Salon and keeps the department-employee links that point to IT. Otherwise it
        /// takes every employee linked to the department. Salon therefore has to be filled, which
        /// the Pracownik setter does.
        /// </summary>
        public List<ITaskUser> GetTaskDzialIT()
        {
            var wynik = new List<ITaskUser>();
            var module = TimeTrackingCoreModule.GetInstance(Session);
            var dzial = module.Dzialy.WgNazwa[DzialIt];

            if (dzial.PodzialZaklady)
            {
                var listPracownikZaklad = module.PracownikZaklady.WgZaklad[this.Salon].ToList();

                var dzialPracownikL = listPracownikZaklad.Select(x => x.DzialPracownik).Where(x => x.Dzial == dzial).ToList();

                wynik.AddRange(dzialPracownikL.Select(x => x.Pracownik));
            }
            else
            {
                var dzialPracownikL = module.DzialPracownicy.WgDzial[dzial].ToList();
                wynik.AddRange(dzialPracownikL.Select(x => x.Pracownik));
            }

            return wynik;
        }
        /// <summary>
        /// Same selection as GetTaskDzialIT, applied to the accounting department.
        /// </summary>
        public List<ITaskUser> GetTaskDzialKsiegowosci()
        {
            var wynik = new List<ITaskUser>();
            var module = TimeTrackingCoreModule.GetInstance(Session);
            var dzial = module.Dzialy.WgNazwa[DzialKsiegowosc];

            if (dzial.PodzialZaklady)
            {
                var listPracownikZaklad = module.PracownikZaklady.WgZaklad[this.Salon].ToList();

                var dzialPracownikL = listPracownikZaklad.Select(x => x.DzialPracownik).Where(x => x.Dzial == dzial).ToList();

                wynik.AddRange(dzialPracownikL.Select(x => x.Pracownik));
            }
            else
            {
                var dzialPracownikL = module.DzialPracownicy.WgDzial[dzial].ToList();
                wynik.AddRange(dzialPracownikL.Select(x => x.Pracownik));
            }

            return wynik;
        }
        /// <summary>
        /// Same selection as GetTaskDzialIT, applied to the warehouse department.
        /// </summary>
        public List<ITaskUser> GetTaskDzialMagazynu()
        {
            var wynik = new List<ITaskUser>();
            var module = TimeTrackingCoreModule.GetInstance(Session);
            var dzial = module.Dzialy.WgNazwa[DzialMagazyn];

            if (dzial.PodzialZaklady)
            {
                var listPracownikZaklad = module.PracownikZaklady.WgZaklad[this.Salon].ToList();

                var dzialPracownikL = listPracownikZaklad.Select(x => x.DzialPracownik).Where(x => x.Dzial == dzial).ToList();

                wynik.AddRange(dzialPracownikL.Select(x => x.Pracownik));
            }
            else
            {
                var dzialPracownikL = module.DzialPracownicy.WgDzial[dzial].ToList();
                wynik.AddRange(dzialPracownikL.Select(x => x.Pracownik));
            }

            return wynik;
        }

        /// <summary>
        /// The status change, the saved comment and the history row are committed together in one
        /// transaction, so an exception before Commit leaves none of them stored.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoAkceptacji;
                this.KomentarzSave();
                ZmianaWniosek(statusOpis: "Przkazanie do akceptacji działów");

                t.Commit();
            }
        }

        /// <summary>
        /// Registers five verifiers built for this request, then VerifyAllErrors reports every
        /// error found, not only the first.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new IstniejeObiegowkaVerifier(this));
            Session.Verifiers.Add(new BrakSalonuVerifier(this));
            Session.Verifiers.Add(new BrakKierownikaVerifier(this));
            Session.Verifiers.Add(new BrakPrzyczynyRozwiazaniaUmowyVerifier(this));
            Session.Verifiers.Add(new BrakEmailVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }


        /// <summary>
        /// Moves the request to DoAkceptacjiDzialHr and logs the fixed author text, so the current
        /// acceptor is not recorded for this step.
        /// </summary>
        public void AkcjaDoAkceptacjiHr()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoAkceptacjiDzialHr;
                ZmianaWniosek("Automatyczne przejscie", "Przkazanie do akceptacji działu HR");

                t.Commit();
            }
        }

        /// <summary>
        /// Sets the final accepted status and stamps DataAkceptacji with today's date; the history
        /// row gets the current acceptor and an empty status description.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Zaakceptowano;
                this.DataAkceptacji = Date.Today;
                ZmianaWniosek();
                t.Commit();
            }
        }

        /// <summary>
        /// Adds one verifier for each employee-kind element. With no such elements no verifier is
        /// added, but VerifyAllErrors still runs.
        /// </summary>
        public void WalidacjaZaakceptujPage()
        {
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj == RodzajElementuObiegowka.Pracownik))
            {
                Session.Verifiers.Add(new NieUzupelnionoObiegowkaVerifier(obieg));
            }
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Sets Odrzucony and logs it in the same transaction; the elements and acceptance flags
        /// are left unchanged.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Odrzucony;
                ZmianaWniosek();
                t.Commit();
            }
        }

        /// <summary>
        /// A single verifier for the rejection reason is checked before rejecting.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            Session.Verifiers.Add(new PowodOdrzuceniaVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Kierownik
        /// </summary>
        public void AkcjaPrzekazDalejKierownik()
        {
            // Only sets the manager's acceptance flag; StatusWniosku is not changed, so the
            // history row repeats the current status with this description.
            using (ITransaction t = Session.Logout(true))
            {
                this.ZaakceptowanoKierownik = true;
                ZmianaWniosek(statusOpis: "Zaakcpetowanie przez bezpośredniego przełożonego");

                t.Commit();
            }
        }
        /// <summary>
        /// Checks only the elements of the manager kind, one verifier per element.
        /// </summary>
        public void WalidacjaPrzekazDalejKierownik()
        {
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj == RodzajElementuObiegowka.Kierownik))
            {
                Session.Verifiers.Add(new NieUzupelnionoObiegowkaVerifier(obieg));
            }
            Session.Verifiers.VerifyAllErrors();
        }


        /// <summary>
        /// Dział IT
        /// </summary>
        public void AkcjaPrzekazDalejDzialIT()
        {
            // Sets only the IT acceptance flag; the status is not changed.
            using (ITransaction t = Session.Logout(true))
            {
                this.ZaakceptowanoDzialIT = true;
                ZmianaWniosek(statusOpis: "Zaakcpetowanie przez dział IT");

                t.Commit();
            }
        }
        /// <summary>
        /// Checks only the IT-kind elements.
        /// </summary>
        public void WalidacjaPrzekazDalejDzialIT()
        {
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj == RodzajElementuObiegowka.DziałIt))
            {
                Session.Verifiers.Add(new NieUzupelnionoObiegowkaVerifier(obieg));
            }
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Księgowość
        /// </summary>
        public void AkcjaPrzekazDalejDzialKsiegowosci()
        {
            // Sets only the accounting acceptance flag; the status is not changed.
            using (ITransaction t = Session.Logout(true))
            {
                this.ZaakceptowanoDzialKsiegowosci = true;
                ZmianaWniosek(statusOpis: "Zaakcpetowanie przez dział księgowości");

                t.Commit();
            }
        }
        /// <summary>
        /// Checks only the accounting-kind elements.
        /// </summary>
        public void WalidacjaPrzekazDalejDzialKsiegowosci()
        {
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj == RodzajElementuObiegowka.DziałKsięgowość))
            {
                Session.Verifiers.Add(new NieUzupelnionoObiegowkaVerifier(obieg));
            }
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Dział Magazynu
        /// </summary>

        public void AkcjaPrzekazDalejDzialMagazynu()
        {
            // Sets only the warehouse acceptance flag; the status is not changed.
            using (ITransaction t = Session.Logout(true))
            {
                this.ZaakceptowanoDzialMagazynu = true;
                ZmianaWniosek(statusOpis: "Zaakcpetowanie przez dział magazynu");

                t.Commit();
            }
        }
        /// <summary>
        /// Checks only the warehouse-kind elements.
        /// </summary>
        public void WalidacjaPrzekazDalejDzialMagazynu()
        {
            foreach (var obieg in ObiegowkaElem.Where(x => x.Definicja.Rodzaj == RodzajElementuObiegowka.DziałMagazyn))
            {
                Session.Verifiers.Add(new NieUzupelnionoObiegowkaVerifier(obieg));
            }
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// The correction reason is shown only when at least one reason entry exists.
        /// </summary>
        public bool PowodDoPoprawyVisibility => PowodOdeslaniaDoPoprawy.Count > 0;

        /// <summary>
        /// Checks the reason for sending the request back before AkcjaDoPoprawy can be used.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
            Session.Verifiers.Add(new PowodOdeslaniaDoPoprawyVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Each acceptance flag becomes the opposite of its DoPoprawy mark, so a marked step loses
        /// its acceptance and every unmarked step counts as accepted. For example, if only
        /// DoPoprawyDzialIt is set, IT becomes false and the other three become true.
        /// </summary>
        public void AkcjaDoPoprawy()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoPoprawy;
                ZmianaWniosek();
                this.ZaakceptowanoKierownik = !DoPoprawyKierownik;
                this.ZaakceptowanoDzialIT = !DoPoprawyDzialIt;
                this.ZaakceptowanoDzialKsiegowosci = !DoPoprawyDzialKsiegowosci;
                this.ZaakceptowanoDzialMagazynu = !DoPoprawyDzialMagazynu;
                // The first commit stores the new acceptance flags; the marks are cleared only
                // after that, so the flags are computed from the marks before they are reset.
                t.CommitUI();

                // All marks are cleared and committed again, so the next correction round starts
                // with no step marked.
                DoPoprawyKierownik = false;
                DoPoprawyDzialIt = false;
                DoPoprawyDzialKsiegowosci = false;
                DoPoprawyDzialMagazynu = false;

                t.CommitUI();
            }
        }

        /// <summary>
        /// True only when all four steps are accepted, for example after each of the four
        /// PrzekazDalej actions has run once.
        /// </summary>
        public bool ZakonczonoZatwierdzanie
        {
            get
            {
                return this.ZaakceptowanoKierownik && this.ZaakceptowanoDzialIT && this.ZaakceptowanoDzialKsiegowosci && this.ZaakceptowanoDzialMagazynu;
            }
        }

        /// <summary>
        /// True when any one of the four steps is marked for correction.
        /// </summary>
        public bool DoPoprawy => this.DoPoprawyKierownik || this.DoPoprawyDzialIt || this.DoPoprawyDzialKsiegowosci || this.DoPoprawyDzialMagazynu;

        /// <summary>
        /// Deletes every element row first and then the request itself, all inside one transaction
        /// that commits them together.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (ITransaction t = Session.Logout(true))
            {
                foreach (var row in this.ObiegowkaElem)
                {
                    row.Delete();
                }
                this.Delete();
                t.Commit();
            }
        }
    }
}
