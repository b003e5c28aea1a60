/*
 * Models an employment-change request: setting the employee copies their personal data and current
 * employment into the row, as either a full-time post (etat) from the latest history record or the
 * latest contract. The request then moves between statuses through paired methods. Each Walidacja
 * method registers verifiers and runs them, and each Akcja method sets a status, saves the comment
 * and records the change inside a transaction opened by Session.Logout(true). On acceptance,
 * UpdateEtat writes the department and rate back to the employee's post or contract, and
 * DodajPodzielniki rebuilds a cost divider from the request's divider rows. Also defined here are
 * a table class and a divider-change row with category and subcategory lookups, where the
 * subcategory list is filtered by the chosen category.
 */
using Soneta.Core;
using Soneta.Ksiega;
using Soneta.Kadry;
using Soneta.Business;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Workflow;
using NLog;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Core;
using Soneta.Tools;
using dorbenor.timetracking.core.Interface;

namespace dorbenor.timetracking.Model
{
    public class ZatrudnienieZewn : TimeTrackingModule.ZatrudnienieZewnRow, IWniosekBase, IKomentarz, IDokumentRozszerzony, IWniosekHr,  IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie, dorbenor.timetracking.core.Interface.Base.IWniosekHrZatrudnienie, IWniosekKierownik, IWniosekStatus<dorbenor.timetracking.Enums.StatusWniosku>, IWniosekKierownikEditable, IWniosekDoAkceptacjiHr, IWniosekDoAkceptacjiWalidacjaHr, IWniosekDoPoprawy, IWniosekDoPoprawyWalidacja
        {
        /// <summary>
        /// Cache for the Podzielniki property, filled on first read so every later read returns the
        /// same ViewInfo.
        /// </summary>
        private ViewInfo _podzielniki;
        public bool WniosekReczny
        {
            get;
        }

        public ZatrudnienieZewn(RowCreator creator) : base(creator)
            {
            }

            /// <summary>
            /// Only the requesting employee is set here; the date, status, company-car default and
            /// number are assigned later in OnAdded.
            /// </summary>
            public ZatrudnienieZewn(DefWniosku definicja, Pracownik wnioskujacy, bool reczny = false) : base(definicja) {
                Wnioskujacy = wnioskujacy;
            }

            /// <summary>
            /// Runs when the row is added to its table. The status starts as BrakStatusu, which
            /// keeps the request editable (WniosekIsReadOnly) and hides the acceptor
            /// (IsVisibilityAkceptujący). The number is recalculated before the base handler runs.
            /// </summary>
            protected override void OnAdded()
            {
                Data = Date.Now;
                StatusWniosku = Enums.StatusWniosku.BrakStatusu;
                SamochodSluzbowyKwota = Enums.SamochodSluzbowyKwota.Limit;
                this.RecalcNumber();
                base.OnAdded();
            }


            /// <summary>
            /// Finds the request definition whose workflow definition matches the given workflow,
            /// and throws if none is found. It then creates the request for the employee, adds it
            /// to the ZatrudnieniaZewn table, and only after that links the workflow to the new
            /// row.
            /// </summary>
            public static IRow ZatrudnienieZewnGeneruj(WFWorkflow workflow, Pracownik pracownik)
            {
                var tt = TimeTrackingModule.GetInstance(workflow.Session);
                DefWniosku definicja = ((dorbenor.timetracking.Core.TimeTrackingCoreModule.DefWnioskuTable)dorbenor.timetracking.Core.StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski).WgDefWfWorkflow[workflow.WorkflowDefinition];
                if (definicja == null) throw new Exception("Brak definicji wniosku: (NZ) - ZatrudnienieZewn");
                var row = new Model.ZatrudnienieZewn(definicja, pracownik);
                tt.ZatrudnieniaZewn.AddRow(row);
                row.WFWorkflow = workflow;
                return row;
            }

            #region IDokument
            /// <summary>
            /// Explicit interface implementation exposing the row's own Definicja as the generic
            /// document definition.
            /// </summary>
            IDefinicjaDokumentu IDokument.Definicja
            {
                get
                {
                    return Definicja;
                }
            }
            public string IDokumentNumerPelny => Numer.NumerPelny;
            #endregion IDokumentNumerPelny
            public string AdresUrl
            {
                get
                {
                    return this.AdresUrl();
                }
            }
            public override string ToString() => Numer.NumerPelny;

