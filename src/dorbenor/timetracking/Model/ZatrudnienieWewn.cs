/*
 * Holds an internal employment-change request for one employee. Choosing the employee copies
 * personal data and the terms of the current full-time job or last contract into the row. Akcja
 * methods move the request between statuses, each inside a transaction opened with Logout(true),
 * and most Walidacja methods register session verifiers and then run them. On acceptance,
 * UpdateEtat writes the department, rate and a cost split built from the request's
 * PodzelnikZatWewn lines back to the job record or contract. The Visibility and ReadOnly
 * properties decide which form fields show, based on RodzajZatrudnienia, the contract name and
 * GodzinowaStawka.
 */
using System.ComponentModel;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Types;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model;

[Caption("Zatrudnienie wew.")]
public class ZatrudnienieWewn : TimeTrackingModule.ZatrudnienieWewnRow, IWniosekBase, IKomentarz, IDokumentRozszerzony, IWniosekHr, IWniosekDoAkceptacji,
    IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekOdzucenie, IWniosekOdzucenieWalidacja,
    IWniosekUsuniecie, IWniosekHrZatrudnienie, IWniosekKierownik, IWniosekStatus<StatusWniosku>, IWniosekKierownikEditable,
    IWniosekDoAkceptacjiHr, IWniosekDoAkceptacjiWalidacjaHr, IWniosekDoPoprawy, IWniosekDoPoprawyWalidacja
{

    #region ClassConstructor
    /// <summary>
    /// Marks a request created by hand. It can only be set through the definition-based constructor
    /// and is false otherwise.
    /// </summary>
    [Browsable(false)]
    public bool WniosekReczny { get; }
        
    public ZatrudnienieWewn(RowCreator creator) : base(creator) { }

    /// <summary>
    /// Builds a request from a request definition for the given applicant. ZatrudnienieWewnGeneruj
    /// uses it without the manual flag.
    /// </summary>
    public ZatrudnienieWewn(dorbenor.timetracking.Core.DefWniosku definicja,
        Soneta.Kadry.Pracownik wnioskujacy, bool reczny = false)
        : base(definicja)
    {
        this.Wnioskujacy = wnioskujacy;
        this.WniosekReczny = reczny;
    }

    /// <summary>
    /// Fills defaults as the row is added: today's date, status Nowy so the request starts
    /// editable, no company-car amount, and a fresh number, all before the base handler runs.
    /// </summary>
    protected override void OnAdded()
    {
        this.Data = Soneta.Types.Date.Now;
        this.StatusWniosku = StatusWniosku.Nowy;
        this.SamochodSluzbowyKwota = SamochodSluzbowyKwota.Brak;
        this.RecalcNumber();
        base.OnAdded();
    }
        

    /// <summary>
    /// Creates a request for a workflow. The definition is found by the workflow's definition, and
    /// a missing one raises an exception. The row is added to the internal-employment table, and
    /// only after that is it linked to the workflow.
    /// </summary>
    public static IRow ZatrudnienieWewnGeneruj(WFWorkflow workflow, Pracownik pracownik)
    {
        TimeTrackingModule module = TimeTrackingModule.GetInstance(workflow.Session);
        DefWniosku defWniosku = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session)
            .DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
        if (defWniosku == null)
            throw new Exception("Brak definicji wniosku: (NZ) - ZatrudnienieZewn");

        ZatrudnienieWewn rowFromDef = new(defWniosku, pracownik);
        module.ZatrudnieniaWewn.AddRow(rowFromDef);
        rowFromDef.WFWorkflow = workflow;
        return rowFromDef;
    }
    #endregion
        
    #region IDokument
    IDefinicjaDokumentu IDokument.Definicja => this.Definicja;
    public string IDokumentNumerPelny => this.Numer.NumerPelny;
    public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

    /// <summary>
    /// Shows the request by its full document number.
    /// </summary>
    public override string ToString() => this.Numer.NumerPelny;
    #endregion
        
    #region Wnioskujacy

    /// <summary>
    /// Latest history record of the employee, or null when no employee is chosen. Etat reads its
    /// job record.
    /// </summary>
    [Browsable(false)]
    public PracHistoria PracHistoria
    {
        get
        {
            return Pracownik?.Historia.LastOrDefault();
        }
    }

    [Browsable(false)]
    public Etat Etat
    {
        get
        {
            return Pracownik == null ? null : PracHistoria.Etat;
        }
    }

    /// <summary>
    /// The employee's last contract, or null when there is no employee or no contract.
    /// UmowaHistoria takes the last history record of this contract.
    /// </summary>
    [Browsable(false)]
    public Umowa Umowa
    {
        get
        {
            return this.Pracownik?.Umowy.LastOrDefault();
        }
    }

    [Browsable(false)]
    public UmowaHistoria UmowaHistoria
    {
        get
        {
            return Umowa?.Historia.LastOrDefault();
        }
    }

    /// <summary>
    /// Setting the employee refreshes everything derived from it. Order matters: GodzinowaStawka is
    /// reset first so only SetUmowa can turn it back on, and RodzajZatrudnienia must be set before
    /// choosing between SetEtat and SetUmowa. With kind Brak neither is called, and earlier job
    /// terms stay in the row.
    /// </summary>
    public new Pracownik Pracownik
    {
        get => base.Pracownik;
        set
        {
            base.Pracownik = value;
            GodzinowaStawka = false;
            this.SetRodzajZatrudnienia();
            this.SetDanePracownik();
            if (RodzajZatrudnienia == "Etat")
            {
                this.SetEtat();
            }

            if (RodzajZatrudnienia == "Umowa")
            {
                this.SetUmowa();
            }
        }
    }

    /// <summary>
    /// Read-only view of all employees ordered by code, so the picker cannot add, edit or remove
    /// employees. GetListKierownik returns the same list for the manager field.
    /// </summary>
    public object GetListPracownik()
    {
        var lista = StaticsKadryModule.GetKadry(Session).Pracownicy.WgKodu.CreateView();
        lista.AllowNew = false;
        lista.AllowEdit = false;
        lista.AllowUpdate = false;
        lista.AllowRemove = false;
        return lista;
    }
        
    public object GetListKierownik()
    {
        var lista = StaticsKadryModule.GetKadry(Session).Pracownicy.WgKodu.CreateView();
        lista.AllowNew = false;
        lista.AllowEdit = false;
        lista.AllowUpdate = false;
        lista.AllowRemove = false;
        return lista;
    }

    /// <summary>
    /// Picks the employment kind. It is Brak without an employee, and Etat when the latest history
    /// record has a non-empty job period. Otherwise it is Umowa if the employee has any contract,
    /// else Brak.
    /// </summary>
    public void SetRodzajZatrudnienia()
    {
        if (this.Pracownik == null)
        {
            this.RodzajZatrudnienia = "Brak";
            return;
        }
        if (this.PracHistoria.Etat.Okres != FromTo.Empty)
        {
            this.RodzajZatrudnienia = "Etat";
        }
        else
        {
            if (this.Umowa != null)
            {
                this.RodzajZatrudnienia = "Umowa";
            }
            else
            {
                this.RodzajZatrudnienia = "Brak";
            }
        }
    }

    /// <summary>
    /// Copies full-time job terms from the latest history record. The last-update date is today
    /// when that record is valid for all time, otherwise the day it starts.
    /// </summary>
    public void SetEtat()
    {
        if (this.PracHistoria.Aktualnosc == FromTo.All)
        {
            this.DataOstatniejAktuazliacji = Date.Today;
        }
        else
        {
            this.DataOstatniejAktuazliacji = this.PracHistoria.Aktualnosc.From;
        }
        this.Stanowisko = this.PracHistoria.Etat.Stanowisko;
        // Turns the contract type into the label stored in RodzajUmowy. Any value not listed falls
        // back to Brak.
        switch (this.PracHistoria.Etat.TypUmowy)
        {
            case TypUmowyOPrace.Brak:
                this.RodzajUmowy = "Brak";
                break;
            case TypUmowyOPrace.NaCzasNieokreslony:
                this.RodzajUmowy = "Na czas nieokreślony";
                break;
            case TypUmowyOPrace.NaOkresProbny:
                this.RodzajUmowy = "Na okres próbny";
                break;
            case TypUmowyOPrace.NaCzasOkreslony:
                this.RodzajUmowy = "Na czas określony";
                break;
            case TypUmowyOPrace.NaCzasWykonywaniaPracy:
                this.RodzajUmowy = "Na czas wykonywania pracy";
                break;
            case TypUmowyOPrace.NaOkresZastepstwa:
                this.RodzajUmowy = "Na okres zastępstwa";
                break;
            case TypUmowyOPrace.NaOkresTrwaniaMandatu:
                this.RodzajUmowy = "Na okres trwania mandatu";
                break;
            case TypUmowyOPrace.NaCzasPelnieniaFunkcji:
                this.RodzajUmowy = "Na czas pełnienia funkcji";
                break;
            case TypUmowyOPrace.DoDniaPorodu:
                this.RodzajUmowy = "Do dnia porodu";
                break;
            case TypUmowyOPrace.NaCzasOkreslonyDorywczySezonowy:
                this.RodzajUmowy = "Na czas określony dorywczy sezonowy";
                break;
            case TypUmowyOPrace.NaOkresProbnyDoDniaPorodu:
                this.RodzajUmowy = "Na okres próbny do dnia porodu";
                break;
            default:
                this.RodzajUmowy = "Brak";
                break;
        }
        this.OkresZatrudnienia = this.PracHistoria.Etat.Okres;
        this.Wymiar = PracHistoria.Etat.Zaszeregowanie.Wymiar;
    }

    /// <summary>
    /// Copies terms from the last contract and its last history record. GodzinowaStawka becomes
    /// true only for contracts settled by time (NaCzas). The job title is taken from the contract
    /// title, the contract kind's name goes to RodzajUmowy, and the work-time fraction is set to
    /// zero.
    /// </summary>
    public void SetUmowa()
    {
        if (this.UmowaHistoria.Aktualnosc == FromTo.All)
        {
            this.DataOstatniejAktuazliacji = Date.Today;
        }
        else
        {
            this.DataOstatniejAktuazliacji = this.UmowaHistoria.Aktualnosc.From;
        }
        if (this.Umowa.RodzajRozliczenia == RodzajeRozliczeniaUmowy.NaCzas)
        {
            GodzinowaStawka = true;
        }
        else
        {
            GodzinowaStawka = false;
        }

        this.Stanowisko = this.Umowa.Tytul;
        this.RodzajUmowy = this.Umowa.Element.Nazwa;
        this.OkresZatrudnienia = this.Umowa.Okres;
        this.Wymiar = Fraction.Zero;
    }

    /// <summary>
    /// Copies name, birth date and PESEL. Salon gets the value of the employee's Zakład history
    /// feature at its latest date, turned to text.
    /// </summary>
    public void SetDanePracownik()
    {
        if (this.Pracownik != null)
        {
            this.Imie = Pracownik.Imie;
            this.Nazwisko = Pracownik.Nazwisko;
            this.DataUrodzenia = this.PracHistoria.Urodzony.Data;
            this.PESEL = this.Pracownik.PESEL;
            HistoryFeature salon = (HistoryFeature)this.Pracownik.Features["Zakład"];
            var date = salon.Dates.LastOrDefault();
            this.Salon = salon[date].ToString();
        }
    }

    /// <summary>
    /// Departments offered for the request's Salon, taken from the salon-to-department links. The
    /// result is an empty array when no salon is set.
    /// </summary>
    public Wydzial[] GetListWydzial()
    {
        List<Wydzial> list = new List<Wydzial>();
        if (this.Salon == null) return list.ToArray();
        var zakladWydzial = TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon[Salon];
        var wydzials = zakladWydzial.Select(x => x.Wydzial).ToList();
        list.AddRange(wydzials);
        return list.ToArray();
    }

    #endregion


    #region Wniosek

    /// <summary>
    /// Cache for the Podzielniki view, filled on first access.
    /// </summary>
    private ViewInfo _podzielniki = null;

    /// <summary>
    /// Turning the company car off clears a start date that was set. Any other change, including
    /// turning it off when no date is set, registers a SamochodOdZatrudnienieVerifier, but only
    /// when none of that type is in the session yet.
    /// </summary>
    public new bool SamochodSluzbowy
    {
        get => base.SamochodSluzbowy;
        set
        {
            base.SamochodSluzbowy = value;
            if (!value && this.SamochodSluzbowyOd != Date.Empty)
            {
                this.SamochodSluzbowyOd = Date.Empty;
            }
            else
            {
                if (this.Session.Verifiers.Count(x => x.GetType() == typeof(SamochodOdZatrudnienieVerifier)) == 0)
                {
                    this.Session.Verifiers.Add(new SamochodOdZatrudnienieVerifier(this));
                }
            }
        }
    }
 
    /// <summary>
    /// Editable only while the request is Nowy or sent back as DoPoprawy; every other status locks
    /// it.
    /// </summary>
    [Browsable(false)]
    public bool WniosekIsReadOnly
    {
        get
        {
            if (this.StatusWniosku == StatusWniosku.Nowy
                || this.StatusWniosku == StatusWniosku.DoPoprawy)
            { return false; }
            else { return true; }
        }
    }

    [Browsable(false)]
    public bool IsVisibilityEtat
    {
        get
        {
            return this.RodzajZatrudnienia == "Etat";
        }
    }

    /// <summary>
    /// True only for an employee whose last contract kind name contains "dzieło".
    /// </summary>
    [Browsable(false)]
    public bool IsVisibilityDzielo
    {
        get
        {
            if (this.Pracownik == null) return false;
            if (this.Umowa == null) return false;
            return this.Umowa.Element.Nazwa.Contains("dzieło");
        }
    }

    /// <summary>
    /// Controls the gross-rate field. It is shown for Etat, for Brak, or for Umowa without a
    /// contract. For a dzieło contract it is shown only when the rate is not hourly, and it is
    /// hidden for any other contract. Example: Umowa, dzieło, GodzinowaStawka true gives false
    /// here, and IsVisibilityStawkaGodzinowa then gives true.
    /// </summary>
    [Browsable(false)]
    public bool IsVisibilityStawkaBrutto
    {
        get
        {
            if (RodzajZatrudnienia == "Etat"
                || RodzajZatrudnienia == "Brak")
            {
                return true;
            }

            if (this.Umowa == null)
                return true;
            
            if (Umowa.Element.Nazwa.Contains("dzieło"))
            {
                if (GodzinowaStawka)
                {
                    return false;
                }
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Controls the hourly-rate field, shown only for the Umowa kind with a contract. For dzieło it
    /// follows GodzinowaStawka, and for any other contract it is shown.
    /// </summary>
    [Browsable(false)]
    public bool IsVisibilityStawkaGodzinowa
    {
        get
        {
            if (RodzajZatrudnienia == "Umowa")
            {
                if (this.Umowa == null)
                    return false;
                if (Umowa.Element.Nazwa.Contains("dzieło"))
                {
                    return this.GodzinowaStawka;
                }

                return true;
            }

            return false;
        }
    }


    /// <summary>
    /// The person acting is the logged-in web operator, cast to an employee.
    /// </summary>
    [Browsable(false)]
    public Pracownik Akceptujący => (Pracownik)Session.WebOperator;

    [Browsable(false)]
    public string AkceptującyPowiadomienie => this.AkceptującyName();
    
    [Browsable(false)]
    public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.Nowy;

    /// <summary>
    /// Builds a view description whose rows are fetched only when the view is opened: the
    /// PodzelnikZatWew lines belonging to this request.
    /// </summary>
    public ViewInfo PodzielnikiView()
    {
        ViewInfo viewInfo = new ViewInfo();
        viewInfo.CreateView += (_, args) =>
        {
            var listrow = TimeTrackingModule.GetInstance(this).PodzelnikiZatWew.WgZatrudnienieWewn[this].CreateView();
            args.View = listrow;
        };
        return viewInfo;
    }

    public ViewInfo Podzielniki => _podzielniki ??= this.PodzielnikiView();
    #region DoAkceptacji
    /// <summary>
    /// Sends the request to the manager with status DoAkceptacji, calling KomentarzSave and
    /// ZmianaWniosek in the same transaction. It is enabled by IsEnabledDoAkceptacji and offered in
    /// the AkceptacjaPracownik context.
    /// </summary>
    [Caption("DoAkceptacji")]
    [MethodEnabled("IsEnabledDoAkceptacji")]
    [Priority(99)]
    [Context(Contexts.ContextBrowsing, "AkceptacjaPracownik", Mode = RowActionMode.Visible)]
    public void AkcjaDoAkceptacji()
    {
        using (ITransaction t = this.Session.Logout(true))
        {
            
            this.StatusWniosku = StatusWniosku.DoAkceptacji;
            this.KomentarzSave();
            this.ZmianaWniosek();
            t.Commit();
        }
    }

    /// <summary>
    /// Registers verifiers for missing cost-split lines, the lines themselves, their sum, and a
    /// missing job or contract, then runs all errors at once.
    /// </summary>
    public void WalidacjaDoAkceptacji()
    {
        Session.Verifiers.Add(new BrakPodzielnikowZatrudnienieWewnVerifier(this));
        Session.Verifiers.Add(new PodzielnikiZatrudnienieWewnVerifier(this));
        Session.Verifiers.Add(new SumaPodzielnikowZatrudnienieWewnVerifier(this));
        Session.Verifiers.Add(new BrakEtatUmowaVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }
    #endregion

        
    #region Zaakceptuj
    /// <summary>
    /// Accepts the request: status Zaakceptowany and today's acceptance date. UpdateEtat then
    /// writes the terms back before ZmianaWniosek, and the work is committed with CommitUI.
    /// </summary>
    [Caption("Zaakceptuj")]
    [MethodEnabled("IsEnabledZaakceptuj")]
    [Priority(99)]
    [Context(Contexts.ContextBrowsing, "AkceptacjaKierownik", Mode = RowActionMode.Visible)]
    public void AkcjaZaakceptuj()
    {
        using (ITransaction t = this.Session.Logout(true))
        {
            this.StatusWniosku = StatusWniosku.Zaakceptowany;
            this.KomentarzSave();
            this.DataAkceptacji = Date.Today;
            this.UpdateEtat();
            this.ZmianaWniosek();
            t.CommitUI();
        }
    }

    /// <summary>
    /// Writes accepted terms into the employee's records in a nested transaction. Etat: department
    /// and rate go to the latest job record, and the cost split goes to the employee. Umowa: the
    /// department goes to the contract. A dzieło contract with an hourly rate gives NaCzas and
    /// StawkaGodzinowa, a dzieło contract without one gives PoProdukcji and Stawka, and any other
    /// contract gives NaCzas and StawkaGodzinowa. The settlement type changes only where the
    /// contract allows it. Any other kind throws.
    /// </summary>
    public void UpdateEtat()
    {
        using (ITransaction t = this.Session.Logout(true))
        {
            if (this.RodzajZatrudnienia == "Etat")
            {
                this.PracHistoria.Etat.Wydzial = this.Wydzial;
                this.PracHistoria.Etat.Zaszeregowanie.Stawka = this.Stawka;
                DodajPodzielniki(Pracownik);
                t.CommitUI();

            }
            else
            {
                if (this.RodzajZatrudnienia == "Umowa")
                {
                    this.Umowa.Wydzial = this.Wydzial;
                    if (Umowa.Element.Nazwa.Contains("dzieło"))
                    {
                        if (GodzinowaStawka)
                        {
                            if (!Umowa.IsReadOnlyRodzajRozliczenia())
                            { Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.NaCzas; }
                            UmowaHistoria.Wartosc = this.StawkaGodzinowa;
                        }
                        else
                        {
                            if (!Umowa.IsReadOnlyRodzajRozliczenia())
                            { Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.PoProdukcji; }
                            UmowaHistoria.Wartosc = this.Stawka;
                        }
                    }
                    else
                    {
                        if (!Umowa.IsReadOnlyRodzajRozliczenia())
                        { Umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.NaCzas; }
                        UmowaHistoria.Wartosc = this.StawkaGodzinowa;
                    }
                    DodajPodzielniki(Umowa);
                    t.CommitUI();
                }
                else
                {
                    throw new Exception("Nie można zaakceptować wniosku brak etatu lub umowy");
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the cost split named Podzielnik on the job record or contract from the request's
    /// lines. With no lines, nothing changes.
    /// </summary>
    private void DodajPodzielniki(IZrodloPodzielnikaKosztow zrudlo)
    {
        if(this.PodzelnikZatWewn.Count == 0)
            return; 
        CoreModule coreModule = CoreModule.GetInstance(this);
        KsiegaModule ksiegaModule = KsiegaModule.GetInstance(this);

        DefinicjaPodzielnikaKosztow defPodzKoszt = coreModule.DefPodzKosztow.WgNazwy["Podzielnik"];
        PodzielnikKosztow podz = zrudlo.Podzielniki.FirstOrDefault(p => p.Definicja == defPodzKoszt);

        HistoriaPodzielnika historiaPodzielnika;
        // Without such a split, one is created, and its history record at the employment start
        // date receives the elements.
        if (podz == null)
        {
            podz = new PodzielnikKosztow(zrudlo);
            coreModule.PodzielKosztow.AddRow(podz);
            podz.Definicja = defPodzKoszt;
            podz.Nazwa = "Podzielnik";
            historiaPodzielnika = podz[this.OkresZatrudnienia.From];
        }
        else
        {
            // An existing split gets a new history record when the one covering the start date
            // began on another day. All elements of the chosen record are then removed and
            // rebuilt.
            historiaPodzielnika = podz[this.OkresZatrudnienia.From]; 
            if (historiaPodzielnika.Aktualnosc.From != this.OkresZatrudnienia.From)
            {
                historiaPodzielnika = podz.Historia.Update(OkresZatrudnienia.From);
                Session.AddRow(historiaPodzielnika);
            }
            Tools.KillAll(historiaPodzielnika.Elementy);
        }

        // Each line's share is taken of 10000, so the coefficients keep the percent proportions:
        // 25% gives 2500, and 12.5% gives 1250.
        decimal wartSumaPodzial = 10000m;
        foreach (var el in this.PodzelnikZatWewn)
        {
            Percent proc = el.Procent;
            decimal wartosc  = wartSumaPodzial * proc;
            // The dictionary symbol joins the salon code (the text before the first ';') and the
            // subcategory symbol with '-'. For example, Salon "S01;Centrum" with symbol "ADM"
            // gives "S01-ADM". Lines with no matching Podzielnik dictionary element are skipped.
            var splitSalonu = el.Salon.Split(';');
            string salonCode = splitSalonu[0]; 
            
            string symbolPodzielnika = string.Join("-", salonCode, el.Podkategoria.Symbol);
            ElemSlownika elementSlowmika = ksiegaModule.ElemSlownikow.GetElementySlownika("Podzielnik").OfType<ElemSlownika>().FirstOrDefault(e => e.Symbol == symbolPodzielnika);
            if (elementSlowmika != null)
            {
                ElementPodzielnika elementPodzielnika = new ElementPodzielnika(historiaPodzielnika);
                coreModule.ElemPodzielnikow.AddRow(elementPodzielnika);
                elementPodzielnika.Wspolczynnik = Convert.ToDouble(wartosc);
                elementPodzielnika.ElementPodzialowy = elementSlowmika;
            }
        }
    }

    public void WalidacjaZaakceptuj()
    {
    }
    #endregion
        
    #region Odrzuc
    /// <summary>
    /// Rejects the request with status Odrzucony, calling KomentarzSave and ZmianaWniosek in one
    /// transaction.
    /// </summary>
    [Caption("Odrzuć")]
    [MethodEnabled("IsEnabledOdrzuc")]
    [Context(Contexts.ContextBrowsing, "AkceptacjaKierownik", Mode = RowActionMode.Visible)]
    public void AkcjaOdrzuc()
    {
        using (ITransaction t = this.Session.Logout(true))
        {
            this.StatusWniosku = StatusWniosku.Odrzucony;
            this.KomentarzSave();
            this.ZmianaWniosek();
            t.Commit();
        }
    }

    /// <summary>
    /// Requires a comment only when the request definition asks for one on rejection; otherwise no
    /// check is made.
    /// </summary>
    public void WalidacjaOdrzuc()
    {
        if (!Definicja.KomentarzOdrzuc)
            return;
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    #endregion
        
    #region Usun
    /// <summary>
    /// Deletes the request inside a transaction and is offered to the applicant.
    /// </summary>
    [Caption("Usuń/Odrzuć")]
    [MethodEnabled("IsEnabledUsunOdrzuc")]
    [Context(Contexts.ContextBrowsing, "AkceptacjaPracownik", Mode = RowActionMode.Visible)]
    public void AkcjaUsuńOdrzuć()
    {
        using (ITransaction t = this.Session.Logout(true))
        {
            this.Delete();
            t.Commit();
        }
    }
    #endregion

    #endregion
        
    #region DoAkceptacjiHR
    /// <summary>
    /// Sends the request to HR approval with status DoAkceptacjiHR. WalidacjaDoAkceptacjiHR runs
    /// the same four verifiers as the manager route.
    /// </summary>
    [Caption("DoAkceptacjiHR")]
    [MethodEnabled("IsEnabledDoAkceptacjiHR")]
    [Priority(99)]
    [Context(Contexts.ContextBrowsing, "AkceptacjaPracownikHR", Mode = RowActionMode.Visible)]
    public void AkcjaDoAkceptacjiHR()
    {
        using (ITransaction t = this.Session.Logout(true))
        {

            this.StatusWniosku = StatusWniosku.DoAkceptacjiHR;
            this.KomentarzSave();
            this.ZmianaWniosek();
            t.Commit();
        }
    }

    public void WalidacjaDoAkceptacjiHR()
    {
        Session.Verifiers.Add(new BrakPodzielnikowZatrudnienieWewnVerifier(this));
        Session.Verifiers.Add(new PodzielnikiZatrudnienieWewnVerifier(this));
        Session.Verifiers.Add(new SumaPodzielnikowZatrudnienieWewnVerifier(this));
        Session.Verifiers.Add(new BrakEtatUmowaVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }
    #endregion

    #region DoPoprawy
    /// <summary>
    /// Sends the request back with status DoPoprawy, which makes it editable again.
    /// WalidacjaDoPoprawy always requires a comment.
    /// </summary>
    [Caption("DoPoprawy")]
    [MethodEnabled("IsEnabledDoPoprawy")]
    [Priority(99)]
    [Context(Contexts.ContextBrowsing, "AkceptacjaKierownik", Mode = RowActionMode.Visible)]
    public void AkcjaDoPoprawy()
    {
        using (ITransaction t = this.Session.Logout(true))
        {
            this.StatusWniosku = StatusWniosku.DoPoprawy;
            this.KomentarzSave();
            this.ZmianaWniosek();
            t.Commit();
        }
    }

    public void WalidacjaDoPoprawy()
    {
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }
    #endregion
}
