/*
 * Holds a request to work off time from a private exit. The request moves through workflow
 * statuses: to acceptance, accepted, additional acceptance, rejected, and a parallel chain for
 * cancelling. Most steps pair a Walidacja method, which queues verifiers on the session and raises
 * their errors, with an Akcja method, which sets the status, saves the comment and calls
 * ZmianaWniosek inside one transaction. Writing Dzien, OdGodz or Czas runs Przelicz, which
 * rebuilds the day halves Doba1 and Doba2 from the interval. Accepting the request, or committing
 * a manual one, runs AddDoba for each non-empty half, which writes an "OWP" zone into the
 * employee's DzienPracy and links it to the request.
 */
#region Using namespaces ...
using System;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kadry.ObecnoscStruktura;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
#endregion Using

#region Part: OdpracowanieWyjsciaPrywatnego
namespace dorbenor.timetracking.Model
{
  /// <summary>
  /// One row per request. Most interface members delegate to WniosekBaseExtensions,
  /// KomentarzExtensions or the base row.
  /// </summary>
  public sealed class OdpracowanieWyjsciaPrywatnego :
    TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoRow,
    IWniosek,
    IDoba<OdpracowanieWyjsciaPrywatnego>,
    IWniosekWalidacjaPage,
    IWniosekKierownikEditable,
    IKomentarz, Soneta.Business.UI.ICommittable,
    IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie,
    IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja, IWniosekOdzucenieWalidacja,
    IWniosekAnulowanieDoAkceptacji, IWniosekAnulowanieAkceptacja, IWniosekAnulowanieDodatkowaAkceptacja, IWniosekAnulowanieOdrzuc,
    IWniosekAnulowanieDoAkceptacjiWalidacja, IWniosekAnulowanieAkceptacjaWalidacja, IWniosekAnulowanieDodatkowaAkceptacjaWalidacja,
    IWniosekAnulowanieOdrzucWalidacja
  {
    #region Constructor
    public OdpracowanieWyjsciaPrywatnego(RowCreator creator) : base(creator)
    {
    }

    /// <summary>
    /// The manager is resolved once, at creation. WniosekReczny has no setter, so the manual flag
    /// stays fixed for the object's life; rows built through the RowCreator constructor keep it
    /// false.
    /// </summary>
    public OdpracowanieWyjsciaPrywatnego(DefWniosku definicja, Pracownik pracownik, bool reczny = false) : base(definicja, pracownik)
    {
      this.Kierownik = this.GetKierownik(false);
      this.WniosekReczny = reczny;
    }

    /// <summary>
    /// When the row is added, it gets the current date, status Utworzony and a fresh number before
    /// base.OnAdded runs.
    /// </summary>
    protected override void OnAdded()
    {
      this.Data = Date.Now;
      this.StatusWniosku = StatusWniosku.Utworzony;
      this.RecalcNumber();
      base.OnAdded();
    }
    #endregion Constructor

    #region Fields
    /// <summary>
    /// _dzien caches the last day seen by the Dzien getter, so a change to base.Dzien can be
    /// detected, and Przelicz reads it as the day to split. _odGodz and _czas only mirror the base
    /// values.
    /// </summary>
    private Date _dzien;
    private Time _odGodz;
    private Time _czas;
    public bool WniosekReczny { get; }
    #endregion Pola i właściwości

    #region Statics methods
    /// <summary>
    /// Creates the request for a workflow. The definition is looked up by the workflow's
    /// definition, and the method throws when none is registered. The row is added to the
    /// OdpWejPrywatne table before the workflow is assigned to it.
    /// </summary>
    public static IRow OdpracowanieWyjsciaPrywatnegoGeneruj(WFWorkflow workflow, Pracownik pracownik)
    {
      TimeTrackingModule ttModule = TimeTrackingModule.GetInstance(workflow.Session);
      DefWniosku dfW = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
      
      if (dfW == null)
        throw new Exception("Brak definicji wniosku: (OWP) - OdpracowanieWyjsciaPrywatnego");

      OdpracowanieWyjsciaPrywatnego odpPryw = new OdpracowanieWyjsciaPrywatnego(dfW, pracownik);
      ttModule.OdpWejPrywatne.AddRow(odpPryw);
      odpPryw.WFWorkflow = workflow;
      return odpPryw;
    }
    #endregion Metoda Statyczna: GenerujWniosek

    #region Methods

    #region IWniosek

    #region Naglowek - IWniosek
    IDefinicjaDokumentu IDokument.Definicja => this.Definicja;
    public string IDokumentNumerPelny => this.Numer.NumerPelny;
    public string DataOkresWniosek => this.Dzien.ToString();
    public string TypNaglowka => "Pracowniku";
    public string TypNaglowkaEn => "Employee";
    #endregion Naglowek

    #region Nazwa - IWniosek
    public string Nazwa => WniosekBaseExtensions.Nazwa(this);
    public string NazwaEn => WniosekBaseExtensions.NazwaEn(this);
    #endregion Nazwa

    #region Kierownik - IWniosek
    public object GetListKierownik() => this.GetListKierownikEx(false);
    public List<ITaskUser> GetTaskKierownik() => this.GetTaskKierownikExList();
    #endregion Kierownik

    #region Anulowanie Kierownik - IWniosek
    public object GetListAnulowanieKierownik() => this.GetListAnulowanieKierownikEx(false);
    #endregion Anulowanie Kierownik

    #region Akceptacja - IWniosek
    public Pracownik Akceptujący => WniosekBaseExtensions.Akceptujący(this);
    public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();
    /// <summary>
    /// The acceptor is hidden only while the request is Utworzony or Anulowany.
    /// </summary>
    public bool IsVisibilityAkceptujący => this.StatusWniosku != StatusWniosku.Utworzony && this.StatusWniosku != StatusWniosku.Anulowany;
    #endregion Akceptacja

    #region AkcjaDoAkceptacji - IWniosek
    /// <summary>
    /// Status, comment and change handling run in one transaction, so none of them is stored
    /// without the others.
    /// </summary>
    public void AkcjaDoAkceptacji()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.DoAkceptacji;
        this.KomentarzSave();
        this.ZmianaWniosek();
        trans.Commit();
      }
    }
    #endregion AkcjaDoAkceptacji

    #region WalidacjaDoAkceptacji - IWniosek
    /// <summary>
    /// Validation runs in stages, each closed by VerifyAllErrors, so errors found so far surface
    /// before the next stage is queued.
    /// </summary>
    public void WalidacjaDoAkceptacji()
    {
      this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
      this.Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
      this.Session.Verifiers.Add(new WniosekDlaPracownikaZadaniowegoVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      // Without a day, the checks that need a date are skipped. The empty-day error is reported by
      // DzienDataEmptyVerifier above.
      if (Dzien == Date.Empty)
        return;
      
      this.Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
      this.Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
      this.Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
      this.Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
      this.Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
      this.Session.Verifiers.Add(new OdGodzVerifier(this));     
      this.Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
      this.Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
      this.Session.Verifiers.Add(new CzasZeroVerifier(this));
      this.Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      // The start-hour check is added only when the employee has a DayStartHour entry for that
      // day.
      if (DayStartHour.GetDaySH(Pracownik, Dzien) != null)
      {
        this.Session.Verifiers.Add(new OdGodzStartHourVerifier<OdpracowanieWyjsciaPrywatnego>(this));
        this.Session.Verifiers.VerifyAllErrors();
      }
      
      // These global checks are called directly rather than queued. The 11-hour break verifier
      // that follows is raised together with them.
      GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
      GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
      GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
      GlobalVerificators.BrakWyjsciaPrywatnegoDoOdpracowania(this);
      GlobalVerificators.SprawdzenieCzyJestStrefaWPodanejGodzinie(this);
      this.Session.Verifiers.Add(new Przerwa11HVerifier<OdpracowanieWyjsciaPrywatnego>(this));
      this.Session.Verifiers.VerifyAllErrors();

      // A comment is demanded only when the definition requires one for sending to acceptance.
      if (!this.Definicja.KomentarzDoAkceptacji)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaDoAkceptacji

    #region Akceptuj - IWniosek
    /// <summary>
    /// Przelicz(true) refreshes OdGodzDay and the settlement period and rebuilds Doba1 and Doba2
    /// before any zones are written, so the zones follow the current day and interval.
    /// </summary>
    public void AkcjaZaakceptuj()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.Zaakceptowany;
        this.KomentarzSave();
        this.DataAkceptacji = Date.Today;
        this.Przelicz(true);
        
        List<StrefaPracy> result = new List<StrefaPracy>();

        // A half that is missing, or has empty or zero time, adds no zone.
        if (this.Doba1 != null && !Time.IsEmptyOrZero(this.Doba1.Czas))
          result.AddRange(this.AddDoba(this.Doba1));
        
        if (this.Doba2 != null && !Time.IsEmptyOrZero(this.Doba2.Czas))
          result.AddRange(this.AddDoba(this.Doba2));

        this.ZmianaWniosek();
        trans.Commit();
      }
    }
    #endregion AkcjaZaakceptuj

    #region WalidacjaZaakceptuj - IWniosek
    public void WalidacjaZaakceptuj()
    {
      this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
      this.Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      if (!this.Definicja.KomentarzAkceptacja)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaZaakceptuj    

    #region PodwojnaAkceptacja - IWniosek
    /// <summary>
    /// Extra acceptance applies only when the definition asks for it, the acceptor lacks the "GMBH"
    /// feature, and a second-level manager is found.
    /// </summary>
    public new bool PodwojnaAkceptacja() => 
      this.Definicja.DodatkowaAkceptacja && 
      !this.Akceptujący.Features.GetBool("GMBH") && 
      this.GetKierownikPodwojnaAkceptacja() != null;
    #endregion 

    #region AkcjaDodatkowoZaakceptuj - IWniosek
    public void AkcjaDodatkowoZaakceptuj()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.DodatkowaAkceptacja;
        this.KomentarzSave();
        this.ZmianaWniosek();
        this.BylaDodatkowaAkceptacja = true;
        trans.Commit();
      }
    }
    #endregion AkcjaDodatkowoZaakceptuj 

    #region WalidacjaDodatkowoZaakceptuj - IWniosek
    public void WalidacjaDodatkowoZaakceptuj()
    {
      this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
      this.Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      if (!this.Definicja.KomentarzAkceptacja)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaDodatkowoZaakceptuj

    #region WalidacjaZaakceptujPage - IWniosek
    /// <summary>
    /// Only the 11-hour break rule is checked here.
    /// </summary>
    public void WalidacjaZaakceptujPage()
    {
      this.Session.Verifiers.Add(new Przerwa11HVerifier<OdpracowanieWyjsciaPrywatnego>(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaZaakceptujPage 

    #region AkcjaOdrzuc - IWniosek
    public void AkcjaOdrzuc()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.Odrzucony;
        this.KomentarzSave();
        this.ZmianaWniosek();
        trans.Commit();
      }
    }
    #endregion AkcjaOdrzuc 

    #region WalidacjaOdrzuc - IWniosek
    public void WalidacjaOdrzuc()
    {
      if (!this.Definicja.KomentarzOdrzuc)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaOdrzuc    

    #region AkcjaUsuń/Odrzuć - IWnisoek
    /// <summary>
    /// Removes the row in its own transaction. No status change or comment is recorded.
    /// </summary>
    public void AkcjaUsuńOdrzuć()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.Delete();
        trans.Commit();
      }
    }
    #endregion AkcjaUsuń/Odrzuć - IWnisoek

    #endregion IWniosek

    #region IWniosekAnulowanie
    #region AkcjaAnulowanieDoAkceptacji - IWniosekAnulowanie
    public void AkcjaAnulowanieDoAkceptacji()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.AnulowanieDoAkceptacji;
        this.KomentarzSave();
        this.ZmianaWniosek();
        trans.Commit();
      }
    }
    #endregion AkcjaAnulowanieDoAkceptacji

    #region WalidacjaAnulowanieDoAkceptacji - IWniosekAnulowanie
    public void WalidacjaAnulowanieDoAkceptacji()
    {
      this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
      this.Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      if (!this.Definicja.KomentarzDoAkceptacjiAnulowanie)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaDoAkceptacjiAnulowanie

    #region AkcjaAnulujAkceptacja - IWniosekAnulowanie
    /// <summary>
    /// Cancelling after acceptance does not delete the written zones. Each zone linked through
    /// NadgodzinyStrefa is repointed to the "AOWP" definition, so the time stays in the day of work
    /// under the cancellation zone.
    /// </summary>
    public void AkcjaAnulujAkceptacja()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.AnulowanieWykonane;
        this.KomentarzSave();
        this.DataAnulowania = Date.Today;
        // Takes the first zone definition with code "AOWP". The exception below stops the
        // cancellation when there is none.
        DefinicjaStrefy definicjaAOWP = KalendModule.GetInstance(this.Session).DefinicjeStref.WgKodu["AOWP"].CreateView().GetFirst();
        if (definicjaAOWP == null)
          throw new Exception("Brak strefy anulowania o symbolu AOWP");
        foreach (WniosekStrefa nadgodzinyStrefa in this.NadgodzinyStrefa)
          nadgodzinyStrefa.StrefaPracy.Definicja = definicjaAOWP;
        
        this.ZmianaWniosek();
        trans.Commit();
      }
    }
    #endregion AkcjaAnulujAkceptacja

    #region WalidacjaAnulowanieAkceptacja - IWniosekAnulowanie
    public void WalidacjaAnulowanieAkceptacja()
    {
      this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
      this.Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      if (!this.Definicja.KomentarzAkceptacjaAnulowanie)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaAnulowanieAkceptacja

    #region AnulowaniePodwojnaAkceptacja - IInWniosekAnulowanie
    public new bool AnulowaniePodwojnaAkceptacja() =>
      this.Definicja.DodatkowaAkceptacja &&
      !this.Akceptujący.Features.GetBool("GMBH") &&
      this.GetKierownikPodwojnaAkceptacja() != null;
    #endregion 

    #region AkcjaAnulowanieDodatkowoZaakceptuj - IWniosekAnulowanie
    public void AkcjaAnulowanieDodatkowoZaakceptuj()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.AnulowanieDodatkowaAkceptacja;
        this.KomentarzSave();
        this.ZmianaWniosek();
        this.BylaDodatkowaAkceptacjaAnulowanie = true;
        trans.Commit();
      }
    }
    #endregion AkcjaDodatkowoZaakceptuj 

    #region WalidacjaAnulowanieDodatkowoZaakceptuj - IWniosekAnulowanie
    public void WalidacjaAnulowanieDodatkowoZaakceptuj()
    {
      this.Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
      this.Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();

      if (!this.Definicja.KomentarzAkceptacja)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaDodatkowoZaakceptuj

    #region AkcjaAnulujOdrzuć - IWniosekAnulowanie
    public void AkcjaAnulujOdrzuć()
    {
      using (ITransaction trans = this.Session.Logout(true))
      {
        this.StatusWniosku = StatusWniosku.AnulowanieOdrzucony;
        this.KomentarzSave();
        this.ZmianaWniosek();
        trans.Commit();
      }
    }
    #endregion AkcjaAnulujOdrzuc

    #region WalidacjaOdrzuc - IWniosekAnulowanie
    public void WalidacjaAnulowanieOdrzuc()
    {
      if (!this.Definicja.KomentarzOdrzucAnulowanie)
        return;

      this.Session.Verifiers.Add(new KomentarzVerifier(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion WalidacjaOdrzuc 
    #endregion IWniosekAnulowanie

    #region IKomentarz
    public string MailKomentarz => KomentarzExtensions.MailKomentarz(this);
    public string HistoriaKomentarzyField => KomentarzExtensions.HistoriaKomentarzyField(this);
    #endregion IKomentarz

    #region OdpracowanieNiewyjscia
    public string MailStatus => WniosekBaseExtensions.MailStatus(this);
    public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);
    public Doba<OdpracowanieWyjsciaPrywatnego> Doba1 { get; private set; }
    public Doba<OdpracowanieWyjsciaPrywatnego> Doba2 { get; private set; }
    #endregion OdpracowanieNiewyjscia

    #region Dzień - Właściwość dostępu

    /// <summary>
    /// On read, if the stored day differs from the cache, the cache is updated and Przelicz runs
    /// without saving. For example, on the first read of a loaded row, _dzien is Empty while
    /// base.Dzien holds the stored day, so the halves are computed once and later reads return the
    /// cache. On write, Przelicz(true) also stores the start hour and settlement period.
    /// </summary>
    public new Date Dzien
    {
      get
      {
        if (this._dzien == base.Dzien)
          return this._dzien;
        
        this._dzien = base.Dzien;
        this.Przelicz();

        return this._dzien;
      }
      set
      {
        this._dzien = value;
        base.Dzien = this._dzien;

        this.Przelicz(true);
      }
    }
    #endregion Dzień

    #region OdGodz - Właściwość dostępu

    /// <summary>
    /// The getter just reads the base value. The setter recalculates the halves and saved fields,
    /// as Dzien does.
    /// </summary>
    public new Time OdGodz
    {
      get
      {
        this._odGodz = base.OdGodz;
        return this._odGodz;
      }

      set
      {
        this._odGodz = value;
        base.OdGodz = value;

        this.Przelicz(true);
      }
    }
    #endregion OdGodz


    #region Czas - Właściwość dostępu

    /// <summary>
    /// Same pattern as OdGodz. Changing the duration rebuilds Doba1 and Doba2.
    /// </summary>
    [Caption("Suma godzin")]
    public new Time Czas
    {
      get
      {
        this._czas = base.Czas;
        return this._czas;
      }

      set
      {
        this._czas = value;
        base.Czas = value;

        this.Przelicz(true);
      }
    }

    #endregion Czas - Właściwość dostępu

    /// <summary>
    /// Only manually entered requests can be edited.
    /// </summary>
    public bool WniosekIsReadOnly => !this.WniosekReczny;
    
    /// <summary>
    /// For a manual request, commit validates, accepts and writes zones in one pass, without the
    /// workflow steps. A non-manual request returns at once and commits unchanged.
    /// </summary>
    public object OnCommitting(Soneta.Business.Context cx)
    {
			if (!this.WniosekReczny)
      {
        return null;
      }

			using (ITransaction transaction = Session.Logout(true))
			{
				WorkflowModule workflowModule = WorkflowModule.GetInstance(this.Session);
				
				// Without a workflow definition with symbol "RW", the method returns before the
				// workflow is created, and the request is left unaccepted.
				WFDefinition definition = workflowModule.WFDefs.WgSymbolu["RW"];
				if (definition == null)
				{
					return null;
				}
				
				// A closed workflow is created so that the manual request is still tied to one.
				WFWorkflow workflow = new WFWorkflow(definition);
				workflowModule.WFWorkflows.AddRow(workflow);
				((WorkflowModule.WFWorkflowRow) workflow).Name = "Ręczny wniosek operatora enova365";
				workflow.IsClosed = true;
				this.WFWorkflow = workflow;

				{
					Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
					Session.Verifiers.VerifyAllErrors();

					// A request without a day stops here and is not accepted.
					if (Dzien == Date.Empty)
						return null;

					Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
					Session.Verifiers.VerifyAllErrors();

					if (Dzien == Date.Empty)
						return null;
					// These are the date and time checks of WalidacjaDoAkceptacji, without the
					// lock, closed-period, start-hour and comment checks.
					Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
					Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
					Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
					Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
					Session.Verifiers.Add(new OdGodzVerifier(this));
					Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
					Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
					Session.Verifiers.Add(new CzasZeroVerifier(this));
					Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
					Session.Verifiers.VerifyAllErrors();

					GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
					GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
					GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
					GlobalVerificators.BrakWyjsciaPrywatnegoDoOdpracowania(this);
					GlobalVerificators.SprawdzenieCzyJestStrefaWPodanejGodzinie(this);
					Session.Verifiers.Add(new Przerwa11HVerifier<OdpracowanieWyjsciaPrywatnego>(this));

					Session.Verifiers.VerifyAllErrors();
				}

				Session.Verifiers.VerifyAllErrors();
				// From here the steps match AkcjaZaakceptuj: accept, recalculate the halves, add
				// zones, and finish with CommitUI.
				DataAkceptacji = Date.Today;
				StatusWniosku = StatusWniosku.Zaakceptowany;
				Przelicz(true);

				List<StrefaPracy> strefyPracys = new List<StrefaPracy>();
				if (Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
				{
					strefyPracys.AddRange(AddDoba(Doba1));
				}

				if (Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
				{
					strefyPracys.AddRange(AddDoba(Doba2));
				}

				transaction.CommitUI();
			}

      return null;
		}

    public object OnCommitted(Context cx) => null;

		/// <summary>
		/// Adds the "OWP" zone for one half and returns the zones added: none or one.
		/// </summary>
		private IEnumerable<StrefaPracy> AddDoba(Doba<OdpracowanieWyjsciaPrywatnego> doba)
		{
			List<StrefaPracy> strefaPracyList = new List<StrefaPracy>();
			TimeTrackingModule ttModule = TimeTrackingModule.GetInstance(Session);
			Time czasDoba = doba.Czas;

			// Throws when the employee has no employment record for the half's date.
			if (doba.Pracownik[doba.Data] == null) throw new Exception(Strings.Ver_OkresZatrudnienia);

			Dzien dzienZDef = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);
			if (czasDoba == Time.Zero) return strefaPracyList.ToArray();

			KadryModule kMod = KadryModule.GetInstance(Session);

			// Looks for an existing day of work for the employee on that date.
			View<DzienPracy> dp = kMod.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
			dp.Condition &= new FieldCondition.Equal("Data", doba.Data);
			DzienPracy dzienPracy = dp.GetFirst();

			if (dzienPracy == null)
			{
				// With no day of work, one is created. If a DayStartHour entry exists, it builds
				// the day; otherwise a new DzienPracy is filled with the zones of the calendar
				// day, so the planned schedule is in place before "OWP" is added.
				DayStartHour dsh = DayStartHour.GetDaySH(doba.Pracownik, doba.Data);

				if (dsh == null)
				{
					DzienPracy dzp = new DzienPracy(doba.Pracownik, doba.Data);
					kMod.Kalend.DniPracy.AddRow(dzp);
					dzienPracy = dzp;

					foreach (Dzien.Strefa strefa in dzienZDef)
						DzienPracyHelper.DodajStrefe(dzienPracy, strefa.Definicja.Kod, strefa.Czas, strefa.OdGodziny);
				}
				else
				{
					dzienPracy = dsh.AddDayShToDzienPracy();
				}
			}
			else
			{
				// If any zone of an existing day is already linked to this request, nothing is
				// added. This keeps a repeated acceptance or commit from writing a second "OWP"
				// zone.
				foreach (StrefaPracy spr in dzienPracy.Strefy)
				{
					if (ttModule.WnioskiStrefy.WgStrefaOdpracowanieWyjsciaPrywatnego[spr, this].Count > 0)
					{
						return strefaPracyList.ToArray();
					}
				}
			}

			// CzasDoba.Time is checked separately from the half's Czas tested above. When it is
			// zero, no zone is written.
			if (doba.CzasDoba.Time == Time.Zero) return strefaPracyList.ToArray();

			// The zone starts at CzasDoba.From and lasts CzasDoba.Time. Linking it through
			// WniosekStrefa is what the duplicate check above and the cancellation path look up.
			StrefaPracy strefaPracy = DzienPracyHelper.DodajStrefe(dzienPracy, "OWP", doba.CzasDoba.Time, doba.CzasDoba.From);
			WniosekStrefa.AddWnioskeStrefa(strefaPracy, this);
			strefaPracyList.Add(strefaPracy);

			return strefaPracyList.ToArray();
		}

		/// <summary>
		/// Rebuilds Doba1 and Doba2 from Dzien, OdGodz and Czas. With save set, it first stores
		/// OdGodzDay and OkresRoliczeniowy.
		/// </summary>
		public void Przelicz(bool save = false, bool przeliczAkca = false)
    {
      // Reading Dzien syncs the cache with the stored day. That read may itself run a nested
      // Przelicz without saving.
      if (this._dzien == Date.Empty)
      {
        this._dzien = this.Dzien;
      }

      if (save)
      {
        using (ITransaction trans = this.Session.Logout(true))
        {
          // OdGodzDay comes from Pracownik.GodzineRozpoczecia for the day before Dzien, and
          // OkresRoliczeniowy from the employee's settlement period for Dzien. Both are stored,
          // hence the transaction.
          this.OdGodzDay = this.Pracownik.GodzineRozpoczecia(this.Dzien.AddDays(-1));
          this.OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(this.Pracownik, this.Dzien);
          trans.Commit();
        }
      }

      // The first half is anchored at the start of the employee's working day, taken from
      // PoczatekDobyPracowniczej with OdGodzDay. Przekroczenie24 yields the second half or null.
      FromTime czasOdDo = new FromTime(this.OdGodz, this.Czas);
      Doba<OdpracowanieWyjsciaPrywatnego> pierwszy = new Doba<OdpracowanieWyjsciaPrywatnego>(this, this._dzien, DzienPracyHelper.PoczatekDobyPracowniczej(this.Session, this.Pracownik, this._dzien, this.OdGodzDay), this.Pracownik, czasOdDo);
      Doba<OdpracowanieWyjsciaPrywatnego> drugi = pierwszy.Przekroczenie24(czasOdDo);
      // When drugi is null, the lifted comparison is false, so Doba1 = pierwszy and Doba2 = null.
      // When drugi has an earlier date, the halves are swapped, so Doba1 is never later than
      // Doba2.
      if (pierwszy.Data > drugi?.Data)
      {
        this.Doba1 = drugi;
        this.Doba2 = pierwszy;
      }
      else
      {
        this.Doba1 = pierwszy;
        this.Doba2 = drugi;
      }
    }
    #endregion

    #region Przesłonięcia metod
    /// <summary>
    /// Returns the fixed resource text, not the number.
    /// </summary>
    public override string ToString() => Strings.Def_OdpracowanieWyjscia;    
    #endregion
  }
}
#endregion