            #region Pracownik - Historia i umowa
            /// <summary>
            /// Latest entry of the employee's history in enumeration order. It is null when no
            /// employee is set or the history is empty, and most employment logic below reads this
            /// record.
            /// </summary>
            public PracHistoria PracHistoria
            {
                get
                {
                    return Pracownik?.Historia.LastOrDefault();
                }
            }

            /// <summary>
            /// Returns the post from the latest history record; only a missing employee is guarded.
            /// </summary>
            public Etat Etat
            {
                get
                {
                    if (Pracownik == null)
                        return null;
                    return PracHistoria.Etat;
                }
            }

            /// <summary>
            /// Latest contract of the employee in enumeration order, or null when there is no
            /// employee or no contract.
            /// </summary>
            public Umowa Umowa
            {
                get
                {
                    return Pracownik?.Umowy.LastOrDefault();
                }
            }

            public UmowaHistoria UmowaHistoria
            {
                get
                {
                    return Umowa?.Historia.LastOrDefault();
                }
            }


            #endregion Pracownik

            #region Overrides


            /// <summary>
            /// Setting the employee recalculates the dependent fields in order: the default
            /// manager, a reset of the hourly flag, the employment kind, the personal data, and
            /// then either the post or the contract fields. SetRodzajZatrudnienia must run before
            /// the two branches because they test the RodzajZatrudnienia value it writes.
            /// GodzinowaStawka is reset first because only SetUmowa can turn it back on.
            /// </summary>
            public new Pracownik Pracownik
            {
                get
                {
                    return base.Pracownik;
                }
                set
                {
                    base.Pracownik = value;
                    Kierownik = this.GetDomyslnyKierownik(value);
                    GodzinowaStawka = false;
                    SetRodzajZatrudnienia();
                    SetDanePracownik();
                    if (RodzajZatrudnienia == "Etat")
                        SetEtat();
                    if (RodzajZatrudnienia == "Umowa")
                        SetUmowa();
                }
            }

            #endregion Overrides


