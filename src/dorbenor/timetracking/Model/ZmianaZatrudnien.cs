/*
 * Holds an employment-change request. When Pracownik is set, it copies the employee's current job
 * or contract data into its own fields, and the user edits the proposed rate, department and
 * cost-split rows (PodzielnikZmZat). The request moves through workflow statuses via pairs of
 * Akcja and Walidacja methods. On acceptance, UpdateEtat or UpdateUmowa writes the proposed rate
 * back to the employee's or contract's history, and DodajPodzielniki rebuilds the cost divider
 * from the split rows. The string RodzajZatrudnienia ("Etat", "Umowa" or "Brak"), set by
 * SetRodzajZatrudnienia, chooses the branch in nearly every step. Each Akcja method works inside
 * Session.Logout(true) and commits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using dorbenor.timetracking.core;
using dorbenor.timetracking.core.Interface.Base;
using Soneta.Core;
using Soneta.Kadry.UI;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// The stored fields (Numer, StatusWniosku, Stawka, Wydzial and so on) come from the base row
    /// class. The properties declared with new wrap some of those fields so that an assignment also
    /// refreshes dependent fields.
    /// </summary>
    public class ZmianaZatrudnien : TimeTrackingModule.ZmianaZatrudnienRow, IWniosekBase, IKomentarz, IWniosekHr,
        IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja,
        IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie, IWniosekHrDoAkceptacji, IWniosekHrZatrudnienie,
        IWniosekKierownik, IWniosekStatus<StatusWniosku>, IWniosekKierownikEditable, IWniosekDoPoprawy, IWniosekDoPoprawyWalidacja
    {
        public bool WniosekReczny { get; }

        public ZmianaZatrudnien(RowCreator creator) : base(creator)
        { }

        /// <summary>
        /// Creates a request bound to a definition and stores the applicant in Wnioskujacy. The
        /// defaults in OnAdded are applied only when the row is later added to its table, as
        /// ZmianaZatrudnienGeneruj does.
        /// </summary>
        public ZmianaZatrudnien(DefWniosku definicja, Pracownik wnioskujacy, bool reczny = false) : base(definicja)
        {
            Wnioskujacy = wnioskujacy;

        }

        /// <summary>
        /// Runs when the row is added to its table. It stamps the current date, starts the request
        /// in status Nowy, which keeps it editable (see WniosekIsReadOnly), and sets the S15 car
        /// amount. All of this happens before RecalcNumber and base.OnAdded run.
        /// </summary>
        protected override void OnAdded()
        {

            this.Data = Date.Now;
            this.StatusWniosku = StatusWniosku.Nowy;
            this.SamochodSluzbowyKwota = SamochodSluzbowyKwota.S15;
            this.RecalcNumber();

            base.OnAdded();
        }

        /// <summary>
        /// Entry point that builds a request from a workflow. It finds the request definition
        /// mapped to the workflow's definition, creates the row for the given employee and adds it
        /// to ZmianyZatrudnien. It links the workflow only after AddRow, once the row belongs to
        /// the session.
        /// </summary>
        public static IRow ZmianaZatrudnienGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {

            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(workflow.Session);
            // A workflow definition with no mapped request definition yields null here. That
            // aborts with an exception before any row is created.
            DefWniosku defWniosku = workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (defWniosku == null)
            {
                throw new Exception("Brak definicji wniosku: (ZWZ) - ZmianaZatrudnien");
            }
            var zg = new ZmianaZatrudnien(defWniosku, pracownik);
            timeTrackingModule.ZmianyZatrudnien.AddRow(zg);
            zg.WFWorkflow = workflow;
            return zg;
        }

        #region IWniosekBase

        /// <summary>
        /// Explicit implementation that exposes the request definition through the IDokument
        /// interface.
        /// </summary>
        Soneta.Core.IDefinicjaDokumentu Soneta.Core.IDokument.Definicja => Definicja;

        public string IDokumentNumerPelny => Numer.NumerPelny;

        /// <summary>
        /// Delegates to the shared WniosekBaseExtensions helper, so every request type builds its
        /// address the same way.
        /// </summary>
        public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

        /// <summary>
        /// Returns the full request number, so lists and messages show the number rather than the
        /// type name.
        /// </summary>
        public override string ToString()
        {
            return this.Numer.NumerPelny;
        }

        #endregion

        #region Kategorie
       
        /// <summary>
        /// Picks the employee history entry that the request reads from and writes to. When the
        /// request is not an update, or has no update date, it takes the last entry. Otherwise it
        /// takes the entry in force on DataAktuazliacji via the indexer. It returns null without an
        /// employee, and SetEtat, SetDanePracownik and UpdateEtat all go through it.
        /// </summary>
        public PracHistoria PracHistoria
        {
            get
            {
                if (Pracownik == null)
                {
                    return null;
                }
                if (!CzyAktualizacja)
                {
                    return Pracownik.Historia.LastOrDefault();
                }
                if (this.DataAktuazliacji == Date.Empty)
                {
                    return Pracownik.Historia.LastOrDefault();
                }
                return Pracownik[DataAktuazliacji];
            }
        }
        /// <summary>
        /// Takes the first contract whose period contains today. It does not use the update date,
        /// so a request dated into a different contract's period still reads and writes the
        /// contract valid today. It returns null when no contract covers today.
        /// </summary>
        public Umowa Umowa
        {
            get
            {
                if(Pracownik == null)
                {
                    return null;
                }
                return Pracownik.Umowy.FirstOrDefault(x => x.Okres.Contains(Date.Today));
            }
        }
        /// <summary>
        /// Mirrors PracHistoria on the contract chosen by Umowa: the last history entry for
        /// non-updates or an empty update date, otherwise the entry in force on DataAktuazliacji.
        /// Each access re-evaluates Umowa and the indexer, so it follows changes to CzyAktualizacja
        /// and DataAktuazliacji.
        /// </summary>
        public UmowaHistoria UmowaHistoria
        {
            get
            {
                if (Pracownik == null)
                {
                    return null;
                }
                if(Umowa == null)
                {
                    return null;
                }
                if (!CzyAktualizacja)
                {
                    return Umowa.Historia.LastOrDefault();
                }
                if (this.DataAktuazliacji == Date.Empty)
                {
                    return Umowa.Historia.LastOrDefault();
                }
                return Umowa[DataAktuazliacji];
            }
        }
        /// <summary>
        /// Stores the update flag, which changes which history entry PracHistoria and UmowaHistoria
        /// return. It then reloads Wydzial from that entry, but only when the department is one of
        /// the Salon's departments. Example: the salon maps to departments A and B and the chosen
        /// entry has C, so Wydzial stays as it was.
        /// </summary>
        public new bool CzyAktualizacja
        {
            get => base.CzyAktualizacja;
            set
            {
                base.CzyAktualizacja = value;

                if(Salon != null)
                {
                    // SalonyWydzialu keyed by salon gives the salon-to-department links; only
                    // their departments are kept, the same set GetListWydzial offers.
                    var wydzialySalonu = TimeTrackingModule.GetInstance(base.Session).SalonyWydzialu.WgSalon[Salon].Select(x => x.Wydzial);
                    var listaWydzialow = wydzialySalonu.ToList();

                    if (RodzajZatrudnienia == "Etat")
                    {
                        // PracHistoria is read after the base flag is stored, so it already
                        // reflects the new update setting.
                        if (listaWydzialow.Contains(PracHistoria.Etat.Wydzial))
                        {
                            this.Wydzial = PracHistoria.Etat.Wydzial;
                        }
                    }
                    else if (RodzajZatrudnienia == "Umowa")
                    {
                        if (listaWydzialow.Contains(Umowa.Wydzial))
                        {
                            this.Wydzial = Umowa.Wydzial;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Changing the employee resets everything copied from the old one. The order matters:
        /// RodzajZatrudnienia must be set before the Etat/Umowa branch that reads it, and
        /// GodzinowaStawka is cleared before SetUmowa, which may set it back to true for hourly
        /// contracts.
        /// </summary>
        public new Pracownik Pracownik
        {
            get => base.Pracownik;

            set
            {
                // Split rows and the cached split view are discarded only on a real change of
                // employee. The next read of Podzielniki then rebuilds the view and AddPodzielniki
                // copies the new employee's splits. Reassigning the same employee keeps the rows
                // but still re-copies all other data.
                if (base.Pracownik != value)
                {
                    foreach (var p in this.PodzielnikZmZat)
                    {
                        p.Delete();
                    }
                    this._podzielniki = null;
                }
                
                base.Pracownik = value;
                // The suggested manager goes through the KierownikWybrany setter, which also moves
                // it into Kierownik while the request is Nowy or DoPoprawy.
                KierownikWybrany = this.GetKierownik(value);
                this.GodzinowaStawka = false;

                this.SetRodzajZatrudnienia();
                this.SetDanePracownik();

                if (RodzajZatrudnienia == "Etat")
                {
                    SetEtat();
                }

                if (RodzajZatrudnienia == "Umowa")
                {
                    SetUmowa();
                }

            }
        }
        /// <summary>
        /// The chosen manager is mirrored into Kierownik only while the request is Nowy or
        /// DoPoprawy. After submission Kierownik follows the approval chain
        /// (AkcjaDoAkceptacjiPoziomy moves it up) while this field keeps the original choice, which
        /// AkcjaDoPoprawy restores.
        /// </summary>
        [Required]
        public new Pracownik KierownikWybrany
        {
            get => base.KierownikWybrany;
            set
            {
                base.KierownikWybrany = value;
                if(StatusWniosku == StatusWniosku.Nowy || StatusWniosku == StatusWniosku.DoPoprawy)
                {
                    base.Kierownik = value;
                }
            }
        }

        /// <summary>
        /// Returns a view of all employees ordered by code with every edit flag turned off, so
        /// nothing shown through it can be added, edited or removed.
        /// </summary>
        public object GetListPracownik()
        {
            var view = this.Session.GetKadry().Pracownicy.WgKodu.CreateView();
            view.AllowNew = false;
            view.AllowEdit = false;
            view.AllowUpdate = false;
            view.AllowRemove = false;
            return view;
        }
        /// <summary>
        /// Same read-only employee view as GetListPracownik, so any employee can be chosen as
        /// manager.
        /// </summary>
        public object GetListKierownikWybrany()
        {
            var view = this.Session.GetKadry().Pracownicy.WgKodu.CreateView();
            view.AllowNew = false;
            view.AllowEdit = false;
            view.AllowUpdate = false;
            view.AllowRemove = false;
            return view;
        }
        /// <summary>
        /// Classifies the employment in a fixed order: no employee gives "Brak"; a non-empty job
        /// period in PracHistoria gives "Etat", even when a contract also exists; otherwise a
        /// contract covering today gives "Umowa"; anything else gives "Brak". Because it reads
        /// PracHistoria, the result can change with CzyAktualizacja and DataAktuazliacji.
        /// </summary>
        public void SetRodzajZatrudnienia()
        {
            if(Pracownik == null)
            {
                RodzajZatrudnienia = "Brak";
                return;
            }
            if (PracHistoria.Etat.Okres != FromTo.Empty)
            {
                RodzajZatrudnienia = "Etat";
            }
            else if(Umowa != null)
            { 
                RodzajZatrudnienia = "Umowa";
            }
            else
            {
                RodzajZatrudnienia = "Brak";
            }


        }
        /// <summary>
        /// Copies the job data from the history entry chosen by PracHistoria: start date, position,
        /// rate, contract type text, period, working fraction and department. It is only called
        /// when RodzajZatrudnienia is "Etat", so PracHistoria is not null.
        /// </summary>
        public void SetEtat()
        {

            if (PracHistoria.Aktualnosc == FromTo.All) { this.DataOstatniejAktuazliacji = Date.Today; }
            this.DataOstatniejAktuazliacji = PracHistoria.Aktualnosc.From;
            this.Stanowisko = PracHistoria.Etat.Stanowisko;
            this.Stawka = PracHistoria.Etat.Zaszeregowanie.Stawka;


            // Turns the contract-type enum into the display text stored in RodzajUmowy; any value
            // not listed falls back to "Brak".
            switch (PracHistoria.Etat.TypUmowy)
            {
                case TypUmowyOPrace.Brak: RodzajUmowy = "Brak"; break;
                case TypUmowyOPrace.NaCzasNieokreslony: RodzajUmowy = "Na czas nieokreślony"; break;
                case TypUmowyOPrace.NaOkresProbny: RodzajUmowy = "Na okres próbny"; break;
                case TypUmowyOPrace.NaCzasOkreslony: RodzajUmowy = "Na czas określony"; break;
                case TypUmowyOPrace.NaCzasWykonywaniaPracy: RodzajUmowy = "Na czas wykonywania pracy"; break;
                case TypUmowyOPrace.NaOkresZastepstwa: RodzajUmowy = "Na okres zastępstwa"; break;
                case TypUmowyOPrace.NaOkresTrwaniaMandatu: RodzajUmowy = "Na okres trwania mandatu"; break;
                case TypUmowyOPrace.NaCzasPelnieniaFunkcji: RodzajUmowy = "Na czas pełnienia funkcji"; break;
                case TypUmowyOPrace.DoDniaPorodu: RodzajUmowy = "Do dnia porodu"; break;
                case TypUmowyOPrace.NaCzasOkreslonyDorywczySezonowy: RodzajUmowy = "Na czas określony dorywczy sezonowy"; break;
                case TypUmowyOPrace.NaOkresPróbnyDoDniaPorodu: RodzajUmowy = "Na okres próbny do dnia porodu"; break;
                default: RodzajUmowy = "Brak"; break;
            }

            this.OkresZatrudnienia = PracHistoria.Etat.Okres;
            this.Wymiar = PracHistoria.Etat.Zaszeregowanie.Wymiar;
            this.Wydzial = PracHistoria.Etat.Wydzial;
        }
        /// <summary>
        /// Copies contract data. The contract's billing type decides which rate field is filled: an
        /// hourly contract sets GodzinowaStawka and StawkaGodzinowa, any other type sets Stawka.
        /// RodzajUmowy gets the contract element's name, the same name the "dzieło" checks further
        /// down test.
        /// </summary>
        public void SetUmowa()
        {
            if (UmowaHistoria.Aktualnosc == FromTo.All) { this.DataOstatniejAktuazliacji = Date.Today; }
            this.DataOstatniejAktuazliacji = UmowaHistoria.Aktualnosc.From;
            this.Stanowisko = Umowa.Tytul;

            if(Umowa.RodzajRozliczenia == RodzajeRozliczeniaUmowy.StawkaGodzinowa)
            {
                this.GodzinowaStawka = true;
                this.StawkaGodzinowa = UmowaHistoria.Wartosc;
            }
            else
            {
                this.GodzinowaStawka = false;
                this.Stawka = UmowaHistoria.Wartosc;
            }

            this.RodzajUmowy = Umowa.Element.Nazwa;
            this.OkresZatrudnienia = Umowa.Okres;

            // Contracts carry no working fraction here, so Wymiar is set to zero instead of
            // keeping a value from a previous employee.
            this.Wymiar = Fraction.Zero;
            this.Wydzial = Umowa.Wydzial;

        }
        /// <summary>
        /// Copies name, PESEL and the birth date (from PracHistoria), then reads Salon from the
        /// employee's "Zakład" history feature. Updates take the feature's value on
        /// DataAktuazliacji, and other requests take its value on the latest date it records. Salon
        /// then drives GetListWydzial and the department check in the CzyAktualizacja setter.
        /// </summary>
        public void SetDanePracownik()
        {
            if (Pracownik != null)
            {

                Imie = Pracownik.Imie;
                Nazwisko = Pracownik.Nazwisko;
                DataUrodzenia = PracHistoria.Urodzony.Data;
                PESEL = Pracownik.PESEL;

                if (CzyAktualizacja == true)
                {
                    var zaklad = (HistoryFeature)Pracownik.Features["Zakład"];
                    this.Salon = zaklad[DataAktuazliacji].ToString();
                }
                else
                {
                    var zaklad = (HistoryFeature)Pracownik.Features["Zakład"];
                    var date = zaklad.Dates.LastOrDefault();
                    this.Salon = zaklad[date].ToString();
                }

            }
        }
        /// <summary>
        /// Lists the departments linked to the current Salon in SalonyWydzialu. It returns an empty
        /// array while Salon is null, so no department can be offered before the employee's data is
        /// loaded.
        /// </summary>
        public Wydzial[] GetListWydzial()
        {
            var wydzialy = new List<Wydzial>();

            if (Salon == null)
            {
                return wydzialy.ToArray();
            }

            var wydzialySalonu = TimeTrackingModule.GetInstance(base.Session).SalonyWydzialu.WgSalon[Salon].Select(x => x.Wydzial);
            wydzialy.AddRange(wydzialySalonu.ToList());

            return wydzialy.ToArray();
        }
        /// <summary>
        /// Turning the car off while a start date is set clears SamochodSluzbowyOd. Every other
        /// assignment, including turning it off when the date is already empty, registers a
        /// SamochodOdZatrudnienieVerifier. The type check keeps at most one such verifier on the
        /// session, however often the flag is toggled.
        /// </summary>
        public new bool SamochodSluzbowy
        {
            get => base.SamochodSluzbowy;
            set
            {
                base.SamochodSluzbowy = value;

                if (value == false && SamochodSluzbowyOd != Date.Empty)
                {
                    SamochodSluzbowyOd = Date.Empty;
                }
                else if (this.Session.Verifiers.Count(x => x.GetType() == typeof(SamochodOdZatrudnienieVerifier)) == 0)
                {
                    this.Session.Verifiers.Add(new SamochodOdZatrudnienieVerifier(this));
                }
            }
        }
        /// <summary>
        /// Reads the employee's job as of today rather than PracHistoria, so for a dated update it
        /// can differ from the request's own Stawka. It returns an empty string for anything other
        /// than "Etat".
        /// </summary>
        public string PracownikStawkaZasadnicze
        {
            get
            {
                if (RodzajZatrudnienia == "Etat")
                {
                    return Pracownik[Date.Today].Etat.Zaszeregowanie.Stawka.ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Today's position from the employee's job, in the same way as PracownikStawkaZasadnicze;
        /// empty unless "Etat".
        /// </summary>
        public string PracownikStanowisko
        {
            get
            {
                if (RodzajZatrudnienia == "Etat")
                {
                    return Pracownik[Date.Today].Etat.Stanowisko;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Today's working fraction as text; empty unless "Etat".
        /// </summary>
        public string PracownikWymiarEtatu
        {
            get
            {
                if (RodzajZatrudnienia == "Etat")
                {
                    return Pracownik[Date.Today].Etat.Zaszeregowanie.Wymiar.ToString();
                }
                else
                {
                    return "";
                }

            }
        }
        /// <summary>
        /// Editable only in statuses Nowy and DoPoprawy, the same two statuses in which
        /// KierownikWybrany still feeds Kierownik.
        /// </summary>
        public bool WniosekIsReadOnly
        {
            get
            {
                if (StatusWniosku == StatusWniosku.Nowy || StatusWniosku == StatusWniosku.DoPoprawy)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Department editing follows WniosekIsReadOnly but is always locked for updates. This
        /// matches UpdateEtat and UpdateUmowa, which write Wydzial back only in their non-update
        /// branch.
        /// </summary>
        public bool WydzialIsReadOnly
        {
            get
            {
                if (CzyAktualizacja == false)
                {
                    if (StatusWniosku == StatusWniosku.Nowy || StatusWniosku == StatusWniosku.DoPoprawy)
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }
        }
        public bool IsVisibilityEtat
        {
            get
            {
                if(RodzajZatrudnienia == "Etat")
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// True when the contract valid today has an element name containing "dzieło". The
        /// comparison is case-sensitive.
        /// </summary>
        public bool IsVisibilityDzielo
        {
            get
            {
                if(Pracownik == null)
                {
                    return false;
                }
                if(Umowa == null)
                {
                    return false;
                }
                return Umowa.Element.Nazwa.Contains("dzieło");
            }
        }
        /// <summary>
        /// For "Etat", "Brak" and "Umowa", exactly one of this flag and IsVisibilityStawkaGodzinowa
        /// is true. Brutto is shown for "Etat", "Brak", an "Umowa" with no contract valid today, or
        /// a "dzieło" contract that is not hourly. Example: an "Umowa" whose element name lacks
        /// "dzieło" shows only the hourly rate.
        /// </summary>
        public bool IsVisibilityStawkaBrutto
        {
            get
            {
                if(RodzajZatrudnienia == "Etat" || RodzajZatrudnienia == "Brak")
                {
                    return true;
                }
                else
                {
                    if (Umowa == null)
                    {
                        return true;
                    }
                    if (Umowa.Element.Nazwa.Contains("dzieło") && GodzinowaStawka == false)
                    {
                        return true;
                    }

                }
                return false;
            }
        }
        /// <summary>
        /// Shows the hourly rate for a contract valid today that is either not "dzieło", or is
        /// "dzieło" with GodzinowaStawka set. This is the same split UpdateUmowa uses when it
        /// decides whether to write StawkaGodzinowa or Stawka.
        /// </summary>
        public bool IsVisibilityStawkaGodzinowa
        {
            get
            {
                if (RodzajZatrudnienia == "Umowa")
                {
                    if (Umowa != null)
                    {
                        if (!Umowa.Element.Nazwa.Contains("dzieło"))
                        {
                            return true;
                        }
                        if (GodzinowaStawka == true)
                        {
                            return true;
                        }

                    }

                }
                return false;
            }
        }
        #endregion

        #region Akcje

        /// <summary>
        /// The operator of the current web session, cast to Pracownik.
        /// </summary>
        public Pracownik Akceptujący =>  (Pracownik)base.Session.WebOperator;
        public string AkceptującyPowiadomienie => this.AkceptującyName();
        /// <summary>
        /// The approver field is shown once the request has left status Nowy.
        /// </summary>
        public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.Nowy;
        /// <summary>
        /// Copies the source's current cost split into PodzielnikZmZat rows, only for a request
        /// that is Nowy and not yet saved (RowState.Added). The source is the employee for "Etat"
        /// and today's contract for "Umowa". The last divider with definition "Podzielnik" is used.
        /// It runs from PodzielnikiView, so rows appear the first time Podzielniki is read.
        /// </summary>
        public void AddPodzielniki()
        {
            if (this.StatusWniosku != StatusWniosku.Nowy)
            {
                return;
            }

            if(this.State != RowState.Added)
            {
                return;
            }

            // All inserts go through a session transaction, which is committed after each row is
            // added.
            using (var t = this.Session.Logout(true))
            {
                var core = CoreModule.GetInstance(this);
                var ksiega = Soneta.Ksiega.KsiegaModule.GetInstance(this);
                var tt = TimeTrackingModule.GetInstance(this);
                var defPodzKoszt = core.DefPodzKosztow.WgNazwy["Podzielnik"];
                PodzielnikKosztow podz = null;


                if (RodzajZatrudnienia == "Etat")
                {
                    if (Pracownik == null) { return; }
                    podz = Pracownik.Podzielniki.Where(x => x.Definicja == defPodzKoszt).LastOrDefault();
                }
                else if (RodzajZatrudnienia == "Umowa")
                {
                    if(Umowa == null) { return; }

                    podz = Umowa.Podzielniki.Where(x => x.Definicja == defPodzKoszt).LastOrDefault();
                }

                if (podz == null)
                {
                    return;
                }

                // Takes the divider's entry on the update date, or its last entry when no update
                // date is set, and lists that entry's elements.
                var hist = DataAktuazliacji == Date.Empty ? core.ElemPodzielnikow.WgHistoria[podz.Last] : core.ElemPodzielnikow.WgHistoria[podz[DataAktuazliacji]];

                foreach (var elem in hist)
                {
                    PodzielnikZmZat podzielnikZmianaZatrudnien = new PodzielnikZmZat(this);
                    tt.PodzielnikiZmZat.AddRow(podzielnikZmianaZatrudnien);
                    var condition = new Soneta.Business.FieldCondition.Equal("Category", "F.Zakład");
                    var all = this.Session.GetBusiness().Dictionary.WgParent[condition].ToList();
                    // An element name is read as salon-subcategory. For a name like "S1-K2", Salon
                    // becomes "S1" and the subcategory is looked up by symbol "K2" in the
                    // "PodKategoriePodzielnikow" dictionary. A name with no '-' makes the [1]
                    // index throw. DodajPodzielniki later joins the two parts back with '-' to
                    // find the dictionary element.
                    podzielnikZmianaZatrudnien.Salon = elem.ElementPodzialowy.Nazwa.Split('-')[0];
                    var podKat = ksiega.DefSlownikow.WgNazwy["PodKategoriePodzielnikow"].ElementySlownika.Where(x => x.Symbol == elem.ElementPodzialowy.Nazwa.Split('-')[1]).FirstOrDefault();
                    // The category is not stored on the element; it comes from the found
                    // subcategory's "TypPodzielnika" feature.
                    podzielnikZmianaZatrudnien.Kategoria = (Soneta.Ksiega.ElemSlownika)podKat.Features["TypPodzielnika"];
                    podzielnikZmianaZatrudnien.Podkategoria = podKat;
                    podzielnikZmianaZatrudnien.Procent = elem.Procent;

                    t.Commit();
                }

            }
        }
        /// <summary>
        /// Caches the split view. The Pracownik setter clears it so the next read rebuilds the view
        /// and copies splits again.
        /// </summary>
        ViewInfo _podzielniki = null;
        public ViewInfo Podzielniki => _podzielniki ?? (_podzielniki = this.PodzielnikiView());
        /// <summary>
        /// Makes sure splits were copied, then returns a ViewInfo whose CreateView handler builds
        /// the view when it is requested. The view covers the PodzielnikZmZat rows keyed to this
        /// request, so rows added or deleted later still show.
        /// </summary>
        public ViewInfo PodzielnikiView()
        {
            this.AddPodzielniki();
            ViewInfo viewInfo = new ViewInfo();
            viewInfo.CreateView += delegate (object _, CreateViewEventArgs args)
            {

                var view = TimeTrackingModule.GetInstance(this).PodzielnikiZmZat.WgZmianaZatrudnien[this].CreateView();
                args.View = view;
            };
            return viewInfo;
        }

        #region DoAkceptacji

        /// <summary>
        /// Submits the request: status DoAkceptacji, comment saved, change recorded by
        /// ZmianaWniosek, then commit. From here on WniosekIsReadOnly is true and KierownikWybrany
        /// no longer writes into Kierownik.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();

                t.Commit();
            }
        }
        /// <summary>
        /// Registers six verifiers bound to this request on the session, then runs VerifyAllErrors
        /// over the session's verifiers.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            this.Session.Verifiers.Add(new BrakPodzielnikowZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.Add(new PodzielnikiZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.Add(new SumaPodzielnikowZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.Add(new BrakEtatUmowaVerifier(this));
            this.Session.Verifiers.Add(new DataAktualizacjiZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.Add(new WydzialSalonZmianaZatrudnienVerifier(this));

            this.Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region DoAkceptacjiPoziomy

        /// <summary>
        /// Moves approval one level up without changing status: Kierownik becomes the manager of
        /// the current Kierownik. Example: chain A to B to nobody. The first call sets Kierownik to
        /// B, and the second finds no manager above B, so it leaves B and sets
        /// BrakNastepnegoKierownika, which PrzejscieAutoPoziomy reads.
        /// </summary>
        public void AkcjaDoAkceptacjiPoziomy()
        {
            using (var t = this.Session.Logout(true))
            {
                this.KomentarzSave();
                this.ZmianaWniosek();
                Pracownik kierownik = this.GetKierownik(Kierownik);
                if (kierownik == null)
                {
                    this.BrakNastepnegoKierownika = true;
                }
                else
                {
                    Kierownik = kierownik;
                }
                t.Commit();
            }
        }
        /// <summary>
        /// Same checks as the split part of WalidacjaDoAkceptacji: three of its six verifiers.
        /// </summary>
        public void WalidacjaDoAkceptacjiPoziomy()
        {
            this.Session.Verifiers.Add(new BrakPodzielnikowZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.Add(new PodzielnikiZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.Add(new SumaPodzielnikowZmianaZatrudnienVerifier(this));
            this.Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region DoAkceptacjiAutoPoziomy

        public void AkcjaDoAkceptacjiAutoPoziomy()
        {
            
        }

        /// <summary>
        /// Allows the automatic step while another manager exists. It turns false once
        /// AkcjaDoAkceptacjiPoziomy finds none and stays false until AkcjaDoPoprawy clears the
        /// flag.
        /// </summary>
        public bool PrzejscieAutoPoziomy()
        {
            return !BrakNastepnegoKierownika;
        }

        #endregion

        #region DoAkceptacjiKadry

        /// <summary>
        /// Hands the request to HR with status DoAkceptacjiKadr, saving the comment and recording
        /// the change.
        /// </summary>
        public void AkcjaDoAkceptacjiKadry()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoAkceptacjiKadr;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        public void WalidacjaDoAkceptacjiKadry()
        {
        }
        /// <summary>
        /// True when the request has no Kierownik at all.
        /// </summary>
        public bool PrzejscieAutoKadry()
        {
            return Kierownik == null;
        }

        #endregion

        #region Zaakceptuj

        /// <summary>
        /// Final acceptance: sets status Zaakceptowany, stamps DataAkceptacji with today, then
        /// writes the request's values back through UpdateEtat or UpdateUmowa. The branch uses the
        /// stored RodzajZatrudnienia and does not recompute it. For "Brak" it throws inside the
        /// transaction, before CommitUI.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Zaakceptowany;
                this.KomentarzSave();

                DataAkceptacji = Date.Today;
                if (RodzajZatrudnienia == "Etat")
                {
                    UpdateEtat();
                }
                else if (RodzajZatrudnienia == "Umowa")
                {
                    UpdateUmowa();
                }
                else
                {
                    throw new Exception("Nie można zaakceptować wniosku brak etatu lub umowy");
                }

                this.ZmianaWniosek();
                t.CommitUI();
            }
        }

        /// <summary>
        /// Writes the proposed contract values back. Without an update date target, it edits the
        /// current history entry in place and also sets the contract's department. With
        /// CzyAktualizacja, it reuses an entry that starts exactly on DataAktuazliacji, or creates
        /// one there when the value differs. It then copies the value to later entries and rebuilds
        /// the contract's cost divider. Billing type is changed only when the contract allows it.
        /// </summary>
        public void UpdateUmowa()
        {
            using (var t = this.Session.Logout(true))
            {
                if (CzyAktualizacja == false)
                {
                    // For "dzieło" contracts, GodzinowaStawka picks hourly billing with
                    // StawkaGodzinowa, or monthly billing with Stawka. Any other contract always
                    // gets hourly billing and StawkaGodzinowa, matching
                    // IsVisibilityStawkaGodzinowa.
                    Umowa.Wydzial = this.Wydzial;
                    if (Umowa.Element.Nazwa.Contains("dzieło"))
                    {
                        if (GodzinowaStawka == true)
                        {
                            if (!Umowa.IsReadOnlyRodzajRozliczenia())
                            {
                                Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StawkaGodzinowa;
                            }
                            UmowaHistoria.Wartosc = StawkaGodzinowa;
                        }
                        else
                        {
                            if (!Umowa.IsReadOnlyRodzajRozliczenia())
                            {
                                Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.Miesieczna;
                            }
                            UmowaHistoria.Wartosc = Stawka;
                        }
                    }
                    else
                    {
                        if (!Umowa.IsReadOnlyRodzajRozliczenia())
                        {
                            Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StawkaGodzinowa;
                        }
                        UmowaHistoria.Wartosc = StawkaGodzinowa;
                    }
                }
                else
                {
                    UmowaHistoria nowaUmowaHistoria = null;
                    // The indexer returns the entry in force on the date. It is treated as the
                    // target entry only when it begins on that exact date; otherwise a new entry
                    // may be split off there.
                    var historiaUmowy = Umowa[DataAktuazliacji];
                    if (historiaUmowy != null)
                    {
                        var aktualnosc = historiaUmowy.Aktualnosc;
                        if (aktualnosc.From == DataAktuazliacji)
                        {
                            nowaUmowaHistoria = historiaUmowy;
                        }
                    }

                    if (Umowa.Element.Nazwa.Contains("dzieło"))
                    {
                        if (GodzinowaStawka == true)
                        {
                            // historiaUmowy is the entry in force on the update date. It is dereferenced here,
                            // so a contract with no entry on that date throws.
                            if (nowaUmowaHistoria == null && historiaUmowy.Wartosc != StawkaGodzinowa)
                            {
                                // Historia.Update opens a new history entry from DataAktuazliacji,
                                // and the row must be added to UmowaHistorie. UmowaHistoria below
                                // is resolved again through Umowa[DataAktuazliacji] when the value
                                // is set.
                                nowaUmowaHistoria = Umowa.Historia.Update(DataAktuazliacji);
                                this.Session.GetKadry().UmowaHistorie.AddRow(nowaUmowaHistoria);
                                ((IUpdateReason)nowaUmowaHistoria).UpdateReason = "Zmiana stawka";

                                if (!Umowa.IsReadOnlyRodzajRozliczenia())
                                {
                                    Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StawkaGodzinowa;
                                }
                                UmowaHistoria.Wartosc = StawkaGodzinowa;
                                t.Commit();
                            }
                        }
                        else
                        {
                            if (nowaUmowaHistoria == null && historiaUmowy.Wartosc != Stawka)
                            {
                                nowaUmowaHistoria = Umowa.Historia.Update(DataAktuazliacji);
                                this.Session.GetKadry().UmowaHistorie.AddRow(nowaUmowaHistoria);
                                ((IUpdateReason)nowaUmowaHistoria).UpdateReason = "Zmiana stawka";

                                if (!Umowa.IsReadOnlyRodzajRozliczenia())
                                {
                                    Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.Miesieczna;
                                }
                                UmowaHistoria.Wartosc = Stawka;
                                t.Commit();
                            }
                        }


                        // When an entry starts on the update date, whether found or just created,
                        // it gets the new value and so does every later entry. Example: entries
                        // start at d1 < d2 < d3 and the update date falls between d2 and d3. A new
                        // entry then starts at the update date, d3 is overwritten, and d1 and d2
                        // keep their values. If the value was unchanged and no entry starts on the
                        // date, nothing is created or propagated.
                        if (nowaUmowaHistoria != null)
                        {
                            if (GodzinowaStawka == true)
                            {
                                nowaUmowaHistoria.Wartosc = StawkaGodzinowa;
                            }
                            else
                            {
                                nowaUmowaHistoria.Wartosc = Stawka;
                            }
                            foreach (var d in Umowa.Historia.Where(x => x.Aktualnosc.From > nowaUmowaHistoria.Aktualnosc.From))
                            {


                                if (GodzinowaStawka == true)
                                {
                                    d.Wartosc = StawkaGodzinowa;
                                }
                                else
                                {
                                    d.Wartosc = Stawka;
                                }
                                t.Commit();
                            }
                        }

                    }
                    else
                    {
                        // Non-"dzieło" contracts: either a new entry is split off because the
                        // hourly value differs, or the entry already in force gets hourly billing
                        // and StawkaGodzinowa directly.
                        if (nowaUmowaHistoria == null && historiaUmowy.Wartosc != StawkaGodzinowa)
                        {
                            nowaUmowaHistoria = Umowa.Historia.Update(DataAktuazliacji);
                            this.Session.GetKadry().UmowaHistorie.AddRow(nowaUmowaHistoria);
                            ((IUpdateReason)nowaUmowaHistoria).UpdateReason = "Zmiana stawka";

                            if (!Umowa.IsReadOnlyRodzajRozliczenia())
                            {
                                Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StawkaGodzinowa;
                            }
                            UmowaHistoria.Wartosc = StawkaGodzinowa;
                            t.Commit();
                        }
                        else
                        {
                            if (!Umowa.IsReadOnlyRodzajRozliczenia())
                            {
                                Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StawkaGodzinowa;
                            }
                            UmowaHistoria.Wartosc = StawkaGodzinowa;
                            t.Commit();
                        }

                        // Later entries receive only StawkaGodzinowa, since non-"dzieło" contracts
                        // are always written as hourly.
                        if (nowaUmowaHistoria != null)
                        {
                            foreach (var d in Umowa.Historia.Where(x => x.Aktualnosc.From > nowaUmowaHistoria.Aktualnosc.From))
                            {
                                d.Wartosc = StawkaGodzinowa;
                                t.Commit();
                            }
                        }

                    }
                }
                //wspólczynik w podzielniku

                DodajPodzielniki(Umowa);

                t.CommitUI();
            }
        }
        /// <summary>
        /// Writes the proposed rate back to the employee's job history. Without CzyAktualizacja, it
        /// sets rate and department on the current entry. With it, it sets only the rate, on an
        /// entry starting exactly at DataAktuazliacji, creating one when the rate differs, and then
        /// on all later entries. It finishes by rebuilding the employee's cost divider from the
        /// split rows.
        /// </summary>
        public void UpdateEtat()
        {

            using (var t = this.Session.Logout(true))
            {
                if (CzyAktualizacja == false)
                {
                    PracHistoria.Etat.Zaszeregowanie.Stawka = this.Stawka;
                    PracHistoria.Etat.Wydzial = Wydzial;
                }
                else
                {
                    PracHistoria nowaPracHistoria = null;
                    var historiaEtatu = Pracownik[DataAktuazliacji];
                    if (historiaEtatu != null)
                    {
                        if (historiaEtatu.Aktualnosc.From == DataAktuazliacji)
                        {
                            nowaPracHistoria = historiaEtatu;
                        }
                    }
                    // Set only when no entry starts on the update date and the rate is unchanged.
                    // In that case nowaPracHistoria stays null, so the propagation loop, which
                    // reads its start date, must be skipped.
                    bool brakZmiany = false;

                    if (nowaPracHistoria == null)
                    {
                        // historiaEtatu is the entry in force on DataAktuazliacji. It is dereferenced here, so
                        // an employee with no history on that date throws.
                        if (historiaEtatu.Etat.Zaszeregowanie.Stawka != Stawka)
                        {
                            nowaPracHistoria = Pracownik.Historia.Update(DataAktuazliacji);
                            this.Session.GetKadry().PracHistorie.AddRow(nowaPracHistoria);
                            ((IUpdateReason)nowaPracHistoria).UpdateReason = "Zmiana stawka";

                            nowaPracHistoria.Etat.Zaszeregowanie.Stawka = this.Stawka;
                        }
                        else
                        {
                            brakZmiany = true;
                        }
                        t.Commit();
                    }
                    else
                    {
                        nowaPracHistoria.Etat.Zaszeregowanie.Stawka = this.Stawka;
                        t.Commit();
                    }
                    if (!brakZmiany)
                    {
                        foreach (var d in Pracownik.Historia.Where(x => x.Aktualnosc.From > nowaPracHistoria.Aktualnosc.From))
                        {
                            d.Etat.Zaszeregowanie.Stawka = Stawka;
                            t.Commit();
                        }
                    }
                }

                DodajPodzielniki(Pracownik);

                t.CommitUI();
            }
        }
        /// <summary>
        /// Rebuilds the source's "Podzielnik" cost divider from the request's split rows and does
        /// nothing if there are none. The history date is DataAktuazliacji for updates. Otherwise
        /// it is the start of the current job or contract entry, falling back to
        /// OkresZatrudnienia.From when that entry spans all time. A missing divider is created, and
        /// an existing one gets an entry starting on that date, whose elements are all replaced.
        /// </summary>
        void DodajPodzielniki(IZrodloPodzielnikaKosztow zrudlo)
        {
            if (this.PodzielnikZmZat.Count == 0)
            {
                return;
            }
            Date dataWpisaniaHistorii = OkresZatrudnienia.From;

            if (CzyAktualizacja == true)
            {
                dataWpisaniaHistorii = DataAktuazliacji;
            }
            else
            {
                if (RodzajZatrudnienia == "Etat" && PracHistoria.Aktualnosc != FromTo.All)
                {
                    dataWpisaniaHistorii = PracHistoria.Aktualnosc.From;
                }
                if (RodzajZatrudnienia == "Umowa" && UmowaHistoria.Aktualnosc != FromTo.All)
                {
                    dataWpisaniaHistorii = UmowaHistoria.Aktualnosc.From;
                }
            }

            Soneta.Core.CoreModule core = Soneta.Core.CoreModule.GetInstance(this);
            var ksiega = Soneta.Ksiega.KsiegaModule.GetInstance(this);
            Soneta.Core.DefinicjaPodzielnikaKosztow defPodzKoszt = core.DefPodzKosztow.WgNazwy["Podzielnik"];

            IEnumerable<Soneta.Core.PodzielnikKosztow> podzielnik;

                podzielnik = zrudlo.Podzielniki.Where(p => p.Definicja == defPodzKoszt);

            Soneta.Core.PodzielnikKosztow podz = podzielnik.FirstOrDefault();
            Soneta.Core.HistoriaPodzielnika hist;

            if (podz == null)
            { 
                podz = new Soneta.Core.PodzielnikKosztow(zrudlo);
                core.PodzielKosztow.AddRow(podz);
                podz.Definicja = defPodzKoszt;
                podz.Nazwa = "Podzielnik";
                hist = podz[dataWpisaniaHistorii];
            }
            else
            {
                hist = podz[dataWpisaniaHistorii];
                // An entry is reused only when it starts exactly on the date. Otherwise a new
                // entry is split off there, so earlier periods keep their old split.
                if (hist.Aktualnosc.From != dataWpisaniaHistorii)
                {
                    hist = (podz as Soneta.Core.PodzielnikKosztow).Historia.Update(dataWpisaniaHistorii);
                    Session.AddRow(hist);
                }
                hist.Elementy.KillAll();
            }

            // Each element's coefficient is the row's percentage times 10000. A share whose
            // Percent value is 0.25 gives 2500.
            decimal mnoznik = new decimal(10000);
            foreach (PodzielnikZmZat podzielnikZmianaZatrudnien in this.PodzielnikZmZat)
            {
                Percent wspolczynik = podzielnikZmianaZatrudnien.Procent;
                decimal wartoscWspolczynik = mnoznik * wspolczynik;
                // Rebuilds the symbol as salon-subcategory, the same shape AddPodzielniki split
                // apart. Only the part of Salon before any ';' is used.
                var salon = podzielnikZmianaZatrudnien.Salon.Split(';')[0];
                var podkategoria = podzielnikZmianaZatrudnien.Podkategoria.Symbol;

                var symbolPodzielnika = string.Join("-", salon, podkategoria);

                var oddzial = ksiega.ElemSlownikow.GetElementySlownika("Podzielnik").OfType<Soneta.Ksiega.ElemSlownika>()
                                     .FirstOrDefault(e => e.Symbol == symbolPodzielnika);

                // A row whose symbol has no element in the "Podzielnik" dictionary adds no divider
                // element and raises no error.
                if (oddzial != null)
                {
                    var ep = new Soneta.Core.ElementPodzielnika(hist);
                    core.ElemPodzielnikow.AddRow(ep);
                    ep.Wspolczynnik = Convert.ToDouble(wartoscWspolczynik);
                    ep.ElementPodzialowy = oddzial;
                }
            }
        }
        public void WalidacjaZaakceptuj()
        {
        }

        #endregion

        #region Odrzuc

        /// <summary>
        /// Rejects the request with status Odrzucony, saving the comment and recording the change.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Odrzucony;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// A comment is required on rejection only when the request definition sets
        /// KomentarzOdrzuc; otherwise no check runs.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (!this.Definicja.KomentarzOdrzuc)
            {
                return;
            }
            this.Session.Verifiers.Add(new KomentarzVerifier(this));
            this.Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Deletes the request row itself inside a committed transaction.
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

        #region Popraw
        /// <summary>
        /// Sends the request back for correction. Kierownik returns to the originally chosen
        /// manager, undoing moves up the chain, and BrakNastepnegoKierownika is cleared so
        /// PrzejscieAutoPoziomy allows the automatic step again. Status DoPoprawy makes the form
        /// editable again.
        /// </summary>
        public void AkcjaDoPoprawy()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DoPoprawy;
                Kierownik = KierownikWybrany;
                this.BrakNastepnegoKierownika = false;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// Requires a comment only when the definition sets KomentarzDoPoprawy, in the same way as
        /// WalidacjaOdrzuc.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
            if (!this.Definicja.KomentarzDoPoprawy)
            {
                return;
            }
            this.Session.Verifiers.Add(new KomentarzVerifier(this));
            this.Session.Verifiers.VerifyAllErrors();
        }



        #endregion

        #endregion
    }
}
