/*
 * Models a start-hour request as a database row that owns one DayStartHour row per day. Almost
 * every step branches on the definition symbol: "SHD" works on the day range in OkresStartHour,
 * while other symbols work on the month in Okres. Construction sets the month while the row is
 * still detached and loads the plan and work calculators, and adding the row creates the day rows
 * numbered by week. Workflow hooks validate through session verifiers; acceptance then writes each
 * qualifying day, and cancellation clears the work days and restarts an "SH" workflow that copies
 * the days. Przelicz groups days into weeks, which Miesiac turns into a cached form bound to the
 * Day{week}{weekday} properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using static dorbenor.timetracking.Strings;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Commerce;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kadry.KadryBeans;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow.Config;
using dorbenor.timetracking.Enums;
using static Soneta.Business.LookupInfo;
using dorbenor.timetracking.Weryfikatory;
using dorbenor.timetracking.pracazdalna;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model;


public class StartHour : TimeTrackingModule.StartHourRow, IWniosekBase, IWniosekStatus<StatusWniosku>, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekAnulowanieAkceptacja, IWniosekAnulowanieAkceptacjaWalidacja, IWniosekWalidacjaPage, ICommittable, IWniosekPracownik, IWniosekKierownik, IWniosekTakeOver
{
    public bool WniosekReczny { get; }
    /// <summary>
    /// Only a request in status Nowy can be edited; every other status, accepted or cancelled,
    /// makes it read-only.
    /// </summary>
    public bool WniosekIsReadOnly => StatusWniosku != StatusWniosku.Nowy;
    /// <summary>
    /// True when at least one take-over row is indexed under this request.
    /// </summary>
    public bool WniosekTakeOver => Module.StartHouTakeOver.WgStartHour[this].FirstOrDefault() != null;
    /// <summary>
    /// Shows the month as its first and last day in dd-MM-yyyy form, joined by three dots.
    /// </summary>
    public string OkresFt => Okres.ToFromTo().From.ToString("dd-MM-yyyy") + "..." + Okres.ToFromTo().To.ToString("dd-MM-yyyy");
    /// <summary>
    /// Used for rows read from storage. It does not call Load; OnLoaded does, so the calculators
    /// and DefinicjaDnia are set only then.
    /// </summary>
    public StartHour(RowCreator creator, bool wniosekReczny = false)
        : base(creator)
    {
        WniosekReczny = wniosekReczny;
        TygodnieDisc = new Dictionary<int, WeekStartHour>();
    }

    /// <summary>
    /// Builds a new monthly request. SetOkres must run here, before the row is added to a table,
    /// because it throws once the row is no longer detached. Load then relies on the employee and
    /// month being set already.
    /// </summary>
    public StartHour(DefWniosku definicja, Soneta.Kadry.Pracownik pracownik, Soneta.Types.YearMonth okres, bool wniosekReczny = false)
        : base(definicja, pracownik, okres)
    {

        WniosekReczny = wniosekReczny;
        Kierownik = GetKierownik(definicja.Session);
        SetOkres(okres);
        Load();
        TygodnieDisc = new Dictionary<int, WeekStartHour>();
    }

    /// <summary>
    /// Same as the monthly constructor but also keeps the day range. OkresStartHour has to be set
    /// before Load, which reads it when the definition symbol is "SHD".
    /// </summary>
    public StartHour(DefWniosku definicja, Soneta.Kadry.Pracownik pracownik, Soneta.Types.YearMonth okres, Soneta.Types.FromTo okresStartHour, bool wniosekReczny = false)
        : base(definicja, pracownik, okres)
    {

        WniosekReczny = wniosekReczny;
        Kierownik = GetKierownik(definicja.Session);
        OkresStartHour = okresStartHour;
        SetOkres(okres);
        Load();
        TygodnieDisc = new Dictionary<int, WeekStartHour>();
    }

    /// <summary>
    /// Workflow entry for a monthly request. The definition is looked up by the workflow's
    /// definition and a missing one throws. The month comes from the context and falls back to the
    /// current month when empty. The row is added to the module table before the workflow is
    /// attached.
    /// </summary>
    public static IRow StartHourGeneruj(WFWorkflow workflow, Soneta.Kadry.Pracownik pracownik, Context context)
    {
        var module = TimeTrackingModule.GetInstance(workflow.Session);
        var defWniosku = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
        if (defWniosku == null)
        {
            throw new Exception("Brak definicji wniosku: (SH) - StartHour");
        }

        var okres = (Soneta.Types.YearMonth)context[typeof(Soneta.Types.YearMonth)];

        if (okres == Soneta.Types.YearMonth.Empty)
            okres = Soneta.Types.YearMonth.Today;

        var newRow = new StartHour(defWniosku, pracownik, okres);
        module.StartHours.AddRow(newRow);
        newRow.WFWorkflow = workflow;
        return newRow;
    }

    /// <summary>
    /// Single-day variant: the month is taken from the start of the given range, so the request is
    /// filed under the month in which the range begins. The range itself drives which day rows
    /// OnAdded creates.
    /// </summary>
    public static IRow StartHourSingleDayGeneruj(WFWorkflow workflow, Soneta.Kadry.Pracownik pracownik, Soneta.Types.FromTo okresStarHour)
    {
        var module = TimeTrackingModule.GetInstance(workflow.Session);
        var defWniosku = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
        if (defWniosku == null)
        {
            throw new Exception("Brak definicji wniosku: (SHD) - StartHour");
        }

        var okres = okresStarHour.From.ToYearMonth();

        if (okres == Soneta.Types.YearMonth.Empty)
            okres = Soneta.Types.YearMonth.Today;

        var newRow = new StartHour(defWniosku, pracownik, okres, okresStarHour);
        module.StartHours.AddRow(newRow);
        newRow.WFWorkflow = workflow;
        return newRow;
    }

    /// <summary>
    /// Loads the plan and work calculators for the relevant range. For "SHD" that is exactly
    /// OkresStartHour. Otherwise it is the month widened by one day on each side: a month of days
    /// 1..30 gives the last day of the previous month through the 1st of the next. DefinicjaDnia
    /// comes from the employee's history record on the range start, or on the month start, and
    /// stays null when there is no record. Without an employee nothing happens and the calculators
    /// stay unset.
    /// </summary>
    public void Load()
    {
        if (Pracownik is null)
            return;

        FromTo rng;
        if ((Definicja as DefWniosku).Symbol == "SHD")
        {
            rng = OkresStartHour;

            var prac = Pracownik;
            var prhis = prac[rng.From];
            DefinicjaDnia = prhis?.Etat.Kalendarz.DefinicjaDnia;
        }
        else
        {
            rng = new FromTo(Okres.ToFromTo().From.AddDays(-1), Okres.ToFromTo().To.AddDays(1));

            var prac = Pracownik;
            var prhis = prac[Okres.ToFromTo().From];
            DefinicjaDnia = prhis?.Etat.Kalendarz.DefinicjaDnia;
        }
        
        // Each calculator setter first loads the plain month; the LoadOkres calls below then load
        // the computed range.
        KalkulatorPlanu = new KalkulatorPlanu(Pracownik);
        KalkulatorPracy = new KalkulatorPracy(Pracownik);

        KalkulatorPlanu.LoadOkres(rng);
        KalkulatorPracy.LoadOkres(rng);
    }

    /// <summary>
    /// Stores the first day of the month in the base field. Allowed only while the row is detached;
    /// afterwards it throws a RowException.
    /// </summary>
    internal void SetOkres(Soneta.Types.YearMonth okres)
    {
        if (this.State != RowState.Detached)
            throw new RowException(this, CoreTools.Translate("Metoda nie może być wołana dla rekordów dodanych do tabeli."));
        baseOkresDzien = okres.FirstDay;
    }

    /// <summary>
    /// Calculators and DefinicjaDnia are not stored, so they are rebuilt every time the row is
    /// read.
    /// </summary>
    protected override void OnLoaded()
    {
        Load();
        base.OnLoaded();
    }

    /// <summary>
    /// On adding, creates the day rows for the range that matches the symbol, stamps the creation
    /// date, sets status Nowy and assigns the number.
    /// </summary>
    protected override void OnAdded()
    {
        if ((Definicja as DefWniosku).Symbol == "SHD")
        {
            AddSingleDays();
        }
        else
        {
            AddDays();
        }

        Data = Date.Now;
        StatusWniosku = StatusWniosku.Nowy;
        this.RecalcNumber();
        base.OnAdded();
    }

    /// <summary>
    /// Adds one day row for each day of the month. TygodnieDisc serves here only as a set of seen
    /// week numbers, with values left null. Each new WeekNumber raises the counter, so days get
    /// week indexes 1, 2, 3... in calendar order. A month that touches six calendar weeks gets
    /// indexes 1..6, which the Day10..Day66 properties cover.
    /// </summary>
    private void AddDays()
    {
        TygodnieDisc = new Dictionary<int, WeekStartHour>();
        var nrTyg = 0;
        foreach (var day in Okres.ToFromTo())
        {
            if (!TygodnieDisc.ContainsKey(day.WeekNumber))
            {
                nrTyg++;
                TygodnieDisc.Add(day.WeekNumber, null);
            }

            var row = new DayStartHour(this, day);
            Module.DaysStartHour.AddRow(row);
            row.NumerTygodznia = nrTyg;
        }
    }

    /// <summary>
    /// Same week numbering as AddDays, applied over OkresStartHour; a range that lies inside one
    /// calendar week gives every day index 1.
    /// </summary>
    private void AddSingleDays()
    {
        TygodnieDisc = new Dictionary<int, WeekStartHour>();
        var nrTyg = 0;
        foreach (var day in OkresStartHour)
        {
            if (!TygodnieDisc.ContainsKey(day.WeekNumber))
            {
                nrTyg++;
                TygodnieDisc.Add(day.WeekNumber, null);
            }

            var row = new DayStartHour(this, day);
            TimeTrackingModule.GetInstance(Definicja.Session).DaysStartHour.AddRow(row);
            row.NumerTygodznia = nrTyg;
        }
    }

    IDefinicjaDokumentu IDokument.Definicja => Definicja;
    public string IDokumentNumerPelny => Numer.NumerPelny;

    /// <summary>
    /// Uses the earliest editable day as the template. Its start hour is copied only into other
    /// editable days whose start hour is still empty, so hours already entered are kept. Does
    /// nothing when no day is editable.
    /// </summary>
    public void KopiujGodzineStartHour()
    {
        var dzien = DayStartHour.OrderBy(x => x.Data).FirstOrDefault(x => !x.IsReadOnlyOdGodziny);
        if (dzien is null)
            return;

        using (var transaction = Session.Logout(true))
        {
            foreach (var item in DayStartHour.Where(x => !x.IsReadOnlyOdGodziny && x != dzien))
            {
                if (item.OdGodziny == Time.Empty)
                    item.OdGodziny = dzien.OdGodziny;
            }

            transaction.CommitUI();
        }
    }

    /// <summary>
    /// Unlike the hour copy, the remote-work value of the earliest editable day overwrites every
    /// other editable day, whatever it held before.
    /// </summary>
    public void KopiujPraceZdalnaStartHour()
    {
        var dzien = DayStartHour.OrderBy(x => x.Data).FirstOrDefault(x => !x.IsReadOnlyPracaZdalna);
        if (dzien is null)
            return;

        using (var transaction = Session.Logout(true))
        {
            foreach (var item in DayStartHour.Where(x => !x.IsReadOnlyPracaZdalna && x != dzien))
            {
                {
                    item.PracaZdalna = dzien.PracaZdalna;
                }
            }

            transaction.CommitUI();
        }
    }

    /// <summary>
    /// The default manager is looked up in the group structure for the request's employee.
    /// </summary>
    private Soneta.Kadry.Pracownik GetKierownik(Session session)
    {
        return StrukturaWniosek.DomyslnyKierownik(Pracownik, TypStruktury.Grupy);
    }

    /// <summary>
    /// Offers the managers allowed to accept, using the structure type from the core configuration,
    /// as a combo box keyed by Kod.
    /// </summary>
    public object GetListKierownik()
    {
        var config = this.Session.TimeTrackingCoreConfig();
        var list = new List<Soneta.Kadry.Pracownik>();
        list.AddRange(StrukturaWniosek.KierownicyAkceptacja(Pracownik, config.TypStruktury.ToTypStruktury()));
        EnumerableItem retVal = new EnumerableItem("T", list, "Kod");
        retVal.ComboBox = true;

        return retVal;
    }

    /// <summary>
    /// Builds the same manager list as GetListKierownik, for the cancellation step.
    /// </summary>
    public object GetListAnulowanieKierownik()
    {
        var config = this.Session.TimeTrackingCoreConfig();
        var list = new List<Soneta.Kadry.Pracownik>();
        list.AddRange(StrukturaWniosek.KierownicyAkceptacja(Pracownik, config.TypStruktury.ToTypStruktury()));
        EnumerableItem retVal = new EnumerableItem("T", list, "Kod");
        retVal.ComboBox = true;

        return retVal;
    }

    public Soneta.Kadry.Pracownik Akceptujący => this.Akceptujący();
    public string AkceptującyName => this.AkceptującyName();

    /// <summary>
    /// Registers one request-level check plus, for every day, checks on both breaks, then raises
    /// all errors together. Nothing is changed here.
    /// </summary>
    public void WalidacjaDoAkceptacji()
    {
        Session.Verifiers.Add(new BrakPrzerwKarmienieVerifier(this));
        foreach (var item in DayStartHour)
        {
            Session.Verifiers.Add(new OgGodzPrzerwa1KarmienieLessZeroVerifie(item));
            Session.Verifiers.Add(new OgGodzPrzerwa1KarmienieGreater24Verifier(item));
            Session.Verifiers.Add(new OgGodzPrzerwa1KarmienieEmptyVerifier(item));
            Session.Verifiers.Add(new Przerwa1WnioskiCzasPracyVerifier(item));
            Session.Verifiers.Add(new Przerwa1CzasWNormieDobowejVerifier(item));
            Session.Verifiers.Add(new Przerwa1NachodziLBVerifier(item));

            Session.Verifiers.Add(new OgGodzPrzerwa2KarmienieLessZeroVerifie(item));
            Session.Verifiers.Add(new OgGodzPrzerwa2KarmienieGreater24Verifier(item));
            Session.Verifiers.Add(new Przerwa2WnioskiCzasPracyVerifier(item));
            Session.Verifiers.Add(new Przerwa2CzasWNormieDobowejVerifier(item));
            Session.Verifiers.Add(new Przerwa2NachodziLBVerifier(item));
            Session.Verifiers.Add(new Przerwa1NachodziPrzerwa2Verifier(item));
        }
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Writes each day that is neither a whole-day absence nor released, using the FIXSH variant of
    /// the save. The request status is left unchanged.
    /// </summary>
    public void FixSh()
    {
        var obecnosci = DayStartHour.Where(x => !x.IsNieobeconoscCalodzienna && !x.IsZwolniony).ToList();

        foreach (var obecnosc in obecnosci)
        {
            obecnosc.ZapisDzienFIXSH();
        }
    }

    /// <summary>
    /// Accepting first writes each present day, skipping whole-day absences and released days. Only
    /// then, in one transaction, the request is marked accepted with today's date and the change is
    /// recorded.
    /// </summary>
    public void AkcjaZaakceptuj()
    {
        var obecnosci = DayStartHour.Where(x => !x.IsNieobeconoscCalodzienna && !x.IsZwolniony).ToList();
        foreach (var obecnosc in obecnosci)
        {
            obecnosc.ZapisDzien();
        }

        using (var transaction = Session.Logout(true))
        {
            this.StatusWniosku = StatusWniosku.Zakceptowany;
            this.DataAkceptacji = Date.Today;
            this.ZmianaWniosek();
            transaction.Commit();

        }
    }

    /// <summary>
    /// Checks run before acceptance: missing hours, missing hours for feeding breaks, earlier
    /// requests not closed, and the accepted period.
    /// </summary>
    public void WalidacjaZaakceptuj()
    {
        Session.Verifiers.Add(new BrakGodzinyVerifier(this));
        Session.Verifiers.Add(new BrakGodzinyPrzerwaKarmienieVerifier(this));
        Session.Verifiers.Add(new NieZamknietePoprzednieVerifier(this));
        Session.Verifiers.Add(new DzienAkceptacjaOkresVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Page-level checks apply only to single-day requests; every other symbol returns at once.
    /// </summary>
    public void WalidacjaZaakceptujPage()
    {
        if ((Definicja as DefWniosku).Symbol != "SHD")
            return;
        Session.Verifiers.Add(new DzienWolnyStartHoursDayVerifier(this));
        Session.Verifiers.Add(new DzienDoPrzoduStartHoursDayVerifier(this));
        Session.Verifiers.Add(new DzienData3DniDoTyluStartHoursDayVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    /// <summary>
    /// Cancels an accepted request and replaces it with a fresh one. The counter is the highest
    /// Anulowany among this employee's day rows on the first day's date, plus one: existing values
    /// 0 and 1 give 2, and no day rows give 1. Days with absences only lose their link to the work
    /// day. Other days try to delete the work day, and if that fails they remove its "BF" zones;
    /// errors in either attempt are ignored.
    /// </summary>
    public void AkcjaAnulujAkceptacja()
    {
        using (var transaction = this.Session.Logout(true))
        {
            var firstDay = DayStartHour.FirstOrDefault();
            int nrAnulowane = 0;
            if (firstDay != null)
            {
                nrAnulowane = Module.DaysStartHour.WgPracownikDzien[Pracownik, firstDay.Data].Max(x => x.Anulowany);
            }
            nrAnulowane++;

            foreach (var item in DayStartHour)
            {
                if (item.Nieobecnosci.Count > 0)
                    item.DzienPracy = null;
                else
                {
                    try
                    {
                        item.DzienPracy.Delete();
                        item.DzienPracy = null;
                        transaction.Commit();
                    }
                    catch { }

                    try
                    {
                        // A link is still present here only when the delete above threw before
                        // clearing it. The work day then stays, but its zones whose definition
                        // code is BF are removed.
                        if (item.DzienPracy != null)
                        {
                            var strefyBf = item.DzienPracy.Strefy.Where(x => x.Definicja.Kod == "BF");
                            foreach (var strefa in strefyBf)
                            {
                                strefa.Delete();
                            }

                            transaction.Commit();
                        }
                    }
                    catch { }
                    item.DzienPracy = null;
                }

                item.Anulowany = nrAnulowane;
                transaction.Commit();
            }

            // Starts a new "SH" workflow for the same month and employee. The request indexed
            // under that workflow gets each day's values from the day with the same date here.
            // After that, this request is marked cancelled-after-acceptance with today's date.
            var context = Context.Empty.Clone(this.Session);
            context.Set(this.Okres);
            context.Set(this.Pracownik);
            var nwWorkflow = WorkflowHelper.StartWorkFlow(context, this.Session, "SH", this.Pracownik);
            transaction.Commit();


            foreach (var nowa in Module.StartHours.WgWFWorkflow[nwWorkflow].DayStartHour)
            {
                nowa.Copy(this.DayStartHour.FirstOrDefault(x => x.Data == nowa.Data));
                transaction.Commit();
            }
            transaction.Commit();

            this.StatusWniosku = StatusWniosku.AnulowanyZakceptowany;
            this.DataAnulowania = Date.Today;
            this.ZmianaWniosek();
            transaction.Commit();
        }
    }

    /// <summary>
    /// Cancellation is checked only against the accepted period.
    /// </summary>
    public void WalidacjaAnulowanieAkceptacja()
    {
        Session.Verifiers.Add(new DzienAkceptacjaOkresVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    public string MailStatus => this.MailStatus();
    public string AdresUrl => this.AdresUrl();

    /// <summary>
    /// The calendar is read-only only for monthly "SH" requests; for any other symbol this is
    /// false.
    /// </summary>
    public bool IsVisibilityKalendarzReadOnly => (Definicja as DefWniosku).Symbol == "SH";
    /// <summary>
    /// First day row indexed under this request, or null when the request has none.
    /// </summary>
    public DayStartHour SingleDayStartHour => TimeTrackingModule.GetInstance(Session).DaysStartHour.WgStartHour[this].FirstOrDefault();

    /// <summary>
    /// Picks the included form by symbol; any other symbol gives an include whose source is an
    /// empty string.
    /// </summary>
    public UIElement FromStartHour()
    {
        string getName = "";
        switch ((Definicja as DefWniosku).Symbol)
        {
            case "SH":
                getName = "StartHourOgolne.form.xml";
                break;
            case "SHD":
                getName = "StartHoursDayOgolne.form.xml";
                break;
            default:
                break;
        }

        return CreateIncludeElement(getName);
    }

    private static UIElement CreateIncludeElement(string source)
    {
        return new IncludeContainer() { Source = source };
    }

    /// <summary>
    /// Shows the request name from Strings followed by the full number.
    /// </summary>
    public override string ToString()
    {
        return Def_StartHour + " " + Numer.NumerPelny;
    }

    /// <summary>
    /// Runs only for requests marked as manual and returns null on every path. It attaches a closed
    /// workflow made from the "RW" definition; if that definition is missing, it returns without
    /// attaching or validating. Single-day requests first check free and forward days, then the
    /// request-level checks run. Each day is then verified and saved in turn, so a failure on a
    /// later day stops after earlier days were written. Finally the request becomes accepted with
    /// today's date.
    /// </summary>
    public object OnCommitting(Context cx)
    {
        if (!WniosekReczny)
            return null;

        using (ITransaction transaction = this.Session.Logout(true))
        {
            WorkflowModule moduleWf = WorkflowModule.GetInstance(this.Session);
            WFDefinition definition = moduleWf.WFDefs.WgSymbolu["RW"];
            if (definition == null)
                return null;

            WFWorkflow wfWorkflow = new WFWorkflow(definition);
            moduleWf.WFWorkflows.AddRow(wfWorkflow);
            wfWorkflow.Name = "Ręczny wniosek operatora enova365";
            wfWorkflow.IsClosed = true;
            this.WFWorkflow = wfWorkflow;
            if ((Definicja as DefWniosku).Symbol == "SHD")
            {
                Session.Verifiers.Add(new DzienWolnyStartHoursDayVerifier(this));
                Session.Verifiers.Add(new DzienDoPrzoduStartHoursDayVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

            Session.Verifiers.Add(new BrakPrzerwKarmienieVerifier(this));

            Session.Verifiers.Add(new BrakGodzinyVerifier(this));
            Session.Verifiers.Add(new BrakGodzinyPrzerwaKarmienieVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            foreach (var item in DayStartHour)
            {

                Session.Verifiers.Add(new OgGodzPrzerwa1KarmienieLessZeroVerifie(item));
                Session.Verifiers.Add(new OgGodzPrzerwa1KarmienieGreater24Verifier(item));
                Session.Verifiers.Add(new OgGodzPrzerwa1KarmienieEmptyVerifier(item));
                Session.Verifiers.Add(new Przerwa1WnioskiCzasPracyVerifier(item));
                Session.Verifiers.Add(new Przerwa1CzasWNormieDobowejVerifier(item));
                Session.Verifiers.Add(new Przerwa1NachodziLBVerifier(item));

                Session.Verifiers.Add(new OgGodzPrzerwa2KarmienieLessZeroVerifie(item));
                Session.Verifiers.Add(new OgGodzPrzerwa2KarmienieGreater24Verifier(item));
                Session.Verifiers.Add(new Przerwa2WnioskiCzasPracyVerifier(item));
                Session.Verifiers.Add(new Przerwa2CzasWNormieDobowejVerifier(item));
                Session.Verifiers.Add(new Przerwa2NachodziLBVerifier(item));
                Session.Verifiers.Add(new Przerwa1NachodziPrzerwa2Verifier(item));
                // For single-day requests the start hour must lie within the day definition's
                // window, ends included. Outside it an exception stops the whole commit.
                if ((Definicja as DefWniosku).Symbol == "SHD")
                {
                    if (item.OdGodziny < item.OdWidelkiDefDnia || item.OdGodziny > item.DoWidelkiDefDnia)
                        throw new Exception("Godzina od nie zawiera sie w widelkach");
                }
                Session.Verifiers.VerifyAllErrors();

                // As in AkcjaZaakceptuj, only days that are neither whole-day absences nor
                // released are written.
                if (!item.IsNieobeconoscCalodzienna && !item.IsZwolniony)
                {
                    item.ZapisDzien();
                }

            }

            StatusWniosku = StatusWniosku.Zakceptowany;
            DataAkceptacji = Date.Today;
            transaction.CommitUI();
            return null;
        }
    }

    public object OnCommitted(Context cx)
    {
        return null;
    }

    /// <summary>
    /// Keyed by week index. While days are added it holds only null placeholders; real weeks appear
    /// only after Przelicz, so until then Tygodnie lists nulls, or nothing for a freshly read row.
    /// </summary>
    private Dictionary<int, WeekStartHour> TygodnieDisc { get; set; }
    public List<WeekStartHour> Tygodnie => TygodnieDisc?.Values.ToList();
    /// <summary>
    /// Fixed grid of day rows named Day{week index}{weekday number}, with Sunday as 0 and Saturday
    /// as 6. Each returns null when the request has no day for that slot, for example weeks that a
    /// short range never reaches.
    /// </summary>
    public DayStartHour Day10 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Sunday && x.NumerTygodznia == 1);
    public DayStartHour Day11 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Monday && x.NumerTygodznia == 1);
    public DayStartHour Day12 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Tuesday && x.NumerTygodznia == 1);
    public DayStartHour Day13 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Wednesday && x.NumerTygodznia == 1);
    public DayStartHour Day14 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Thursday && x.NumerTygodznia == 1);
    public DayStartHour Day15 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Friday && x.NumerTygodznia == 1);
    public DayStartHour Day16 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Saturday && x.NumerTygodznia == 1);

    public DayStartHour Day20 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Sunday && x.NumerTygodznia == 2);
    public DayStartHour Day21 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Monday && x.NumerTygodznia == 2);
    public DayStartHour Day22 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Tuesday && x.NumerTygodznia == 2);
    public DayStartHour Day23 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Wednesday && x.NumerTygodznia == 2);
    public DayStartHour Day24 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Thursday && x.NumerTygodznia == 2);
    public DayStartHour Day25 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Friday && x.NumerTygodznia == 2);
    public DayStartHour Day26 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Saturday && x.NumerTygodznia == 2);

    public DayStartHour Day30 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Sunday && x.NumerTygodznia == 3);
    public DayStartHour Day31 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Monday && x.NumerTygodznia == 3);
    public DayStartHour Day32 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Tuesday && x.NumerTygodznia == 3);
    public DayStartHour Day33 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Wednesday && x.NumerTygodznia == 3);
    public DayStartHour Day34 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Thursday && x.NumerTygodznia == 3);
    public DayStartHour Day35 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Friday && x.NumerTygodznia == 3);
    public DayStartHour Day36 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Saturday && x.NumerTygodznia == 3);

    public DayStartHour Day40 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Sunday && x.NumerTygodznia == 4);
    public DayStartHour Day41 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Monday && x.NumerTygodznia == 4);
    public DayStartHour Day42 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Tuesday && x.NumerTygodznia == 4);
    public DayStartHour Day43 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Wednesday && x.NumerTygodznia == 4);
    public DayStartHour Day44 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Thursday && x.NumerTygodznia == 4);
    public DayStartHour Day45 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Friday && x.NumerTygodznia == 4);
    public DayStartHour Day46 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Saturday && x.NumerTygodznia == 4);

    public DayStartHour Day50 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Sunday && x.NumerTygodznia == 5);
    public DayStartHour Day51 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Monday && x.NumerTygodznia == 5);
    public DayStartHour Day52 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Tuesday && x.NumerTygodznia == 5);
    public DayStartHour Day53 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Wednesday && x.NumerTygodznia == 5);
    public DayStartHour Day54 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Thursday && x.NumerTygodznia == 5);
    public DayStartHour Day55 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Friday && x.NumerTygodznia == 5);
    public DayStartHour Day56 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Saturday && x.NumerTygodznia == 5);

    public DayStartHour Day60 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Sunday && x.NumerTygodznia == 6);
    public DayStartHour Day61 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Monday && x.NumerTygodznia == 6);
    public DayStartHour Day62 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Tuesday && x.NumerTygodznia == 6);
    public DayStartHour Day63 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Wednesday && x.NumerTygodznia == 6);
    public DayStartHour Day64 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Thursday && x.NumerTygodznia == 6);
    public DayStartHour Day65 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Friday && x.NumerTygodznia == 6);
    public DayStartHour Day66 => this.DayStartHour.FirstOrDefault(x => x.DayOfWeek == DayOfWeek.Saturday && x.NumerTygodznia == 6);

    /// <summary>
    /// Builds the name of the matching Day property: Wednesday, weekday number 3, in week 2 gives
    /// "Day23", which is the Day23 property above. The month layouts bind day editors through this
    /// name.
    /// </summary>
    public string DzienPropertyName(Date data, int week)
    {
        return $"Day{week}{(int)data.DayOfWeek}";
    }

    /// <summary>
    /// Day definition of the employee's calendar, set by Load. It is null when Load found no
    /// history record or no employee.
    /// </summary>
    public DefinicjaDnia DefinicjaDnia;

    private KalkulatorPracy _kalkulatorPracy;
    /// <summary>
    /// The private setter loads the month range as soon as a calculator is assigned.
    /// </summary>
    public KalkulatorPracy KalkulatorPracy
    {
        get => _kalkulatorPracy;
        private set
        {
            _kalkulatorPracy = value;
            _kalkulatorPracy.LoadOkres((FromTo)Okres);
        }
    }

    private KalkulatorPlanu _kalkulatorPlanu;
    public KalkulatorPlanu KalkulatorPlanu
    {
        get => _kalkulatorPlanu;
        private set
        {
            _kalkulatorPlanu = value;
            _kalkulatorPlanu.LoadOkres((FromTo)Okres);
        }
    }

    /// <summary>
    /// Regroups the stored day rows into weeks keyed by each row's week index. Weeks are numbered
    /// 1, 2, ... in the order their first day is met. Each week covers the calendar week of that
    /// day, from FirstWeekDay to LastWeekDay, so it can reach outside the month.
    /// </summary>
    public void Przelicz()
    {
        TygodnieDisc = new Dictionary<int, WeekStartHour>();

        var nrTyg = 0;
        foreach (var dayStart in this.DayStartHour)
        {
            if (!TygodnieDisc.ContainsKey(dayStart.NumerTygodznia))
            {
                var week = new WeekStartHour
                {
                    Okres = new FromTo(dayStart.Data.FirstWeekDay, dayStart.Data.LastWeekDay),
                    NumerTygodnia = ++nrTyg
                };
                TygodnieDisc.Add(dayStart.NumerTygodznia, week);

            }

            TygodnieDisc[dayStart.NumerTygodznia].Dni.Add(dayStart);
        }
    }

    /// <summary>
    /// Cached layout shared by Miesiac and MiesiacReadOnly: whichever runs first builds it, and
    /// both return that same element afterwards.
    /// </summary>
    public UIElement Wygenerowano { get; set; } = null;
    /// <summary>
    /// Builds the editable month layout: one captioned group per week, with one cell per calendar
    /// day. Days that have no row in the request, such as dates outside the month or range, get an
    /// empty placeholder. Other cells are bound to the Day property named by DzienPropertyName, so
    /// Wednesday in week 2 binds to {Day23}.
    /// </summary>
    public UIElement Miesiac()
    {
        if (Wygenerowano != null)
            return Wygenerowano;

        Przelicz();

        var retVal = new StackContainer()
        {
            Width = "*"
        };

        foreach (var week in Tygodnie)
        {
            var main = new StackContainer()
            {
                Width = "*"
            };

            var groupWeek = new GroupContainer()
            {
                CaptionHtml = week.NumerTygodniaCaption,
                LabelWidth = "*"
            };

            var daysOfWeek = new FlowContainer();
            foreach (Date day in week.Okres)
            {
                // Searches only this week's own days, matching both weekday and week index.
                var dayRow = week.Dni.FirstOrDefault(x => x.DayOfWeek == day.DayOfWeek && x.NumerTygodznia == week.NumerTygodnia);

                if (dayRow == null)
                {
                    UIElement element = dorbenor.timetracking.Model.DayStartHour.DzienPustyUI(day);
                    daysOfWeek.Elements.Add(element);
                }
                else
                {
                    var Id = DzienPropertyName(day, week.NumerTygodnia);

                    UIElement dzien = dayRow.DzienUI(false);
                    dzien.DataContext = "{" + Id + "}";
                    daysOfWeek.Elements.Add(dzien);
                }
            }

            groupWeek.Elements.Add(daysOfWeek);
            main.Elements.Add(groupWeek);

            retVal.Elements.Add(main);
        }

        Wygenerowano = retVal;

        return retVal;
    }

    /// <summary>
    /// Same layout as Miesiac but with read-only day cells. Because the cache is shared, a layout
    /// built earlier by Miesiac is returned unchanged.
    /// </summary>
    public UIElement MiesiacReadOnly()
    {
        if (Wygenerowano != null)
            return Wygenerowano;

        Przelicz();

        var retVal = new StackContainer()
        {
            Width = "*"
        };

        foreach (var week in Tygodnie)
        {
            var main = new StackContainer()
            {
                Width = "*"
            };

            var groupWeek = new GroupContainer()
            {
                CaptionHtml = week.NumerTygodniaCaption,
                LabelWidth = "*"
            };

            var daysOfWeek = new FlowContainer();
            foreach (Date day in week.Okres)
            {
                var dayRow = week.Dni.FirstOrDefault(x => x.DayOfWeek == day.DayOfWeek && x.NumerTygodznia == week.NumerTygodnia);

                if (dayRow == null)
                {
                    UIElement element = dorbenor.timetracking.Model.DayStartHour.DzienPustyUI(day);
                    daysOfWeek.Elements.Add(element);
                }
                else
                {
                    var Id = DzienPropertyName(day, week.NumerTygodnia);

                    UIElement dzien = dayRow.DzienUI(true);
                    dzien.DataContext = "{" + Id + "}";
                    daysOfWeek.Elements.Add(dzien);
                }
            }

            groupWeek.Elements.Add(daysOfWeek);
            main.Elements.Add(groupWeek);

            retVal.Elements.Add(main);
        }

        Wygenerowano = retVal;

        return retVal;
    }
}