            /// <summary>
            /// Read-only view of all employees ordered by code; new rows, edits, updates and
            /// removals are all disabled for the picker.
            /// </summary>
            public object GetListPracownik()
            {
                var list = Session.GetKadry().Pracownicy.WgKodu.CreateView();
                list.AllowNew = false;
                list.AllowEdit = false;
                list.AllowUpdate = false;
                list.AllowRemove = false;
                return list;
            }
            /// <summary>
            /// Same read-only employee view as GetListPracownik, used to pick the manager.
            /// </summary>
            public object GetListKierownik()
            {
                var list = Session.GetKadry().Pracownicy.WgKodu.CreateView();
                list.AllowNew = false;
                list.AllowEdit = false;
                list.AllowUpdate = false;
                list.AllowRemove = false;
                return list;
            }
            /// <summary>
            /// Decides the employment kind with "Etat" taking priority. Example: an employee whose
            /// latest history has a non-empty post period and who also has a contract gets "Etat".
            /// Without a post period, any contract gives "Umowa", and otherwise the kind is "Brak".
            /// </summary>
            public void SetRodzajZatrudnienia()
            {
                if (Pracownik == null)
                {
                    RodzajZatrudnienia = "Brak";
                    return;
                }
                if (PracHistoria.Etat.Okres != FromTo.Empty)
                {
                    RodzajZatrudnienia = "Etat";
                }
                else if (Umowa != null)
                {
                    RodzajZatrudnienia = "Umowa";
                }
                else
                {
                    RodzajZatrudnienia = "Brak";
                }
            }
            public void SetEtat()
            {
                if (PracHistoria.Aktualnosc == FromTo.All)
                    DataOstatniejAktuazliacji = Date.Today;
                // The last-update date is taken as the start of the latest history record's
                // validity period.
                DataOstatniejAktuazliacji = PracHistoria.Aktualnosc.From;
                Stanowisko = PracHistoria.Etat.Stanowisko;

                // Translates the contract type of the post into a fixed Polish label stored as
                // text; any unlisted value falls through to "Brak".
                switch (PracHistoria.Etat.TypUmowy)
                {
                    case TypUmowyOPrace.BrakTypu:
                        RodzajUmowy = "Brak";
                        break;
                    case TypUmowyOPrace.BezterminowaNieokreslonyWymiar:
                        RodzajUmowy = "Na czas nieokreślony";
                        break;
                    case TypUmowyOPrace.Probna:
                        RodzajUmowy = "Na okres próbny";
                        break;
                    case TypUmowyOPrace.TerminowaOkreslonyWymiar:
                        RodzajUmowy = "Na czas określony";
                        break;
                    case TypUmowyOPrace.ZaCzasNieokreslonyWymiar:
                        RodzajUmowy = "Na czas wykonywania pracy";
                        break;
                    case TypUmowyOPrace.NaZastepstwo:
                        RodzajUmowy = "Na okres zastępstwa";
                        break;
                    case TypUmowyOPrace.ZaCzasNieokreslonyMandatWymiar:
                        RodzajUmowy = "Na okres trwania mandatu";
                        break;
                    case TypUmowyOPrace.ZaCzasNieokreslonyMiantWymiar:
                        RodzajUmowy = "Na czas pełnienia funkcji";
                        break;
                    case TypUmowyOPrace.ZaCzasNieokreslony:
                        RodzajUmowy = "Do dnia porodu";
                        break;
                    case TypUmowyOPrace.TerminowaWymiarSezonowy:
                        RodzajUmowy = "Na czas określony dorywczy sezonowy";
                        break;
                    case TypUmowyOPrace.ProbnaDoDniaPorodu:
                        RodzajUmowy = "Na okres próbny do dnia porodu";
                        break;
                    default:
                        RodzajUmowy = "Brak";
                        break;
                }                           
                // Copies the post period and its working-time fraction from the post's pay grade.
                OkresZatrudnienia = PracHistoria.Etat.Okres;
                Wymiar = PracHistoria.Etat.Zaszeregowanie.Wymiar;
            }
            
            /// <summary>
            /// Fills the fields from the latest contract and its latest history record. The
            /// contract element name goes into RodzajUmowy, and the visibility properties and
            /// UpdateEtat test that name for "dzieło".
            /// </summary>
            public void SetUmowa()
            {
                if (UmowaHistoria.Aktualnosc == FromTo.All)
                    DataOstatniejAktuazliacji = Date.Today;

                DataOstatniejAktuazliacji = UmowaHistoria.Aktualnosc.From;
                // The hourly flag mirrors the contract's settlement type: it is true only for
                // StawkaGodzinowa.
                if (Umowa.RodzajRozliczenia == RodzajeRozliczeniaUmowy.StawkaGodzinowa)
                {
                    GodzinowaStawka = true;
                }
                else
                {
                    GodzinowaStawka = false;
                }
                Stanowisko = Umowa.Tytul;
                RodzajUmowy = Umowa.Element.Nazwa;
                OkresZatrudnienia = Umowa.Okres;
                // Contracts carry no post fraction, so the working-time fraction is cleared to
                // zero.
                Wymiar = Fraction.Zero;
            }

            /// <summary>
            /// Copies name, PESEL and birth date (from the latest history record) when an employee
            /// is set. Salon becomes the text of the "Zakład" history feature's value at its last
            /// recorded date, and GetListWydzial uses it to filter departments.
            /// </summary>
            public void SetDanePracownik()
            {
                if (Pracownik != null)
                {
                    Imie = Pracownik.Imie;
                    Nazwisko = Pracownik.Nazwisko;
                    DataUrodzenia = PracHistoria.Urodzony.Data;
                    PESEL = Pracownik.PESEL;
                    var salonHistory = (HistoryFeature)Pracownik.Features["Zakład"];
                    var salonLastDate = salonHistory.Dates.LastOrDefault();
                    Salon = salonHistory[salonLastDate].ToString(); 
                }
            }
            /// <summary>
            /// Returns the departments linked to the current Salon through the SalonyWydzialu
            /// index. It returns an empty array when no salon has been copied yet.
            /// </summary>
            public Soneta.Kadry.Wydzial[] GetListWydzial()
            {
                var lista = new List<Wydzial>();
                if (Salon == null)
                    return lista.ToArray();
                  
                var lsalon = TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon[Salon].Select(x => x.Wydzial).ToList();   
                lista.AddRange(lsalon);
                return lista.ToArray();
            }

