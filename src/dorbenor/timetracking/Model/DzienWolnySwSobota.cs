/*
 * Models a workflow request in which an employee takes a day off (Dzien) in exchange for a chosen
 * Saturday holiday day (DzienSob). It moves the request through submission, acceptance, optional
 * second acceptance, rejection and the matching cancellation states. Each Walidacja* method
 * registers verifiers on the session and raises their errors. The paired Akcja* method then sets
 * StatusWniosku, saves the comment and calls ZmianaWniosek inside a Session.Logout(true)
 * transaction that it commits at the end. Acceptance gives the employee's plan day for Dzien the
 * "DW-ŚS" day definition and deletes the "PN"/"LB" zones of that work day, and cancelling an
 * acceptance deletes that plan day again. Setting Dzien recalculates the settlement period, and
 * that period feeds the Saturday-holiday lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model;

public sealed class DzienWolnySwSobota : TimeTrackingModule.DzienWolnySwSobotaRow, IWniosek, IWniosekStruktura, IKomentarz,
    ICommittable, IWniosekAkceptacja, IWniosekDoAkceptacji,
    IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie,
    IWniosekAkceptacjaWalidacja,
    IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja, IWniosekOdzucenieWalidacja,
    IWniosekAnulowanieDoAkceptacji, IWniosekAnulowanieAkceptacja, IWniosekAnulowanieDodatkowaAkceptacja,
    IWniosekAnulowanieOdrzuc, IWniosekAnulowanieDoAkceptacjiWalidacja,
    IWniosekAnulowanieAkceptacjaWalidacja, IWniosekAnulowanieDodatkowaAkceptacjaWalidacja,
    IWniosekAnulowanieOdrzucWalidacja
{
    /// <summary>
    /// Copy of Dzien, refreshed on every read or write of the Dzien property; PrzeliczOkres reads
    /// this field, not base.Dzien.
    /// </summary>
    private Date _dzienWolny;
    /// <summary>
    /// Rebuilt from DzienSob on every read of DzienSobotaSwieto, so it holds nothing beyond the
    /// last access.
    /// </summary>
    private DniSobotaSwieto _dzienSobotaSwieto;

    /// <summary>
    /// Set only by the definition-based constructor and false otherwise; WniosekIsReadOnly is its
    /// negation.
    /// </summary>
    public bool WniosekReczny { get; }

    public DzienWolnySwSobota(RowCreator creator) : base(creator)
    {
    }

    public DzienWolnySwSobota(DefWniosku definicja, Pracownik pracownik, bool reczny = false) : base(
        definicja, pracownik)
    {
        // A new request gets its default manager from the GetKierownik extension as soon as it is
        // built.
        Kierownik = (Pracownik)this.GetKierownik();
        WniosekReczny = reczny;
    }

    protected override void OnAdded()
    {
        // Data and the settlement period both start from today; the period is recomputed later
        // when Dzien is assigned.
        Data = Date.Now;
        StatusWniosku = StatusWniosku.wprowadzony;
        OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Date.Today);
        // The number is recalculated before base.OnAdded runs, so base processing already sees it.
        this.RecalcNumber();
        base.OnAdded();
    }

    #region Generator

    /// <summary>
    /// Zmienna przejściowa, przechowuje informację o dacie dnia wolego, aktualizuje okres rozliczeniowy
    /// </summary>
    public Date Dzien
    {
        get
        {
            // The getter re-reads the stored column so the cached field matches it.
            _dzienWolny = base.Dzien;
            return _dzienWolny;
        }
        set
        {
            // The field must be updated before PrzeliczOkres, which reads _dzienWolny; otherwise
            // the period would be checked against the previous day.
            _dzienWolny = value;
            base.Dzien = value;
            PrzeliczOkres();
        }
    }

    public DniSobotaSwieto DzienSobotaSwieto
    {
        get
        {
            // Each read wraps the current DzienSob in a new DniSobotaSwieto instance.
            _dzienSobotaSwieto = new DniSobotaSwieto { Dzien = this.DzienSob };
            return _dzienSobotaSwieto;
        }
        set
        {
            _dzienSobotaSwieto = value;
            // Assigning null leaves DzienSob unchanged; a non-null value copies its Dzien into
            // DzienSob.
            if (_dzienSobotaSwieto != null)
                DzienSob = _dzienSobotaSwieto.Dzien;
        }
    }

    /// <summary>
    /// Workflow factory: finds the request definition mapped to the workflow's definition, throws
    /// if there is none, creates the row for the employee, adds it to the DzienWolnySwSob table and
    /// only then links the workflow.
    /// </summary>
    public static IRow DzienWolnySwSobotaGeneruj(WFWorkflow workflow, Pracownik pracownik)
    {
        var timetracking = TimeTrackingModule.GetInstance(workflow.Session);
        var def = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski
            .WgDefWfWorkflow[workflow.WorkflowDefinition];
        if (def == null)
            throw new Exception(CoreTools.Translate("Brak definicji wniosku: (DWSS) - DzienWolnySwSobota"));
        var r = new DzienWolnySwSobota(def, pracownik);
        timetracking.DzienWolnySwSob.AddRow(r);
        r.WFWorkflow = workflow;
        return r;
    }

    public object GetListDzienSobotaSwieto()
    {
        // Candidate Saturday holidays depend on the employee and the current OkresRoliczeniowy, so
        // they change whenever the period is recalculated.
        var lista = GlobalHelpers.GetSwietaSobota(Pracownik, OkresRoliczeniowy, this);
        return new LookupInfo.EnumerableItem("T", lista) { ComboBox = true };
    }

    /// <summary>
    /// Metoda przelicza lub ustawia Okres Rozliczeniowy na podstawie 2 pól
    /// </summary>
    public void PrzeliczOkres()
    {
        // If the new day stays inside the current period, nothing changes. Moving it within the
        // same period keeps the chosen Saturday holiday.
        if (OkresRoliczeniowy.Contains(_dzienWolny))
            return;

        // When the day falls outside the period, the period is recomputed for that day, and the
        // Saturday-holiday choice is reset because it came from the old period's list.
        OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, _dzienWolny);
        DzienSobotaSwieto = new DniSobotaSwieto();
    }

    #endregion

    #region Implementacja interfejsów

    IDefinicjaDokumentu IDokument.Definicja => Definicja;
    public string IDokumentNumerPelny => Numer.NumerPelny;
    /// <summary>
    /// Shows Dzien formatted with its default ToString.
    /// </summary>
    public string DataOkresWniosek => Dzien.ToString();
    public string TypNaglowka => "Pracowniku";
    public string TypNaglowkaEn => "Employee";
    public string Nazwa => WniosekBaseExtensions.Nazwa(this);
    public string NazwaEn => WniosekBaseExtensions.NazwaEn(this);

    /// <summary>
    /// Metoda (lookup) pobiera listę kierowników do wyboru
    /// </summary>
    /// <returns>Lista kierowników</returns>
    public object GetListKierownik()
    {
        return ((IWniosekStruktura)this).GetListKierownikEx();
    }

    /// <summary>
    /// Metoda wyznacza Task'i dla wnioskodawcy i kierownika
    /// </summary>
    /// <returns>Lista wyznaczonych tasków</returns>
    public List<ITaskUser> GetTaskKierownik()
    {
        return ((IWniosekStruktura)this).GetTaskKierownikExList();
    }

    public object GetListAnulowanieKierownik()
    {
        return ((IWniosekStruktura)this).GetListAnulowanieKierownikEx();
    }

    public Pracownik Akceptujący => WniosekBaseExtensions.Akceptujący(this);

    public Pracownik KierownikPodwojnaAkceptacja =>
        ((IWniosekStruktura)this).GetKierownikPodwojnaAkceptacja();

    /// <summary>
    /// The acceptor is hidden while the request is still being entered or has been withdrawn.
    /// </summary>
    public bool IsVisibilityAkceptujący =>
        StatusWniosku != StatusWniosku.wprowadzony && StatusWniosku != StatusWniosku.wycofany;

    /// <summary>
    /// Akcja wykonywana po kliknięciu przycisku Do akceptacji
    /// </summary>
    public void AkcjaDoAkceptacji()
    {
        // All changes in this action are saved together; the transaction commits only if every
        // step before Commit succeeds.
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.oczekujaca;
        this.KomentarzSave();
        this.ZmianaWniosek();
        tran.Commit();
    }

    /// <summary>
    /// Walidacja wykonywana po kliknięciu przycisku Do akceptacji
    /// </summary>
    public void WalidacjaDoAkceptacji()
    {
        // The first batch covers the one-day lock, empty dates, the working-day check, the closed
        // period, the manager and the employment period. It is raised before any check that
        // depends on the request kind.
        Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
        Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
        Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
        Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
        Session.Verifiers.Add(new DzienSobDataEmptyVerifier(this));
        Session.Verifiers.Add(new KierownikVerifier(this));
        GlobalVerificators.JestNieobecnoscGodzinowaVerifier(this);
        Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
        Session.Verifiers.VerifyAllErrors();

        // Both supported kinds check for an existing request on the day. DzienWolny also checks
        // for an unaccepted request of this type, and any other kind throws
        // ArgumentOutOfRangeException.
        switch (Definicja.RodzajWnioskuDwss)
        {
            case RodzajWnioskuDwss.DzienWolnyNieobecny:
                GlobalVerificators.IstniejeWniosekwDniu(this);
                break;
            case RodzajWnioskuDwss.DzienWolny:
                GlobalVerificators.IstniejeWniosekwDniu(this);
                Session.Verifiers.Add(new NiezaakceptowanyWniosekDwssVerifier(this));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // A comment is required only when the definition asks for one at submission.
        if (Definicja.KomentarzDoAkceptacji)
        {
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        // This final call raises the errors from verifiers added in the switch when no comment
        // check ran.
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Akcja wykonywana po kliknięciu przycisku Zaakceptuj
    /// </summary>
    public void AkcjaZaakceptuj()
    {
        using var tran = Session.Logout(true);
        // The status is set to fully accepted here. The second-level acceptance sets
        // zaakceptowanaKierownik in AkcjaDodatkowoZaakceptuj instead.
        StatusWniosku = StatusWniosku.zaakceptowana;
        this.KomentarzSave();
        DataAkceptacji = Date.Today;

        // DzienWolnyNieobecny marks the day off and removes PN/LB work zones. DzienWolny first
        // clears the earlier "DW-ŚS" day in the period, then marks the new day and removes its
        // zones.
        switch (Definicja.RodzajWnioskuDwss)
        {
            case RodzajWnioskuDwss.DzienWolnyNieobecny:
                DodajDnienWolny();
                UsunPrace();
                break;
            case RodzajWnioskuDwss.DzienWolny:
                // This must run before DodajDnienWolny, because it takes the first "DW-ŚS" day in
                // the period and would otherwise find the day just marked.
                ZamienPoprzedniDzienWolny();
                DodajDnienWolny();
                ZmienDzienPracy();
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        this.ZmianaWniosek();
        tran.Commit();
    }

    /// <summary>
    /// Metoda dodaje w planie pracownika dzień wolny na wskazany dzień
    /// </summary>
    public void DodajDnienWolny()
    {
        // The local named kadryModule holds the KalendModule instance used for plan days and day
        // definitions.
        var kadryModule = KalendModule.GetInstance(Pracownik.Session);
        // Without an existing plan day for Dzien, a new one is added to DniKalendarza before its
        // definition is set; an existing one only gets its definition replaced.
        if (Pracownik.DniPlanu[Dzien] is not DzienPlanu currentDzienPlanu)
        {
            var newDzienPlanu = new DzienPlanu(Pracownik, Dzien);
            kadryModule.DniKalendarza.AddRow(newDzienPlanu);
            newDzienPlanu.Definicja = kadryModule.DefinicjeDni.WgKodu["DW-ŚS"].FirstOrDefault();
        }
        else
        {
            currentDzienPlanu.Definicja = kadryModule.DefinicjeDni.WgKodu["DW-ŚS"].FirstOrDefault();
        }
    }

    public void UsunPrace()
    {
        // Nothing happens when the employee has no work day for Dzien.
        var dzienPracy = Pracownik.DniPracy[Dzien];
        if (dzienPracy is null)
            return;

        // Only zones whose definition code is "PN" or "LB" are deleted; all other zones stay.
        foreach (var strefa in dzienPracy.Strefy.Where(x => x.Definicja.Kod == "PN" || x.Definicja.Kod == "LB"))
        {
            strefa.Delete();
        }
    }

    public void ZamienPoprzedniDzienWolny()
    {
        // Only the first plan day in the settlement period with definition code "DW-ŚS" is
        // handled.
        RowCondition rowCond =
            new FieldCondition.Equal("Definicja.Kod", "DW-ŚS");
        if (Pracownik.DniPlanu[OkresRoliczeniowy][rowCond].GetFirst() is DzienPlanu dzienPlanu)
        {
            // A deletable, writable day is removed outright.
            if (dzienPlanu.GetCanDelete() && !dzienPlanu.ReadOnlyFlag)
            {
                dzienPlanu.Delete();
                return;
            }
            
            // Otherwise a writable day gets back the definition from the employee's position
            // calendar for that date; read-only days are left unchanged.
            if (!dzienPlanu.ReadOnlyFlag)
            {
                dzienPlanu.Definicja = Pracownik[dzienPlanu.Data].Etat.Kalendarz.Dni[dzienPlanu.Data]
                    .Definicja;
            }
        }
    }

    public void ZmienDzienPracy()
    {
        // Builds a view of the employee's work days narrowed to Dzien, then removes its "PN"/"LB"
        // zones in a nested transaction committed inside the caller's transaction.
        var dniPracy = KadryModule.GetInstance(Session).Kalend.DniPracy.WgPracownik[Pracownik]
            .CreateView();
        dniPracy.Condition &= new FieldCondition.Equal("Data", Dzien);
        if (dniPracy.GetFirst() is not DzienPracy dzienPracy)
            return;
        string[] def = ["PN", "LB"];
        using var tran = dzienPracy.Session.Logout(true);
        foreach (var s in dzienPracy.Strefy)
        {
            if (def.Contains(s.Definicja.Kod))
            {
                s.Delete();
            }
        }

        tran.Commit();
    }

    /// <summary>
    /// Walidacja wykonywana po kliknięciu przycisku Zaakceptuj
    /// </summary>
    public void WalidacjaZaakceptuj()
    {
        // The lock and the closed-period check run before the optional comment requirement.
        Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
        Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
        Session.Verifiers.VerifyAllErrors();
        if (!Definicja.KomentarzAkceptacja)
            return;
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Returns true only when the definition requires additional acceptance, the acceptor's "GMBH"
    /// feature is false, and a second-level manager exists. For example, with DodatkowaAkceptacja
    /// set, "GMBH" false and a manager found, the result is true.
    /// </summary>
    public bool PodwojnaAkceptacja()
    {
        if (!Definicja.DodatkowaAkceptacja)
            return false;

        bool gmbh = Akceptujący.Features.GetBool("GMBH");

        return !gmbh && ((IWniosekStruktura)this).GetKierownikPodwojnaAkceptacja() != null;
    }

    /// <summary>
    /// Records the second-level acceptance only; plan and work days are changed solely in
    /// AkcjaZaakceptuj.
    /// </summary>
    public void AkcjaDodatkowoZaakceptuj()
    {
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.zaakceptowanaKierownik;
        this.KomentarzSave();
        this.ZmianaWniosek();
        // The flag is set after ZmianaWniosek, inside the same transaction.
        BylaDodatkowaAkceptacja = true;
        tran.Commit();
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

    public void AkcjaOdrzuc()
    {
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.odrzucona;
        this.KomentarzSave();
        this.ZmianaWniosek();
        tran.Commit();
    }

    /// <summary>
    /// Rejection checks nothing but the optional comment.
    /// </summary>
    public void WalidacjaOdrzuc()
    {
        if (!Definicja.KomentarzOdrzuc)
            return;
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Deletes the request row itself inside a transaction.
    /// </summary>
    public void AkcjaUsuńOdrzuć()
    {
        using var tran = Session.Logout(true);
        Delete();
        tran.Commit();
    }

    public void AkcjaAnulujAkceptacja()
    {
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.anulowanaAkceptacja;
        this.KomentarzSave();
        DataAnulowania = Date.Today;
        // Cancelling an acceptance removes the "DW-ŚS" plan day for Dzien through PrzywrocDni.
        PrzywrocDni();
        this.ZmianaWniosek();
        tran.Commit();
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

    public void PrzywrocDni()
    {
        // Deletes the plan day only when it carries the "DW-ŚS" definition. Zones removed at
        // acceptance and the earlier day changed by ZamienPoprzedniDzienWolny are not restored
        // here.
        if (Pracownik.DniPlanu[Dzien] is DzienPlanu rec && rec.Definicja.Kod == "DW-ŚS")
        {
            rec.Delete();
        }
    }

    public void AkcjaAnulowanieDoAkceptacji()
    {
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.anulowanaOczekujaca;
        this.KomentarzSave();
        this.ZmianaWniosek();
        tran.Commit();
    }

    public void WalidacjaAnulowanieDoAkceptacji()
    {
        // Cancelling a submission checks the lock, existing requests and the closed period before
        // the optional comment.
        Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
        GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
        GlobalVerificators.IstniejeWniosek(this);
        Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
        Session.Verifiers.VerifyAllErrors();
        if (!Definicja.KomentarzDoAkceptacjiAnulowanie)
            return;
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Uses the same rule as PodwojnaAkceptacja for the second-level step of a cancellation.
    /// </summary>
    public bool AnulowaniePodwojnaAkceptacja()
    {
        if (!Definicja.DodatkowaAkceptacja)
            return false;

        bool gmbh = Akceptujący.Features.GetBool("GMBH");

        return !gmbh && ((IWniosekStruktura)this).GetKierownikPodwojnaAkceptacja() != null;
    }

    public void AkcjaAnulowanieDodatkowoZaakceptuj()
    {
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.anulowanaAkcpetacjaKierownik;
        this.KomentarzSave();
        this.ZmianaWniosek();
        // Marks that a second-level acceptance of the cancellation took place.
        BylaDodatkowaAkceptacjaAnulowanie = true;
        tran.Commit();
    }

    public void WalidacjaAnulowanieDodatkowoZaakceptuj()
    {
        Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
        Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
        Session.Verifiers.VerifyAllErrors();
        // The comment requirement here follows KomentarzAkceptacja.
        if (!Definicja.KomentarzAkceptacja)
            return;
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    public void AkcjaAnulujOdrzuć()
    {
        using var tran = Session.Logout(true);
        StatusWniosku = StatusWniosku.anulowanaOdrzucona;
        this.KomentarzSave();
        this.ZmianaWniosek();
        tran.Commit();
    }

    /// <summary>
    /// Cancelling a rejection checks nothing but the optional comment.
    /// </summary>
    public void WalidacjaAnulowanieOdrzuc()
    {
        if (!Definicja.KomentarzOdrzucAnulowanie)
            return;
        Session.Verifiers.Add(new KomentarzVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    #endregion

    #region Nowe Pola

    /// <summary>
    /// Pole używane do przechowania komentarza wypełnianego w akcji
    /// </summary>
    public string MailKomentarz => KomentarzExtensions.MailKomentarz(this);

    public string HistoriaKomentarzyField => KomentarzExtensions.HistoriaKomentarzyField(this);

    public string MailStatus => WniosekBaseExtensions.MailStatus(this);

    public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

    /// <summary>
    /// Requests are read-only unless they were created with reczny set to true.
    /// </summary>
    public bool WniosekIsReadOnly => !WniosekReczny;

    public Time OdGodz { get; set; }

    public Time OdGodzDay { get; set; }
    public Time Czas { get; set; }

    #endregion

    public override string ToString()
    {
        // Returns the localized display name for this request type.
        return dorbenor.timetracking.Strings.Def_DzienWolnySwSobota;
    }

    /// <summary>
    /// Hook before commit that does nothing and returns null.
    /// </summary>
    public object OnCommitting(Context cx)
    {
        return null;
    }

    /// <summary>
    /// Hook after commit that does nothing and returns null.
    /// </summary>
    public object OnCommitted(Context cx) => null;
}