            /// <summary>
            /// Turning the company car off clears a set start date. In every other case, that is
            /// turning it on or turning it off with no date, one SamochodOdZatrudnienieVerifier is
            /// registered. The check by exact type keeps repeated toggling from adding a second
            /// one. Example: setting true twice adds one verifier; setting false with a date only
            /// clears the date.
            /// </summary>
            public new bool SamochodSluzbowy
            {
                get
                {
                    return base.SamochodSluzbowy;
                }
                set
                {
                    base.SamochodSluzbowy = value;
                    if (value == false && SamochodSluzbowyOd != Date.Empty)
                    {
                        SamochodSluzbowyOd = Date.Empty;
                    }
                    else if (Session.Verifiers.Count(x => x.GetType() == typeof(SamochodOdZatrudnienieVerifier)) == 0)
                    {
                        Session.Verifiers.Add(new SamochodOdZatrudnienieVerifier(this));
                    }
                }
            }

            /// <summary>
            /// The request is editable only before submission (BrakStatusu) and after being
            /// returned for correction (CzekaNaPoprawke, set by AkcjaDoPoprawy); every other status
            /// makes it read-only.
            /// </summary>
            public bool WniosekIsReadOnly
            {
                get
                {
                    if (StatusWniosku == Enums.StatusWniosku.BrakStatusu || StatusWniosku == Enums.StatusWniosku.CzekaNaPoprawke)
                        return false;
                    else return true;
                }
            }
            public bool IsVisibilityEtat
            {
                get
                {
                    return RodzajZatrudnienia == "Etat";
                }
            }
            /// <summary>
            /// True only when the employee's latest contract element name contains "dzieło".
            /// </summary>
            public bool IsVisibilityDzielo
            {
                get
                {
                    if (Pracownik == null)
                    {
                        return false;
                    }
                    return Umowa != null && Umowa.Element.Nazwa.Contains("dzieło");
                }
            }
            /// <summary>
            /// The gross rate is shown for a post, for no employment, when there is no contract, or
            /// for a "dzieło" contract without the hourly flag. For the "Umowa" kind with a
            /// contract, this is exactly the opposite of IsVisibilityStawkaGodzinowa, so one of the
            /// two rate fields is shown.
            /// </summary>
            public bool IsVisibilityStawkaBrutto
            {
                get
                {
                    if (RodzajZatrudnienia == "Etat" || RodzajZatrudnienia == "Brak")
                        return true;
                    else if (Umowa == null)
                        return true;
                    else if (Umowa.Element.Nazwa.Contains("dzieło") && GodzinowaStawka == false)
                        return true;
                    else
                        return false;
                }
            }
            /// <summary>
            /// The hourly rate is shown only for the "Umowa" kind with an existing contract. It
            /// applies to any contract whose element name lacks "dzieło", or to a "dzieło" contract
            /// with the hourly flag set.
            /// </summary>
            public bool IsVisibilityStawkaGodzinowa
            {
                get
                {
                    if (RodzajZatrudnienia != "Umowa")
                    {
                        return false;
                    }
                    else if (Umowa == null)
                    {
                        return false;
                    }
                    return !Umowa.Element.Nazwa.Contains("dzieło") || GodzinowaStawka;
                }
            }
            /// <summary>
            /// The acceptor is the current web operator, cast explicitly to Pracownik, so an
            /// operator of another type throws InvalidCastException.
            /// </summary>
            public Pracownik Akceptujący
            {
                get
                {
                    return (Pracownik)Session.WebOperator;
                }
            }
            public string AkceptującyPowiadomienie
            {
                get
                {
                    return this.AkceptującyName();
                }
            }
            /// <summary>
            /// The acceptor is shown once the request has left the initial BrakStatusu status.
            /// </summary>
            public bool IsVisibilityAkceptujący
            {
                get
                {
                    return StatusWniosku != Enums.StatusWniosku.BrakStatusu;
                }
            }

            /// <summary>
            /// The view is built lazily in the CreateView handler. It is limited to the divider
            /// rows indexed under this request in PodzelnikiZatZew.
            /// </summary>
            public ViewInfo PodzielnikiView()
            {
                var vInfo = new ViewInfo();
                vInfo.CreateView += delegate (object _, CreateViewEventArgs args)
                {
                    var view = TimeTrackingModule.GetInstance(this).PodzelnikiZatZew.WgZatrudnienieZewn[this].CreateView();

                    args.View = view;
                };
                return vInfo;
            }

            public ViewInfo Podzielniki
            {
                get { return _podzielniki ?? (_podzielniki = PodzielnikiView()); }
            }


            /// <summary>
            /// Submits for acceptance. The status, the saved comment and the change record are
            /// committed together in one transaction.
            /// </summary>
            public void AkcjaDoAkceptacji()
            {
                using (ITransaction t = Session.Logout(true))
                {
                    StatusWniosku = Enums.StatusWniosku.DoAkceptacji;
                    this.KomentarzSave();
                    this.ZmianaWniosek();
                    t.Commit();
                }
                return;
            }
            /// <summary>
            /// Registers checks for missing dividers, divider contents, divider sum and missing
            /// post or contract, then runs all registered verifiers. New instances are added on
            /// each call.
            /// </summary>
            public void WalidacjaDoAkceptacji()
            {
                Session.Verifiers.Add(new BrakPodzielnikowZatrudnienieZewnVerifier(this));
                Session.Verifiers.Add(new PodzielnikiZatrudnienieZewnVerifier(this));
                Session.Verifiers.Add(new SumaPodzielnikowZatrudnienieZewnVerifier(this));

                //pracownika
                Session.Verifiers.Add(new BrakEtatUmowaVerifier(this));

                Session.Verifiers.VerifyAllErrors();

                return;
            }
            
            /// <summary>
            /// Sets the accepted status and today's acceptance date, then writes back to the
            /// employment through UpdateEtat before recording the change. If UpdateEtat throws for
            /// the "Brak" kind, the exception leaves this method before CommitUI, so the outer
            /// transaction is not committed.
            /// </summary>
            public void AkcjaZaakceptuj()
            {

                using (ITransaction t = Session.Logout(true))
                {
                    StatusWniosku = Enums.StatusWniosku.Zaakceptowany;
                    this.KomentarzSave();
                    DataAkceptacji = Date.Today;
                    UpdateEtat();
                    this.ZmianaWniosek();
                    t.CommitUI();
                }
                return;
            }
            /// <summary>
            /// Writes the request back in its own inner transaction. For a post, it sets the
            /// department and rate on the latest history record's post and rebuilds the employee's
            /// divider. For a contract, it sets the department, picks the settlement type and
            /// value, and rebuilds the contract's divider. Any other kind throws.
            /// </summary>
            public void UpdateEtat()
            {
                using (ITransaction t = Session.Logout(true))
                {
                    if (RodzajZatrudnienia == "Etat")
                    {
                        PracHistoria.Etat.Wydzial = Wydzial;
                        PracHistoria.Etat.Zaszeregowanie.Stawka= Stawka;

                        DodajPodzielniki(this.Pracownik);
                        
                        t.CommitUI();
                    }
                    else if (RodzajZatrudnienia == "Umowa")
                    {

                        Umowa.Wydzial = Wydzial;
                        // jezeli umowa o dzielo i stawka godzinowa inaczej stawka miesiczna
                        if (Umowa.Element.Nazwa.Contains("dzieło"))
                        {
                            if (GodzinowaStawka)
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
                                    Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StawkaStaladzienna;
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
                        DodajPodzielniki(Umowa);
                        t.CommitUI();
                    }
                    else
                        throw new Exception("Nie można zaakceptować wniosku brak etatu lub umowy");
                }
                return;
            }

            /// <summary>
            /// Does nothing when the request has no divider rows. Otherwise it finds the source's
            /// cost divider whose definition is the one named "Podzielnik", creating and naming it
            /// if missing. It takes the history record valid at the employment start, then fills it
            /// with one element per matching divider row.
            /// </summary>
            void DodajPodzielniki(IZrodloPodzielnikaKosztow zrudlo)
            {
                var podzCount = PodzelnikZatZewn.Count();
                if (podzCount == 0)
                    return;

                var costModule = CoreModule.GetInstance(this);
                var glModule = KsiegaModule.GetInstance(this);
                var slownikK = costModule.DefPodzKosztow.WgNazwy["Podzielnik"];
                var podzielnik = zrudlo.Podzielniki.FirstOrDefault(p => p.Definicja == slownikK);
                HistoriaPodzielnika historiaPodzielnika;
                if (podzielnik == null)
                {
                    podzielnik = new PodzielnikKosztow(zrudlo);
                    costModule.PodzielKosztow.AddRow(podzielnik);
                    podzielnik.Definicja = slownikK;
                    podzielnik.Nazwa = "Podzielnik";
                    historiaPodzielnika = podzielnik[OkresZatrudnienia.From];
                }
                else
                {
                    historiaPodzielnika = podzielnik[OkresZatrudnienia.From];

                    // When the record found at the employment start began earlier, a new history
                    // record starting exactly at the employment start is created and added.
                    // Changes from that date then do not alter the earlier period.
                    if (historiaPodzielnika.Aktualnosc.From != OkresZatrudnienia.From)
                    {
                        historiaPodzielnika = podzielnik.Historia.Update(OkresZatrudnienia.From);
                        this.Session.AddRow(historiaPodzielnika);
                    }

                    // The elements of the chosen record are removed so they are rebuilt entirely
                    // from the request's rows instead of being appended to.
                    Tools.KillAll(historiaPodzielnika.Elementy);
                }
                // Each row's percentage is scaled against 10000 to give the element coefficient;
                // for example, a 25 % row gives 2500.
                decimal sum = 10000;
                foreach (var el in PodzelnikZatZewn)
                {
                    Percent podzielnikWartosc = el.Procent;
                    decimal elementValue = sum * podzielnikWartosc;
                    // The dictionary symbol is the first ';'-separated part of the row's salon
                    // text joined with the subcategory symbol by '-'. For example, salon "A;B" and
                    // subcategory "X" give "A-X". Rows without a matching "Podzielnik" dictionary
                    // element are skipped silently.
                    var filialCommon = el.Salon.Split(';')[0];
                    var kategoriaCommon = el.Podkategoria.Symbol;

                    var symbolPodzielnika = string.Join('-', filialCommon, kategoriaCommon);

                    var elemSlownika = glModule.ElemSlownikow.GetElementySlownika(@"Podzielnik").OfType<ElemSlownika>()
                        .FirstOrDefault(e => e.Symbol == symbolPodzielnika);

                    if (elemSlownika != null)
                    {
                        var elemPodzielnikow = new ElementPodzielnika(historiaPodzielnika);
                        costModule.ElemPodzielnikow.AddRow(elemPodzielnikow);
                        elemPodzielnikow.Wspolczynnik = Convert.ToDouble(elementValue);
                        elemPodzielnikow.ElementPodzialowy = elemSlownika;
                    }
                }
            }

            /// <summary>
            /// Registers no verifiers, so acceptance runs no checks of its own here.
            /// </summary>
            public void WalidacjaZaakceptuj()
            {
                return;
            }
            /// <summary>
            /// Rejects the request, committing the status, the comment and the change record
            /// together.
            /// </summary>
            public void AkcjaOdrzuc()
            {

                using (ITransaction t = Session.Logout(true))
                {
                    StatusWniosku = Enums.StatusWniosku.Odrzucony;
                    this.KomentarzSave();
                    this.ZmianaWniosek();
                    t.Commit();
                }
                return;
            }

            /// <summary>
            /// A comment is required on rejection only when the request definition has its
            /// KomentarzOdrzuc flag set.
            /// </summary>
            public void WalidacjaOdrzuc()
            {
                if (Definicja.KomentarzOdrzuc == false)
                    return;

                Session.Verifiers.Add(new KomentarzVerifier(this));

                Session.Verifiers.VerifyAllErrors();
                return;
            }

            /// <summary>
            /// Deletes the request row inside a transaction instead of changing its status.
            /// </summary>
            public void AkcjaUsuńOdrzuć()
            {
                using (ITransaction t = Session.Logout(true))
                {
                    Delete();
                    t.Commit();
                }
                return;
            }

            /// <summary>
            /// Moves the request to the HR validation status, with the same comment and change
            /// recording as the other actions.
            /// </summary>
            public void AkcjaDoAkceptacjiHR()
            {
                using (ITransaction t = Session.Logout(true))
                {
                    StatusWniosku = Enums.StatusWniosku.WalidacjaHR;
                    this.KomentarzSave();
                    this.ZmianaWniosek();
                    t.Commit();
                }
                return;
            }
            /// <summary>
            /// Runs the same four checks as WalidacjaDoAkceptacji before the request goes to HR.
            /// </summary>
            public void WalidacjaDoAkceptacjiHR()
            {
                Session.Verifiers.Add(new BrakPodzielnikowZatrudnienieZewnVerifier(this));
                Session.Verifiers.Add(new PodzielnikiZatrudnienieZewnVerifier(this));
                Session.Verifiers.Add(new SumaPodzielnikowZatrudnienieZewnVerifier(this));
                Session.Verifiers.Add(new BrakEtatUmowaVerifier(this));

                Session.Verifiers.VerifyAllErrors();

                return;
            }
            /// <summary>
            /// Returns the request for correction; CzekaNaPoprawke makes it editable again through
            /// WniosekIsReadOnly.
            /// </summary>
            public void AkcjaDoPoprawy()
            {
                using (ITransaction t = Session.Logout(true))
                {
                    StatusWniosku = Enums.StatusWniosku.CzekaNaPoprawke;
                    this.KomentarzSave();
                    this.ZmianaWniosek();
                    t.Commit();
                }
                return;
            }
            /// <summary>
            /// A comment is required when returning for correction only when the definition's
            /// KomentarzDoPoprawy flag is set.
            /// </summary>
            public void WalidacjaDoPoprawy()
            {
                if (Definicja.KomentarzDoPoprawy == false)
                    return;

                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();

                return;
            }
        }
        public class PodzelnikiZmiana : TimeTrackingModule.PodzelnikZmianaTable
        {
            public PodzelnikiZmiana()
            {
            }
        }

        /// <summary>
        /// Wrapper dla tabeli PodzelnikZmiana
        /// </summary>
        public class PodzelnikZmiana : TimeTrackingModule.PodzelnikZmianaRow
        {
            public PodzelnikZmiana(Soneta.Business.RowCreator creator) : base(creator)
            {
            }

            /// <summary>
            /// Creates the row attached to its parent ZmianaEtatUmowa record.
            /// </summary>
            public PodzelnikZmiana([Required] ZmianaEtatUmowa zmianaetatumowa) : base(zmianaetatumowa)
            {
            }
            /// <summary>
            /// Category lookup built from the "KategoriePodzielnikow" dictionary and shown as a
            /// combo box.
            /// </summary>
            public object GetListKategoria()
            {
                var list = ElemSlownikow.GetElementySlownikaLookup(this, "KategoriePodzielnikow");
                list.ComboBox = true;

                return list;
            }

            /// <summary>
            /// Subcategories depend on the chosen category. With no category, the lookup is empty.
            /// Otherwise it lists the unblocked elements of "PodKategoriePodzielnikow" whose
            /// TypPodzielnika feature equals the selected category, with both conditions combined
            /// by AND.
            /// </summary>
            public object GetListPodkategoria()
            {
                var list = new List<object>();

                if (Kategoria == null)
                {
                    return new Soneta.Business.LookupInfo(list);
                }

                var view = KsiegaModule.GetInstance(this).DefSlownikow.WgNazwy["PodKategoriePodzielnikow"].ElementySlownika.CreateView();
                view.RowCondition &= new Soneta.Business.FieldCondition.Equal("Zablokowany", false);
                view.RowCondition &= new Soneta.Business.FieldCondition.Equal("Features.TypPodzielnika", Kategoria);

                return new Soneta.Business.LookupInfo(view) { ComboBox = true };
            }
        }
}
