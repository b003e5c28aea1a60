/*
 * Backs an editable work-schedule row for one employee and one day: each instance is built for an
 * employee, a date and a displayed period, reads the planned day or falls back to the calendar
 * day, and its Get, Set and ReadOnly methods supply one column each. Every Set method first runs a
 * chain of lock checks that throw, then creates the plan day if needed and edits its zones.
 * UstawDzien lays out PN work zones around an optional LB zone, and UstawDzienNoLB keeps a single
 * PN zone; most setters then hand the plan day to DzienPracyZamiena.ZmienCzasPracy. Static
 * ZmienPlan applies one set of values to many employees and days inside one logged-out session
 * transaction, gathers every refusal message, and throws before CommitUI is reached if any day was
 * refused. Lock rules come from the session's TimeTrackinGrafikConfig and from the GrafikKalendarz
 * row matched to the employee's calendar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Web.Business.Workers;
using System.Globalization;
using System.Drawing;
using Soneta.Kalend;
using Strings = dorbenor.timetracking.Strings;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Grafiki
{
    public class GrafikClass
    {
        #region Variables
        /// <summary>
        /// Employee whose day this row edits; set once in the constructor and read by almost every
        /// method.
        /// </summary>
        private Pracownik Pracownik { get; }
        /// <summary>
        /// UI culture taken from the employee's own web user info. Only a few messages pick their
        /// language from it; most use GetJezykKierownika, which reads the logged-in user instead.
        /// </summary>
        private CultureInfo LanCultures { get; }
        /// <summary>
        /// The single day the instance edits. DzienPlanu, the lock checks and the getters all work
        /// on this date.
        /// </summary>
        private Soneta.Types.Date Data { get; }
        /// <summary>
        /// Displayed period; only GetNormaOkres and GetPracaOkres read its From and To.
        /// </summary>
        private FromTo Okres { get; }
        private Func<Pracownik, KalkulatorPlanu> GetKalk { get; }
        /// <summary>
        /// History record valid on Data; its Etat.Kalendarz selects the GrafikKalendarz row in the
        /// constructor.
        /// </summary>
        private PracHistoria PracHist { get; }
        /// <summary>
        /// Schedule settings for the employee's calendar. It can be null, and the getters and
        /// ReadOnly methods then treat every option (widełki, duty, zadaniowiec) as switched off.
        /// </summary>
        private GrafikKalendarz GrafikKalendarz { get; }
        /// <summary>
        /// Configuration of this instance's session, set in the constructor and read by the
        /// instance lock checks.
        /// </summary>
        private TimeTrackinGrafikConfig Config { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Pracownik must be assigned before the module lookup below, which passes this.Pracownik
        /// to GetInstance.
        /// </summary>
        public GrafikClass(Func<Pracownik, KalkulatorPlanu> getKalk, Pracownik pracownik, Date date, CultureInfo cultures, FromTo okres)
        {
            this.Pracownik = pracownik;
            this.Data = date;
            this.Okres = okres;

            this.GetKalk = getKalk;
            // The culture comes from a web user info worker bound to this employee, not from the
            // thread or the session login.
            var worker = new PracownikWebUserInfoWorker() { Pracownik = pracownik };
            this.LanCultures = worker.UICulture;
            this.PracHist = pracownik[date];
            // Looks up the schedule settings by the calendar of the history record on the given
            // date. A missing row gives null here, which later getters handle.
            this.GrafikKalendarz = TimeTrackingModule.GetInstance(this.Pracownik).GrafikiKal.WgKalendarz[this.PracHist.Etat.Kalendarz];
            // The configuration is read once per instance, so the instance lock checks see the
            // values as they were when the row was built.
            Config = new(pracownik.Session);
        }
        #endregion

        #region Methods

        #region Methods for Grafiki Pracy
        #region Private Methods
        /// <summary>
        /// Returns the existing plan day for Data, or null when there is none and add is false.
        /// With add true, a missing plan day is created and added to the session, then seeded from
        /// what a fresh plan calculator reports for the date. A calendar-day source is copied
        /// whole; otherwise only its day definition is taken.
        /// </summary>
        private DzienPlanu DzienPlanu(bool add = false)
        {
            var result = this.Pracownik.DniPlanu[this.Data];
            if (result == null && add)
            {
                // The calculator supplies the day as currently in force, so the new plan day
                // starts from the same definition and zones as before the edit.
                var defaultDzien = new KalkulatorPlanu(this.Pracownik)[this.Data];
                var dzientKalendarza = defaultDzien?.Źródło as Soneta.Kalend.DzienKalendarza;
                var definicjaDnia = defaultDzien?.Definicja;
                // The new row is added to the calendar-day table before Kopiuj or Definicja run,
                // so those edits are made on a row already attached to the session.
                KalendModule.GetInstance(this.Pracownik).DniKalendarza.AddRow(result = new DzienPlanu(this.Pracownik, Data));
                if (dzientKalendarza != null)
                    result.Kopiuj(dzientKalendarza);
                else if (definicjaDnia != null)
                    result.Definicja = definicjaDnia;
            }
            return result;
        }
        /// <summary>
        /// A plan day for Data takes priority; otherwise the day comes from the employee's calendar
        /// on that date. Getters use this so they show the plan when one exists.
        /// </summary>
        private DzienKalendarzaBase DzienKalendarzaBase
        {
            get
            {
                var dzienPlanu = this.Pracownik.DniPlanu[Data];
                if (dzienPlanu != null)
                    return dzienPlanu;
                return (DzienKalendarza)this.Pracownik[Data].Etat.Kalendarz.Dni[Data];
            }
        }
        /// <summary>
        /// Rebuilds the zones of a work day from a start time, a work length and a preferred LB
        /// start. Non-work days are left alone. With the zadaniowiec lock the calendar day is
        /// copied back instead. With LB enabled the day gets PN zones on both sides of an LB zone;
        /// otherwise it gets one PN zone with the whole length. The plan day's own Praca.Czas is
        /// set to the requested length first.
        /// </summary>
        private static void UstawDzien(ref DzienPlanu dzienPlanu, Time odGodziny, Time czas, Time odGodzinyPrzerwa)
        {
            // The LB definition gives the default LB length. If no definition with that code
            // exists, the method returns and the day is not changed at all.
            var strefaLB = KalendModule
                    .GetInstance(dzienPlanu.Session)
                    .DefinicjeStref
                .WgKodu["LB"].FirstOrDefault();

            if (strefaLB == null)
                return;

            Time czasLB = strefaLB.Praca.Czas;

            var pracownik = dzienPlanu.Kalendarz.Pracownik;
            // The settings are looked up for the employee's calendar on the plan day's date, not
            // for Data of any instance, because this method is static.
            var gk = TimeTrackingModule.GetInstance(dzienPlanu.Session).GrafikiKal.WgKalendarz[pracownik[dzienPlanu.Data].Etat.Kalendarz];

            // With BlokadaZadaniowiec the requested times are ignored: a work day is reset to a
            // copy of the employee's calendar day, and a non-work day is not touched.
            if (gk != null && gk.BlokadaZadaniowiec)
            {
                if (dzienPlanu.Definicja.Typ != TypDnia.Roboczy)
                    return;

                var dzienKalendarza = pracownik[dzienPlanu.Data].Etat.Kalendarz.Dni[dzienPlanu.Data];
                dzienPlanu.Kopiuj(dzienKalendarza);
                return;
            }

            if (dzienPlanu.Definicja.Typ != TypDnia.Roboczy)
                return;

            dzienPlanu.Praca.Czas = czas;

            StrefaKalendarza strefa1LB = null;

            // LB handling only runs when the calendar's settings allow LB (CzyLb). Without them,
            // strefa1LB stays null and the day ends with a single PN zone.
            if (gk != null && gk.CzyLb)
            {
                strefa1LB = dzienPlanu.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB");
                // Only days of 6:00 or longer get an LB zone. A shorter day has any existing LB
                // zone deleted.
                if (czas >= new Time(06, 00))
                {
                    if (strefa1LB == null)
                    {
                        // A newly created LB zone is placed at the requested LB start with the
                        // default LB length, without the range check applied to an existing zone.
                        strefa1LB = CreateStrefa(dzienPlanu, "LB");
                        strefa1LB.Praca.OdGodziny = odGodzinyPrzerwa;
                        strefa1LB.Praca.Czas = czasLB;
                    }
                    else
                    {
                        // An existing LB zone keeps the requested start only when it falls
                        // strictly inside the day, leaving room for the LB length. Otherwise it
                        // moves to the middle of the day. Example: start 8:00, length 8:00, LB
                        // length 0:30. The range is 8:00 to 15:30, so 11:00 stays, while 7:30 or
                        // 15:45 become 8:00 + 4:00 = 12:00.
                        strefa1LB.Praca.OdGodziny = odGodzinyPrzerwa <= odGodziny || odGodzinyPrzerwa >= (odGodziny + czas - czasLB)
                            ? odGodziny + (czas / 2)
                            : odGodzinyPrzerwa;
                        strefa1LB.Praca.Czas = czasLB;
                    }
                }
                else
                {
                    strefa1LB?.Delete();
                    strefa1LB = null;
                }
            }

            // The first and last PN zones by start time. With one PN zone both variables point to
            // it, and with none both are null.
            var strefa1PN = dzienPlanu.Strefy.OrderBy(x => x.OdGodziny).FirstOrDefault(x => x.Definicja.Kod == "PN");
            var strefa2PN = dzienPlanu.Strefy.OrderBy(x => x.OdGodziny).LastOrDefault(x => x.Definicja.Kod == "PN");
            // Ensures two PN zones exist. For zero or one PN zone, a second zone is created and
            // each gets half the length. Example: length 8:00 gives two zones of 4:00.
            if (strefa1PN == strefa2PN)
            {
                strefa2PN = CreateStrefa(dzienPlanu, "PN");
                strefa2PN.Praca.Czas = czas / 2;
                if (strefa1PN != null)
                    strefa1PN.Praca.Czas = czas / 2;
            }

            // With no PN zone at all, the block above created only the second zone, so the first
            // is created here as well, and both get half the length.
            if (strefa1PN == null)
            {
                strefa1PN = CreateStrefa(dzienPlanu, "PN");
                strefa2PN.Praca.Czas = czas / 2;
                strefa1PN.Praca.Czas = czas / 2;
            }

            if (strefa2PN == null)
            {
                strefa2PN = CreateStrefa(dzienPlanu, "PN");
                strefa2PN.Praca.Czas = czas / 2;
                strefa1PN.Praca.Czas = czas / 2;
            }

            // The first PN zone always begins at the requested start; the LB and second PN zones
            // are then fitted after it.
            strefa1PN.Praca.OdGodziny = odGodziny;

            if (strefa1LB != null)
            {
                // Overlap is tested on the zones' work periods.
                var strefa1PNPeriod = strefa1PN.OkresPracy();
                var strefa1LBPeriod = strefa1LB.OkresPracy();
                var czySaNachodzace = strefa1PNPeriod.IsIntersection(strefa1LBPeriod);
                // When the first PN zone and LB start together, the PN zone moves to begin where
                // LB ends. Otherwise the PN zone is cut to end where LB starts, and it is deleted
                // if that leaves no time.
                if (czySaNachodzace && strefa1PN.OdGodziny == strefa1LB.OdGodziny)
                {
                    strefa1PN.Praca.OdGodziny = strefa1LB.Praca.DoGodziny;
                }
                else
                {
                    strefa1PN.Praca.DoGodziny = strefa1LB.OdGodziny;

                    if (strefa1PN.Czas <= Time.Zero)
                        strefa1PN.Delete();
                }


                // The second PN zone starts at whichever ends later, the first PN zone or LB.
                // Example: start 8:00, length 8:00, LB 12:00 to 12:30. The first PN zone is cut to
                // 8:00–12:00, so the second starts at 12:30.
                strefa2PN.Praca.OdGodziny = strefa1PN.Praca.DoGodziny > strefa1LB.Praca.DoGodziny ? strefa1PN.Praca.DoGodziny : strefa1LB.Praca.DoGodziny;
                // When the first PN zone ends exactly where the second starts, the first is
                // stretched to the second's end so the two run on without a gap.
                if (strefa1PN.Praca.DoGodziny == strefa2PN.OdGodziny)
                {
                    strefa1PN.Praca.DoGodziny = strefa2PN.Praca.DoGodziny;
                }

                // The second PN zone takes what remains of the day's length. In the example, 8:00
                // − 4:00 gives 4:00, so 12:30–16:30. If the first zone has no time left, the
                // second takes the whole length. If the first already covers it all, the second is
                // deleted.
                if (strefa1PN.Czas <= Time.Zero)
                {
                    strefa2PN.Praca.Czas = czas;
                }
                else if ((czas - strefa1PN.Czas) <= Time.Zero)
                {
                    strefa2PN.Delete();
                }
                else
                {
                    strefa2PN.Praca.Czas = czas - strefa1PN.Czas;
                }
            }
            else
            {
                // Without an LB zone the first PN zone carries the whole length and the second is
                // removed, leaving one continuous work zone.
                strefa1PN.Praca.Czas = czas;

                strefa2PN.Delete();
            }
        }
        /// <summary>
        /// Sets start and length on the earliest PN zone of a work day; other zones are not
        /// touched. First throws InvalidOperationException when the day has no PN zone, so callers
        /// rely on the plan day already holding one.
        /// </summary>
        private static void UstawDzienNoLB(ref DzienPlanu dzienPlanu, Time odGodziny, Time czas)
        {
            if (dzienPlanu.Definicja.Typ != TypDnia.Roboczy)
                return;

            dzienPlanu.Praca.Czas = czas;

            var strefa1PN = dzienPlanu.Strefy.OrderBy(x => x.OdGodziny).First(x => x.Definicja.Kod == "PN");

            strefa1PN.Praca.OdGodziny = odGodziny;

            strefa1PN.Praca.Czas = czas;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Picks the message language from the host of the session's logged-in web user when that
        /// host is a Pracownik. Otherwise, for example for a non-employee login or no web user, it
        /// falls back to CoreTools.CulturePL. The argument only supplies the session.
        /// </summary>
        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
            var ses = pracownik.Session;
            var kierownik = ses.Login.WebUserInstance?.Host as Pracownik;
            if (kierownik == null)
                return CoreTools.CulturePL;
            else
            {
                var worker = new PracownikWebUserInfoWorker() { Pracownik = kierownik };
                return worker.UICulture;
            }
           
        }
        /// <summary>
        /// True when Data lies inside the employment period of the history record valid on Data.
        /// Getters return empty values and ReadOnly methods lock fields when it is false.
        /// </summary>
        private bool Zatrudiony()
        {
            return Pracownik[Data].Etat.OkresZatrudnienia.Contains(Data);
        }
        /// <summary>
        /// Only the exact culture name "pl-PL" selects the Polish name; any other culture,
        /// including neutral "pl", gets the English name. With no settings row the result is an
        /// empty string.
        /// </summary>
        public string GetTypKalendarza()
        {
            if (GrafikKalendarz != null)
            {
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    return GrafikKalendarz.NazwaPl;
                }
                else
                {
                    return GrafikKalendarz.NazwaEn;
                }
            }
            return "";
        }
        /// <summary>
        /// Joins the codes of all absences on Data with "|". Example: absences coded X and Y give
        /// "X|Y"; no absence gives an empty string, which GetBackColor tests.
        /// </summary>
        public string GetNieobecnosc()
        {
            return Pracownik.Czasy.KalkPracy
                .Nieobecnosci(new FromTo(Data, Data))
                .Cast<Soneta.Kalend.OkresNieobecności>()
                .Where(nieob => nieob != null)
                .Aggregate("", (current, nieob) => current == "" ? nieob.Definicja.Kod : current + "|" + nieob.Definicja.Kod);
        }
        /// <summary>
        /// Only the back colour is set, and only when GetBackColor returns a colour; otherwise a
        /// default DataAppearance is returned.
        /// </summary>
        public DataAppearance GetAppearance()
        {
            var result = new DataAppearance();

            var backColor = GetBackColor();

            if (backColor != Color.Empty)
            {
                result.BackColor = backColor;
            }
            return result;
        }
        /// <summary>
        /// Any absence on Data marks the cell light green; no absence leaves Color.Empty, so
        /// GetAppearance sets nothing.
        /// </summary>
        private Color GetBackColor()
        {
            var nieob = GetNieobecnosc();

            var result = Color.Empty;
            if (nieob != "")
            {
                result = Color.LightGreen;
            }
            return result;
        }
        /// <summary>
        /// Loads a plan calculator for the single day and returns the plan day when one exists,
        /// otherwise the employee's calendar day. The static Sunday, Saturday and holiday locks
        /// take the weekday from the returned day's Data.
        /// </summary>
        public static DzienKalendarzaBase GetDay(Date date, Pracownik pracownik)
        {
            KalkulatorPlanu kalkulatorPlanu = new KalkulatorPlanu(pracownik);
            kalkulatorPlanu.LoadOkres(new FromTo(date, date));

            var dzienPlanu = kalkulatorPlanu.Pracownik.DniPlanu[date];

            if (dzienPlanu != null)
            {
                return (DzienKalendarzaBase)dzienPlanu;
            }
            return (DzienKalendarza)pracownik[date].Etat.Kalendarz.Dni[date];
        }
        /// <summary>
        /// Reports the zadaniowiec lock from the settings row, false when there is none.
        /// ReadOnlyOdGodziny, ReadOnlyDoGodziny and ReadOnlyOdMaxGodziny lock their fields when it
        /// is true.
        /// </summary>
        public bool Zadaniowiec()
        {
            if (this.GrafikKalendarz == null)
                return false;

            var gk = this.GrafikKalendarz;
            return gk.BlokadaZadaniowiec;
        }
        /// <summary>
        /// Throws when the start or latest start falls outside the day definition's range from
        /// Praca.OdGodziny to WejścieDo. It only runs on work days whose calendar settings enable
        /// widełki. The message language comes from LanCultures.
        /// </summary>
        public void SprawdzOdDo(DzienPlanu dzienPlanu, Time odGodziny, Time odMaxGodziny)
        {
            if (dzienPlanu.Definicja.Typ != TypDnia.Roboczy)
                return;

            if (this.GrafikKalendarz == null)
                return;

            var kalendarz = dzienPlanu.Kalendarz.Pracownik[dzienPlanu.Data].Etat.Kalendarz;

            var gk = TimeTrackingModule.GetInstance(dzienPlanu.Kalendarz.Pracownik).GrafikiKal.WgKalendarz[kalendarz];
            if (!gk.CzyWidelki)
                return;

            // Because && binds tighter than ||, this refuses a start before the range, a start
            // after the range whose latest start lies before the range, or a latest start after
            // the range. Example: range 7:00–9:00. Start 6:30 fails, start 8:00 with latest 9:30
            // fails, and start 8:00 with latest 8:30 passes.
            if (odGodziny < dzienPlanu.Definicja.Praca.OdGodziny || (odGodziny > dzienPlanu.Definicja.WejścieDo && odMaxGodziny < dzienPlanu.Definicja.Praca.OdGodziny || odMaxGodziny > dzienPlanu.Definicja.WejścieDo))
            {
                if (CoreTools.CulturePL.Equals(this.LanCultures))
                    throw new Exception($"Godzina rozpoczęcia pracy nie mieści się w przedziale {dzienPlanu.Definicja.Praca.OdGodziny} - {dzienPlanu.Definicja.WejścieDo}");
                else
                    throw new Exception($"The start time is not in the range {dzienPlanu.Definicja.Praca.OdGodziny} - {dzienPlanu.Definicja.WejścieDo}");
            }
        }
        /// <summary>
        /// Refuses edits to any month before the current system month. Every day of the current or
        /// a later month passes, and any day of an earlier month throws.
        /// </summary>
        public void BlokadaMiesiacWstecz()
        {
            var obecnyMiesiac = Date.SysToday.ToYearMonth();
            if (Data.ToYearMonth() >= obecnyMiesiac)
                return;

            if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                throw new Exception(
                    $"Modyfikacja danych w miesiącu {Data.ToYearMonth()} została zablokowana. - Pracownik ({Pracownik.Kod}) {Pracownik.ImięNazwisko} !!!".Translate());
            else
                throw new Exception($"Modification in the month {Data.ToYearMonth()} has been blocked. - Employee ({Pracownik.Kod}) {Pracownik.ImięNazwisko} !!!".Translate());
        }
        /// <summary>
        /// Static form of the same month check for callers without an instance; it builds the
        /// message from the given employee.
        /// </summary>
        public static void BlokadaMiesiacWstecz(Date data, Pracownik pracownik)
        {
            var obecnyMiesiac = Date.SysToday.ToYearMonth();
            if (data.ToYearMonth() >= obecnyMiesiac)
                return;

            if (CultureInfo.Equals(GetJezykKierownika(pracownik), CoreTools.CulturePL))
                throw new Exception(
                    $"Modyfikacja danych w miesiącu {data.ToYearMonth()} została zablokowana. - Pracownik ({pracownik.Kod}) {pracownik.ImięNazwisko} !!!".Translate());
            else
                throw new Exception(
                    $"Modification in the month {data.ToYearMonth()} has been blocked. - Employee ({pracownik.Kod}) {pracownik.ImięNazwisko} !!!".Translate());
        }
        /// <summary>
        /// True when the chosen definition is the named day-off definition on a day other than
        /// Saturday, for a full-time (1/1) employee whose calendar does not use the shift system.
        /// Only an exact name match counts.
        /// </summary>
        private bool BlokadaDzienWolny(DefinicjaDnia dzien)
        {
            if (dzien.Nazwa == "Dzień wolny/Day off" && Data.DayOfWeek != DayOfWeek.Saturday && Pracownik[Data].Etat.Wymiar == new Fraction(1, 1) && Pracownik[Data].Etat.Kalendarz.SystemCzasuPracy != Kalendarz.SystemyCzasuPracy.Zmianowy)
                return true;
            return false;
        }
        /// <summary>
        /// True when any absence on Data is not a whole-day absence. Hourly absences block editing,
        /// while whole-day absences do not.
        /// </summary>
        private bool BlokadaNieobecnosc()
        {
            foreach (Soneta.Kalend.OkresNieobecności nieob in Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(Data, Data)))
            {
                if (!nieob.Całodzienna())
                    return true;
            }
            return false;
        }
        /// <summary>
        /// True when the work-day record for Data has at least one zone request row matching the
        /// filter. Without a work-day record nothing can match, so the result is false.
        /// </summary>
        private bool BlokadaWnioski()
        {
            var tt = TimeTrackingModule.GetInstance(Pracownik.Session);

            var dzienpracy = DzienPracyHelper.DzienPracy(Pracownik, Data);

            if (dzienpracy == null)
                return false;

            // The filter ORs six request links. A row matches when, for any link, that link's
            // status is neither Anulowany nor Anulujsk.
            var where = new FieldCondition.NotEqual("RejestracjeNadgodzin.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("RejestracjeNadgodzin.StatusWniosku", StatusWniosku.Anulujsk);
            where = where | (new FieldCondition.NotEqual("OdbiorNadgodzin.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("OdbiorNadgodzin.StatusWniosku", StatusWniosku.Anulujsk));
            where = where | (new FieldCondition.NotEqual("OdbiorNadgodzinKierownik.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("OdbiorNadgodzinKierownik.StatusWniosku", StatusWniosku.Anulujsk));
            where = where | (new FieldCondition.NotEqual("WyjsciePrywatne.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("WyjsciePrywatne.StatusWniosku", StatusWniosku.Anulujsk));
            where = where | (new FieldCondition.NotEqual("OdpracowanieWyjsciaPrywatnego.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("OdpracowanieWyjsciaPrywatnego.StatusWniosku", StatusWniosku.Anulujsk));
            where = where |
                    (new FieldCondition.NotEqual("WolnePodrozSluzb.StatusWniosku", StatusWniosku.Anulowany)
                     & new FieldCondition.NotEqual("WolnePodrozSluzb.StatusWniosku", StatusWniosku.Anulujsk));

            // The six link values of every matching row are gathered. Any counts null entries as
            // well, so the result is true as soon as one row passes the filter.
            WniosekStrefa[] wnioskistrefy = tt.WnioskiStrefy.WgDzienPracy[dzienpracy][where].CreateView().Cast<WniosekStrefa>().ToArray();
            var wnioski = new List<IWniosek>();
            wnioski.AddRange(wnioskistrefy.Select(x => x.RejestracjeNadgodzin));
            wnioski.AddRange(wnioskistrefy.Select(x => x.OdbiorNadgodzin));
            wnioski.AddRange(wnioskistrefy.Select(x => x.OdbiorNadgodzinKierownik));
            wnioski.AddRange(wnioskistrefy.Select(x => x.WyjsciePrywatne));
            wnioski.AddRange(wnioskistrefy.Select(x => x.OdpracowanieWyjsciaPrywatnego));
            wnioski.AddRange(wnioskistrefy.Select(x => x.WolnePodrozSluzb));
            return wnioski.Any();
        }
        /// <summary>
        /// True when the employee has a day-off request for Data, found through either the per-day
        /// index or the Saturday index, whose status is none of the eight excluded below. The
        /// static overload instead keeps only three listed statuses.
        /// </summary>
        private bool BlokadaWniosekDzienWolny()
        {
            var tt = TimeTrackingModule.GetInstance(Pracownik.Session);

            var detprz = new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulujsk);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.EdycjaPracownik);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.GotowyDoZaatwienia);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.OdrzuconyNieAutoryzowany);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Złożony);
            detprz = detprz & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.WymagaPracownikSystemowy);

            var wnioskiDzienWolnyWgDnia = tt.DzienWolnySwSob.WgPracownikDzien[Pracownik, Data][detprz];

            var wnioskiDzienWolnyWgSoboty = tt.DzienWolnySwSob.WgPracownikDzienSob[Pracownik, Data][detprz];

            var wnioskiDzienWolny = new List<DzienWolnySwSobota>();
            wnioskiDzienWolny.AddRange(wnioskiDzienWolnyWgDnia);
            wnioskiDzienWolny.AddRange(wnioskiDzienWolnyWgSoboty);

            return wnioskiDzienWolny.Any();
        }
        /// <summary>
        /// Time-based lock driven by the configured number of days N and lock mode. N of zero or
        /// less disables it. The reference date is derived from Data, not from today, so all days
        /// of one month lock at the same moment.
        /// </summary>
        private bool Blokada()
        {
            Date dataObliczeniaBlokady;
            Date dataOdKtrejBedzieDzialalaBlokada;
            var obecnaData = Date.SysToday;
            var iloscDniDoBlokady = Config.IloscDni;

            if (iloscDniDoBlokady <= 0)
                return false;

            switch (Config.RodzajBlokady)
            {
                // Locks once the first day of Data's month plus N days is today or earlier.
                // Example: N = 5 locks the whole month from its 6th day on.
                case RodzajBlokady.Od1WBlokughZPopMsc:
                    dataOdKtrejBedzieDzialalaBlokada = this.Data;
                    dataObliczeniaBlokady = dataOdKtrejBedzieDzialalaBlokada.FirstDayMonth();
                    return dataObliczeniaBlokady + iloscDniDoBlokady <= obecnaData;

                // Locks once the last day of Data's month minus N days is today or earlier.
                // Example: a 30-day month with N = 3 locks from the 27th day on.
                case RodzajBlokady.OdLastDayInMsc:
                    dataOdKtrejBedzieDzialalaBlokada = this.Data;
                    dataObliczeniaBlokady = dataOdKtrejBedzieDzialalaBlokada.LastDayMonth();
                    return dataObliczeniaBlokady - iloscDniDoBlokady <= obecnaData;

                // Locks once the first day of the following month plus N days is today or earlier.
                // Example: N = 2 locks Data's month from the 3rd day of the next month.
                case RodzajBlokady.Od1DniaPoPrzejsciuAzKoniecMiesiaca:
                    dataOdKtrejBedzieDzialalaBlokada = this.Data;
                    dataObliczeniaBlokady = dataOdKtrejBedzieDzialalaBlokada.AddMonths(1).FirstDayMonth();
                    return dataObliczeniaBlokady + iloscDniDoBlokady <= obecnaData;

                default:
                    return false;
            }
        }
        /// <summary>
        /// Message matching the lock mode that Blokada applied. Only the first mode names the
        /// configured day count. The empty default matches the mode for which Blokada returns
        /// false.
        /// </summary>
        private string BlokadaKomunikat()
        {
            switch (Config.RodzajBlokady)
            {
                case RodzajBlokady.Od1WBlokughZPopMsc:
                    return CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL)
                        ? $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy po {Config.IloscDni} dniu kalendarzowym miesiąca."
                        : $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work after {Config.IloscDni} calendar day of the month.";

                case RodzajBlokady.OdLastDayInMsc:
                case RodzajBlokady.Od1DniaPoPrzejsciuAzKoniecMiesiaca:
                    return CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL)
                        ? $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy dla miesięcy poprzednich"
                        : $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work for previous months";

                default:
                    return "";
            }
        }
        /// <summary>
        /// True for days before today when the configuration flag BlokadaDzienWstecz is off; with
        /// the flag on, past days can be edited.
        /// </summary>
        private bool BlokadaDzienWstecz()
        {
            return !Config.BlokadaDzienWstecz && Data < Date.Today;
        }
        /// <summary>
        /// True when the day has a start-hour record whose request is Zaakceptowany. GetDaySH runs
        /// twice, once for the null test and once for the status.
        /// </summary>
        private bool BlokadaSh()
        {
            return DayStartHour.GetDaySH(Pracownik, Data) != null && DayStartHour.GetDaySH(Pracownik, Data).StartHour.StatusWniosku == StatusWniosku.Zaakceptowany;
        }
        /// <summary>
        /// Refuses a work-type definition on a Sunday (DayOfWeek value 0) when the calendar's
        /// settings enable the Sunday lock.
        /// </summary>
        private bool BlokadaPlanNiedziela(Date date, DefinicjaDnia definicja)
        {
            var gk = TimeTrackingModule.GetInstance(Pracownik.Session).GrafikiKal.WgKalendarz[Pracownik[Data].Etat.Kalendarz];
            if (!gk.BlokadaPlanNiedziela)
                return false;

            return (int)date.DayOfWeek == 0 && definicja.Typ == TypDnia.Roboczy;
        }
        private bool BlokadaPlanSobota(Date date, DefinicjaDnia definicja)
        {
            var gk = TimeTrackingModule.GetInstance(Pracownik.Session).GrafikiKal.WgKalendarz[Pracownik[Data].Etat.Kalendarz];
            if (!gk.BlokadaPlanSobota)
                return false;

            return date.DayOfWeek == DayOfWeek.Saturday && definicja.Typ == TypDnia.Roboczy;
        }
        /// <summary>
        /// Refuses a work-type definition when the employee's calendar marks Data as a holiday that
        /// does not fall on a Saturday and the holiday lock is enabled.
        /// </summary>
        private bool BlokadaPlanSwieto(Date date, DefinicjaDnia definicja)
        {
            var gk = TimeTrackingModule.GetInstance(Pracownik.Session).GrafikiKal.WgKalendarz[Pracownik[date].Etat.Kalendarz];
            if (!gk.BlokadaPlanSwieto)
                return false;

            return Pracownik[Data].Etat.Kalendarz.Dni[Data].Definicja.Typ == TypDnia.Swieto
                && date.DayOfWeek != DayOfWeek.Saturday
                && definicja.Typ == TypDnia.Roboczy;
        }
        /// <summary>
        /// Compares the shift with the calendar's night range, both as start plus length. Example:
        /// shift 20:00 for 4:00 against night 21:00–7:00 (length wrapped past midnight, 10:00).
        /// Any overlap refuses the plan.
        /// </summary>
        private bool BlokadaPlanNocne(Time odGodziny, Time czas)
        {
            return BlokadaPlanNocne(Pracownik, Data, odGodziny, czas);
        }
        /// <summary>
        /// Static twin of the instance lock, used by the bulk path. It reads the configuration of
        /// the given context's session, not an instance's Config.
        /// </summary>
        private static bool Blokada(Context context, Date data)
        {
            var obecnaData = Date.SysToday;

            // A new configuration object is built on every call, so ZmienPlan reads the current
            // settings for each employee and day it checks.
            var timeTrackinGrafikConfig = new TimeTrackinGrafikConfig(context.Session);
            var iloscDniDoBlokady = timeTrackinGrafikConfig.IloscDni;
            if (iloscDniDoBlokady <= 0)
                return false;

            Date dataObliczeniaBlokady;
            Date dataOdKtrejBedzieDzialalaBlokada;
            switch (timeTrackinGrafikConfig.RodzajBlokady)
            {
                case RodzajBlokady.Od1WBlokughZPopMsc:
                    dataOdKtrejBedzieDzialalaBlokada = data;
                    dataObliczeniaBlokady = dataOdKtrejBedzieDzialalaBlokada.FirstDayMonth();
                    return dataObliczeniaBlokady + iloscDniDoBlokady <= obecnaData;

                case RodzajBlokady.OdLastDayInMsc:
                    dataOdKtrejBedzieDzialalaBlokada = data;
                    dataObliczeniaBlokady = dataOdKtrejBedzieDzialalaBlokada.LastDayMonth();
                    return dataObliczeniaBlokady - iloscDniDoBlokady <= obecnaData;

                case RodzajBlokady.Od1DniaPoPrzejsciuAzKoniecMiesiaca:
                    dataOdKtrejBedzieDzialalaBlokada = data;
                    dataObliczeniaBlokady = dataOdKtrejBedzieDzialalaBlokada.AddMonths(1).FirstDayMonth();
                    return dataObliczeniaBlokady + iloscDniDoBlokady <= obecnaData;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Static form of the past-day lock used by ZmienPlan; past days are refused unless the
        /// configuration flag allows them.
        /// </summary>
        private static bool BlokadaDzienWstecz(Context context, Date data)
        {
            var timeTrackinGrafikConfig = new TimeTrackinGrafikConfig(context.Session);
            if (timeTrackinGrafikConfig.BlokadaDzienWstecz == false && data < Date.Today)
                return true;
            return false;
        }
        /// <summary>
        /// Returns the RuchomyCzasPracy flag of the employee's calendar on the given day.
        /// </summary>
        private static bool KalandarzElastycznyBlokada(Date d, KalkulatorPlanu kalkulatorPlanu)
        {
            return kalkulatorPlanu.Pracownik[d].Etat.Kalendarz.RuchomyCzasPracy;
        }

        /// <summary>
        /// Static form of the hourly-absence lock: any absence on the day that is not whole-day
        /// returns true.
        /// </summary>
        private static bool BlokadaNieobecnosc(Pracownik prac, Date data)
        {
            foreach (Soneta.Kalend.OkresNieobecności nieob in prac.Czasy.KalkPracy.Nieobecnosci(new FromTo(data, data)))
            {
                if (!nieob.Całodzienna())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Static form of the request lock, with the same six-link filter and the same Any over the
        /// gathered link values.
        /// </summary>
        private static bool BlokadaWnioski(Pracownik prac, Date data)
        {
            var tt = TimeTrackingModule.GetInstance(prac.Session);

            var dzienpracy = DzienPracyHelper.DzienPracy(prac, data);

            if (dzienpracy == null)
                return false;

            var where = new FieldCondition.NotEqual("RejestracjeNadgodzin.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("RejestracjeNadgodzin.StatusWniosku", StatusWniosku.Anulujsk);
            where = where | (new FieldCondition.NotEqual("OdbiorNadgodzin.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("OdbiorNadgodzin.StatusWniosku", StatusWniosku.Anulujsk));
            where = where | (new FieldCondition.NotEqual("OdbiorNadgodzinKierownik.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("OdbiorNadgodzinKierownik.StatusWniosku", StatusWniosku.Anulujsk));
            where = where | (new FieldCondition.NotEqual("WyjsciePrywatne.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("WyjsciePrywatne.StatusWniosku", StatusWniosku.Anulujsk));
            where = where | (new FieldCondition.NotEqual("OdpracowanieWyjsciaPrywatnego.StatusWniosku", StatusWniosku.Anulowany)
                & new FieldCondition.NotEqual("OdpracowanieWyjsciaPrywatnego.StatusWniosku", StatusWniosku.Anulujsk));
            where = where |
                    (new FieldCondition.NotEqual("WolnePodrozSluzb.StatusWniosku", StatusWniosku.Anulowany)
                     & new FieldCondition.NotEqual("WolnePodrozSluzb.StatusWniosku", StatusWniosku.Anulujsk));

            WniosekStrefa[] wnioskistrefy = tt.WnioskiStrefy.WgDzienPracy[dzienpracy][where].CreateView().Cast<WniosekStrefa>().ToArray();
            var wnioski = new List<IWniosek>();
            wnioski.AddRange(wnioskistrefy.Select(x => x.RejestracjeNadgodzin));
            wnioski.AddRange(wnioskistrefy.Select(x => x.OdbiorNadgodzin));
            wnioski.AddRange(wnioskistrefy.Select(x => x.OdbiorNadgodzinKierownik));
            wnioski.AddRange(wnioskistrefy.Select(x => x.WyjsciePrywatne));
            wnioski.AddRange(wnioskistrefy.Select(x => x.OdpracowanieWyjsciaPrywatnego));
            wnioski.AddRange(wnioskistrefy.Select(x => x.WolnePodrozSluzb));
            return wnioski.Any();
        }
        private static bool BlokadaSh(Pracownik prac, Date data)
        {
            return DayStartHour.GetDaySH(prac, data) != null && DayStartHour.GetDaySH(prac, data).StartHour.StatusWniosku == StatusWniosku.Zaakceptowany;
        }
        /// <summary>
        /// Unlike the instance version, this keeps only requests with status NoweZlozony,
        /// UsuniętyZBazy or Bilans from both the per-day and the Saturday index.
        /// </summary>
        private static bool BlokadaWniosekDzienWolny(Pracownik prac, Date data)
        {
            var tt = TimeTrackingModule.GetInstance(prac.Session);

            var wnioskiDzienWolnyWgDnia = tt.DzienWolnySwSob.WgPracownikDzien[prac, data];

            var wnioskiDzienWolnyWgSoboty = tt.DzienWolnySwSob.WgPracownikDzienSob[prac, data];

            var wnioskiDzienWolny = new List<DzienWolnySwSobota>();
            wnioskiDzienWolny.AddRange(
                wnioskiDzienWolnyWgDnia.Where(x => x.StatusWniosku == StatusWniosku.NoweZlozony || x.StatusWniosku == StatusWniosku.UsuniętyZBazy || x.StatusWniosku == StatusWniosku.Bilans));
            wnioskiDzienWolny.AddRange(
                wnioskiDzienWolnyWgSoboty.Where(x => x.StatusWniosku == StatusWniosku.NoweZlozony || x.StatusWniosku == StatusWniosku.UsuniętyZBazy || x.StatusWniosku == StatusWniosku.Bilans));

            return wnioskiDzienWolny.Any();
        }
        /// <summary>
        /// Static Sunday lock. A missing settings row or a disabled flag gives false. The weekday
        /// comes from GetDay, which builds its own plan calculator on each call.
        /// </summary>
        private static bool BlokadaPlanNiedziela(Pracownik prac, Date data, DefinicjaDnia definicja)
        {
            var gk = TimeTrackingModule.GetInstance(prac.Session).GrafikiKal.WgKalendarz[prac[data].Etat.Kalendarz];
            if (gk == null || !gk.BlokadaPlanNiedziela)
                return false;

            return
                  ((int)GetDay(data, prac).Data.DayOfWeek == 0 && definicja.Typ == TypDnia.Roboczy);
        }
        private static bool BlokadaPlanSobota(Pracownik prac, Date data, DefinicjaDnia definicja)
        {
            var gk = TimeTrackingModule.GetInstance(prac.Session).GrafikiKal.WgKalendarz[prac[data].Etat.Kalendarz];
            if (gk == null || !gk.BlokadaPlanSobota)
                return false;

            return
                  GetDay(data, prac).Data.DayOfWeek == DayOfWeek.Saturday && definicja.Typ == TypDnia.Roboczy;
        }
        /// <summary>
        /// Static holiday lock: the calendar day must be Swieto, the day must not be a Saturday,
        /// and the new definition must be of work type.
        /// </summary>
        private static bool BlokadaPlanSwieto(Pracownik prac, Date data, DefinicjaDnia definicja)
        {
            var gk = TimeTrackingModule.GetInstance(prac.Session).GrafikiKal.WgKalendarz[prac[data].Etat.Kalendarz];
            if (gk == null || !gk.BlokadaPlanSwieto)
                return false;

            var dzien = GetDay(data, prac);

            return
                (prac[data].Etat.Kalendarz.Dni[data].Definicja.Typ == TypDnia.Swieto
                && dzien.Data.DayOfWeek != DayOfWeek.Saturday
                && definicja.Typ == TypDnia.Roboczy);
        }
        /// <summary>
        /// True when the shift, taken as a start plus a length, overlaps the calendar's night
        /// range. The check only runs when the settings row exists and its night lock is on.
        /// </summary>
        private static bool BlokadaPlanNocne(Pracownik prac, Date data, Time odGodziny, Time czas)
        {
            var gk = TimeTrackingModule.GetInstance(prac.Session).GrafikiKal.WgKalendarz[prac[data].Etat.Kalendarz];
            if (gk == null || !gk.BlokadaPlanNocne)
                return false;

            var zmiana = new FromTime(odGodziny, czas);
            var nocne = prac[data].Etat.Kalendarz.Nocne;
            // The night range length wraps past midnight. Example: 22:00 to 6:00 gives −16:00,
            // plus 24:00, which makes 8:00 from 22:00.
            var dlugoscNocy = nocne.Do - nocne.Od;
            if (dlugoscNocy < Time.Zero)
                dlugoscNocy += Time.Midnight;
            var nocka = new FromTime(nocne.Od, dlugoscNocy);

            return zmiana.IsIntersection(nocka);
        }

        /// <summary>
        /// Shows the plan day's definition, or the calendar day's when there is no plan. It returns
        /// null outside employment.
        /// </summary>
        public DefinicjaDnia GetDefinicja()
        {
            if (Zatrudiony())
            {
                return this.DzienKalendarzaBase.Definicja;
            }
            return null;
        }
        /// <summary>
        /// Changes the day definition after running the locks in order: day off for full-time
        /// staff, pending day-off request, then hourly absences and requests when configured,
        /// start-hour approval, the time lock, past days, and the Sunday, Saturday and holiday
        /// locks. A null value is ignored. After assignment, work days get their zones rebuilt and
        /// the change is passed to ZmienCzasPracy.
        /// </summary>
        public void SetDefinicja(DefinicjaDnia value)
        {
            if (value == null)
                return;

            var dp = DzienPlanu(true);

            if (BlokadaDzienWolny(value))
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) Dla pracownika pełnoetatowego nie można wyznaczyć  dnia wolnego jeśli nie zaplanowano pracy w sobotę, niedzielę lub święto.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) It is not allowed to plan additional day off for full time employee if there is no Saturday, Sunday or Public Holiday planned as working day.".Translate());
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika.".Translate());
                else
                    throw new Exception(
                        "Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.".Translate());
            }

            // The absence and request locks apply only when WeryfikacjaWnioskowNaDniuKalendarz is
            // set. This configuration is read fresh here rather than from Config.
            var grafikConfig = new TimeTrackinGrafikConfig(Pracownik.Session);
            if (grafikConfig.WeryfikacjaWnioskowNaDniuKalendarz)
            {
                if (BlokadaNieobecnosc())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {Data}. Należy zmienić plan lub pracownik musi anulować wnioski.".Translate());
                    else
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod})  Please be informed that employee submitted an absence in hours in day: {Data}. Please change work time schedule or Employee needs to cancell requests.".Translate());
                }

                if (BlokadaWnioski())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            "Dzień zablokowany do edycji z powodu złożonego wniosku przez pracownika (za wyjątkiem wniosku o całodniową nieobecność).".Translate());
                    else
                        throw new Exception("Day blocked for edition due to submitted hourly request by the employee (excluding all day absence request).");
                }
            }


            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            if (BlokadaPlanNiedziela(Pracownik, Data, value))
            {
                throw new Exception(
                    string.Format(Strings.Ver_PlanowanieNiedziela, Pracownik.NazwiskoImię, Pracownik.Kod, Data));
            }

            if (BlokadaPlanSobota(Pracownik, Data, value))
            {
                throw new Exception(
                    string.Format(Strings.Ver_PlanowanieSobota, Pracownik.NazwiskoImię, Pracownik.Kod, Data));
            }

            if (BlokadaPlanSwieto(Pracownik, Data, value))
            {
                throw new Exception(
                    string.Format(Strings.Ver_PlanowanieSwieto, Pracownik.NazwiskoImię, Pracownik.Kod, Data));
            }

            // Either generic work-day definition is swapped for the employee's own calendar
            // definition, so the plan day follows that calendar's hours.
            if (value.Nazwa == "Dzień pracy/Work day" || value.Nazwa == "Dzień pracy2/Work day")
            {
                if (value.Nazwa != Pracownik[Data].Etat.Kalendarz.DefinicjaDnia.Nazwa)
                    value = Pracownik[Data].Etat.Kalendarz.DefinicjaDnia;
            }

            dp.Definicja = value;

            if (dp.Definicja.Typ == TypDnia.Roboczy)
            {
                var gk = TimeTrackingModule.GetInstance(dp.Session).GrafikiKal.WgKalendarz[this.Pracownik[dp.Data].Etat.Kalendarz];

                // With LB enabled, the layout is rebuilt only when an LB zone is already on the
                // day, using its current start. Otherwise, or without LB, the single-PN layout
                // keeps the current start and length.
                if (gk != null && gk.CzyLb)
                {
                    var przerwa = dp.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB");
                    if (przerwa != null)
                        UstawDzien(ref dp, dp.Praca.OdGodziny, dp.Czas, przerwa.OdGodziny);
                }
                else
                {
                    UstawDzienNoLB(ref dp, dp.Praca.OdGodziny, dp.Czas);
                }
            }

            DzienPracyZamiena.ZmienCzasPracy(dp);
        }
        /// <summary>
        /// The definition is editable only inside employment.
        /// </summary>
        public bool ReadOnlyDefinicja()
        {
            return !Zatrudiony();
        }
        /// <summary>
        /// Builds the norm text for the settlement periods containing Okres.From and Okres.To,
        /// joined with " / ". Each norm counts the employee's daily norm times the employment
        /// fraction for every day on which the standard calendar has working time, clipped to the
        /// employment dates.
        /// </summary>
        public string GetNormaOkres()
        {
            var result = new List<string>();
            var BreakMonth = 0;

            foreach (var data in new[] { Okres.From, Okres.To })
            {
                // BreakMonth starts at 0, which no month has, so From always counts. To is skipped
                // when its month number equals From's. Only the month number is compared, so the
                // same month in different years gives one value.
                if (data.Month == BreakMonth)
                    continue;


                BreakMonth = data.Month;

                var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, data);

                var poczatekZatrudnienia = Pracownik[data].Etat.OkresZatrudnienia.From;
                var koniecZatrudnienia = Pracownik[data].Etat.OkresZatrudnienia.To;

                // When employment ended before the period starts, the call returns "0" for the
                // whole result, dropping any value already gathered for the first month.
                if (koniecZatrudnienia < okres.From && koniecZatrudnienia != Date.Empty)
                    return "0";

                // An empty employment start or end means no bound on that side, so the settlement
                // period edge is kept.
                Date dataOd = poczatekZatrudnienia > okres.From && poczatekZatrudnienia != Date.Empty
                    ? poczatekZatrudnienia
                    : okres.From;
                Date dataDo = koniecZatrudnienia < okres.To && koniecZatrudnienia != Date.Empty
                    ? koniecZatrudnienia
                    : okres.To;

                // An empty clipped range returns "0:00" for the whole call.
                if (dataOd > dataDo)
                    return "0:00";

                var okresDoObliczenia = new FromTo(dataOd, dataDo);

                // Working days are counted from the standard calendar, not the employee's own. The
                // employee's calendar only supplies the daily norm.
                var kalendarzParter = new KalkulatorKalendarza(KalendModule.GetInstance(Pracownik).Kalendarze.Standard);
                kalendarzParter.LoadOkres(okresDoObliczenia);

                Time Norm = Time.Empty;

                foreach (Date d in okresDoObliczenia)
                {
                    var pracHist = Pracownik[d];
                    var wymiar = pracHist.Etat.Zaszeregowanie.Wymiar.Value;
                    var normaDobowa = pracHist.Etat.Kalendarz.NormaDobowa;
                    if (kalendarzParter[d].Czas != Time.Zero)
                    {
                        // Example: 20 standard working days with a norm of 8:00 and a 1/2 fraction
                        // add up to 80:00.
                        Norm += normaDobowa * wymiar;
                    }
                }
                result.Add(Norm.ToString());
            }
            return string.Join(" / ", result);
        }
        /// <summary>
        /// For each distinct month among Okres.From and To, asks a plan calculator for the norm
        /// over the employment periods inside the settlement period, and joins the times with " /
        /// ".
        /// </summary>
        public string GetPracaOkres()
        {
            var result = new List<string>();
            var BreakMonth = 0;

            foreach (var data in new[] { Okres.From, Okres.To })
            {
                if (data.Month == BreakMonth)
                    continue;

                BreakMonth = data.Month;

                var kalkulatorPlanu = new KalkulatorPlanu(Pracownik);
                var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, data);
                var zatrudnienie = OkresZatrudnienia(okres);
                var norma = kalkulatorPlanu.Norma(zatrudnienie);
                result.Add(norma.Czas.ToString());
            }
            return string.Join(" / ", result);
        }
        /// <summary>
        /// Returns the last employment stretch inside the settlement period that contains the given
        /// date. An empty date, an empty period or no employment in it gives FromTo.Empty.
        /// </summary>
        private FromTo OkresRozliczeniowy(Date data)
        {
            if (data == Date.Empty)
                return FromTo.Empty;

            var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, data);

            if (okres == FromTo.Empty)
                return FromTo.Empty;

            var okresZatrudnienia = OkresZatrudnienia(okres);

            if (okresZatrudnienia == Periods.Empty)
                return FromTo.Empty;

            return okresZatrudnienia[okresZatrudnienia.Count - 1];
        }
        /// <summary>
        /// Collects the effective employment periods of every history row that overlaps okres,
        /// flattens them into non-overlapping periods and intersects them with okres. Example: two
        /// history rows with back-to-back contracts give one continuous period clipped to okres.
        /// </summary>
        private Periods OkresZatrudnienia(FromTo okres)
        {
            var okresyHist = Periods.Empty;
            var visibleHist = Pracownik.Historia.GetIntersectedRows(okres);
            foreach (PracHistoria hist in visibleHist)
            {
                okresyHist += hist.Etat.EfektywnyOkres;
            }
            return okresyHist.ToFlat() * okres;
        }
        /// <summary>
        /// Start of the shown day, but only when the day has zones; a day without zones shows an
        /// empty start.
        /// </summary>
        public Time GetOdGodizny()
        {
            if (!Zatrudiony())
                return Time.Empty;


            if (this.DzienKalendarzaBase != null)
            {
                if (this.DzienKalendarzaBase.Strefy.Any())
                    return this.DzienKalendarzaBase.OdGodziny;
                else
                    return Time.Empty;
            }
            else
                return Time.Empty;
        }
        /// <summary>
        /// Moves the day's start time. After the locks, it silently ignores values above 48:00,
        /// empty or negative values, and starts that would collide with the duty zone. Then it
        /// shifts the earliest PN or LB zone, closes gaps between the following zones, rebuilds the
        /// layout, caps WejścieDo, checks the widełki range and passes the day on.
        /// </summary>
        public void SetOdGodziny(Time value)
        {
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika.".Translate());
                else
                    throw new Exception(
                        "Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.".Translate());
            }

            var grafikConfig = new TimeTrackinGrafikConfig(Pracownik.Session);
            if (grafikConfig.WeryfikacjaWnioskowNaDniuKalendarz)
            {
                if (BlokadaNieobecnosc())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {Data}. Należy zmienić plan lub pracownik musi anulować wnioski.".Translate());
                    else
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod})  Please be informed that employee submitted an absence in hours in day: {Data}. Please change work time schedule or Employee needs to cancell requests.".Translate());
                }

                if (BlokadaWnioski())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            "Dzień zablokowany do edycji z powodu złożonego wniosku przez pracownika (za wyjątkiem wniosku o całodniową nieobecność).".Translate());
                    else
                        throw new Exception("Day blocked for edition due to submitted hourly request by the employee (excluding all day absence request).");
                }
            }

            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            if (value > new Time(48, 00))
                return;

            if (value == Time.Empty || value < Time.Zero)
                return;


            // A start inside the duty range is ignored. Example: duty 16:00 for 2:00 ignores
            // 17:00.
            if ((GetDyzurOd() <= value) && ((GetDyzurOd() + GetDyzurGodz()) > value))
                return;

            // A start before the duty is ignored when work plus LB would reach into the duty.
            // Example: duty 16:00 with length 8:00 and LB 0:30 rejects 8:00 (ending 16:30) but
            // accepts 7:00 (ending 15:30).
            if ((GetDyzurOd() > value) && (GetDyzurOd() < (value + GetCzas() + GetPrzerwa())))
                return;

            var dp = DzienPlanu(true);

            // The night lock uses the new start with the plan day's current length.
            if (BlokadaPlanNocne(value, dp.Czas))
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception($"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Planowanie pracy w porze nocnej nie jest możliwe {Data}");
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to plan work at night {Data}");
            }

            var strefy = new[] { "PN", "LB" };

            // The zone moved is the PN or LB zone with the earliest start among PN and LB zones
            // only; duty zones are not moved.
            var strefa = dp.Strefy.FirstOrDefault(x =>
                strefy.Contains(x.Definicja.Kod) && x.OdGodziny == dp.Strefy.Where(y => strefy.Contains(y.Definicja.Kod)).Min(y => y.OdGodziny));

            if (strefa != null)
                strefa.Praca.OdGodziny = value;

            StrefaKalendarza last = null;

            // Walks PN and LB zones in their stored order, not sorted by start. Each zone whose
            // start does not match the previous zone's end is moved to that end, unless its start
            // is read-only.
            foreach (StrefaKalendarza s in dp.Strefy.Where(x => strefy.Contains(x.Definicja.Kod)))
            {
                if (last == null)
                    last = s;
                else
                {
                    if (last.Praca.DoGodziny != s.OdGodziny && !s.Praca.IsReadOnlyOdGodziny())
                    {
                        s.Praca.OdGodziny = last.Praca.DoGodziny;
                    }
                    last = s;
                }
            }

            // The LB start passed on is the existing LB start, or the middle of the day computed
            // after the shift above. UstawDzien then keeps or re-centres it by its range rule.
            var czyTylkoPn = dp.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB")?.OdGodziny ?? dp.OdGodziny + dp.Czas / 2;

            var gk = TimeTrackingModule.GetInstance(dp.Session).GrafikiKal.WgKalendarz[this.Pracownik[dp.Data].Etat.Kalendarz];

            if (gk != null && gk.CzyLb)
                UstawDzien(ref dp, value, dp.Czas, czyTylkoPn);
            else
            {
                UstawDzienNoLB(ref dp, value, dp.Czas);
            }

            // A latest start beyond the definition's WejścieDo is pulled back to it, unless that
            // field is read-only on the plan day.
            if (dp.WejścieDo > dp.Definicja.WejścieDo && !dp.IsReadOnlyWejścieDo())
                dp.WejścieDo = dp.Definicja.WejścieDo;

            SprawdzOdDo(dp, value, dp.WejścieDo);

            DzienPracyZamiena.ZmienCzasPracy(dp);
        }
        /// <summary>
        /// The start is locked outside employment, on free days and holidays, and for zadaniowiec
        /// calendars.
        /// </summary>
        public bool ReadOnlyOdGodziny(DefinicjaDnia definicja)
        {
            return (!Zatrudiony() || definicja.Typ == TypDnia.Wolny || definicja.Typ == TypDnia.Swieto || this.Zadaniowiec());
        }
        /// <summary>
        /// Latest allowed start, shown only with widełki enabled. A day with a fixed start shows
        /// its start time, and a flexible day shows WejścieDo.
        /// </summary>
        public Time GetOdMaxGodziny()
        {
            if (!Zatrudiony())
                return Time.Empty;
            if (this.GrafikKalendarz == null)
                return Time.Empty;

            if (!this.GrafikKalendarz.CzyWidelki)
                return Time.Empty;

            if (this.DzienKalendarzaBase == null)
                return Time.Empty;

            if (!this.DzienKalendarzaBase.RuchomyCzasPracy)
                return this.DzienKalendarzaBase.OdGodziny;
            else
                return this.DzienKalendarzaBase.WejścieDo;
        }
        /// <summary>
        /// Sets the latest start. On a flexible day WejścieDo takes the value. The method then
        /// returns when the value exceeds WejścieDo, otherwise it rebuilds the zones with the
        /// current start and length and checks the widełki range against the value.
        /// </summary>
        public void SetOdMaxGodziny(Time value)
        {
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika.".Translate());
                else
                    throw new Exception(
                        "Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.".Translate());
            }

            var grafikConfig = new TimeTrackinGrafikConfig(Pracownik.Session);
            if (grafikConfig.WeryfikacjaWnioskowNaDniuKalendarz)
            {
                if (BlokadaNieobecnosc())
                {
                    if (CoreTools.CulturePL.Equals(this.LanCultures))
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {Data}. Należy zmienić plan lub pracownik musi anulować wnioski.".Translate());
                    else
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod})  Please be informed that employee submitted an absence in hours in day: {Data}. Please change work time schedule or Employee needs to cancell requests.".Translate());
                }

                if (BlokadaWnioski())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            "Dzień zablokowany do edycji z powodu złożonego wniosku przez pracownika (za wyjątkiem wniosku o całodniową nieobecność).".Translate());
                    else
                        throw new Exception("Day blocked for edition due to submitted hourly request by the employee (excluding all day absence request).");
                }
            }


            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            // Values above 48:00, empty or negative values are ignored without an error.
            if (value > new Time(48, 00))
                return;

            if (value == Time.Empty || value < Time.Zero)
                return;

            var dp = DzienPlanu(true);

            if (dp.RuchomyCzasPracy)
            {
                dp.WejścieDo = value;
            }

            // On a flexible day WejścieDo was just set to the value, so this only returns for
            // non-flexible days whose WejścieDo is below the value.
            if (value > dp.WejścieDo)
                return;

            var gk = TimeTrackingModule.GetInstance(dp.Session).GrafikiKal.WgKalendarz[this.Pracownik[dp.Data].Etat.Kalendarz];

            if (gk != null && gk.CzyLb)
            {
                var strefa = dp.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB");
                var czyTylkoPn = strefa?.OdGodziny ?? dp.OdGodziny + dp.Czas / 2;
                UstawDzien(ref dp, dp.OdGodziny, dp.Czas, czyTylkoPn);
            }
            else
            {
                UstawDzienNoLB(ref dp, dp.OdGodziny, dp.Czas);
            }

            this.SprawdzOdDo(dp, dp.OdGodziny, value);
        }
        /// <summary>
        /// Editable only with settings that enable widełki, on a flexible-hours calendar, inside
        /// employment, on a non-free non-holiday day, and without the zadaniowiec lock.
        /// </summary>
        public bool ReadOnlyOdMaxGodziny(DefinicjaDnia definicja)
        {
            if (this.GrafikKalendarz == null)
                return true;

            if (!this.GrafikKalendarz.CzyWidelki)
                return true;

            return (!this.Pracownik[Data].Etat.Kalendarz.RuchomyCzasPracy || !Zatrudiony() || definicja.Typ == TypDnia.Wolny || definicja.Typ == TypDnia.Swieto || this.Zadaniowiec());
        }
        /// <summary>
        /// Work length of the shown day: the sum of all zones except LB and duty zones. When the
        /// calendar scales by employment fraction, the sum is multiplied by it. Example: 8:00 at a
        /// 1/2 fraction shows 4:00.
        /// </summary>
        public Time GetCzas()
        {
            if (!Zatrudiony())
                return Time.Empty;

            if (this.DzienKalendarzaBase == null)
                return Time.Empty;

            Time czas = Time.Empty;

            foreach (var dzien in this.DzienKalendarzaBase.Strefy)
            {
                if (dzien.Definicja.Kod != "LB" && dzien.Definicja.Kod != "D")
                    czas += (dzien.Czas);
            }

            if (czas == Time.Empty)
                return czas;

            if (this.DzienKalendarzaBase.Kalendarz.UwzglWymiarEtatu)
            {
                return czas * (double)Pracownik[this.DzienKalendarzaBase.Data].Etat.Zaszeregowanie.Wymiar;
            }

            return czas;
        }
        /// <summary>
        /// Changes the day's work length. The lock order differs from the other setters: hourly
        /// absences and requests are checked before the day-off request lock. Empty or negative
        /// lengths are ignored, and the night lock is checked with the current start and the new
        /// length.
        /// </summary>
        public void SetCzas(Time value)
        {
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            var grafikConfig = new TimeTrackinGrafikConfig(Pracownik.Session);
            if (grafikConfig.WeryfikacjaWnioskowNaDniuKalendarz)
            {

                if (BlokadaNieobecnosc())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {Data}. Należy zmienić plan lub pracownik musi anulować wnioski.".Translate());
                    else
                        throw new Exception(
                            $"{Pracownik.ImięNazwisko} ({Pracownik.Kod})  Please be informed that employee submitted an absence in hours in day: {Data}. Please change work time schedule or Employee needs to cancell requests.".Translate());
                }

                if (BlokadaWnioski())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            "Dzień zablokowany do edycji z powodu złożonego wniosku przez pracownika (za wyjątkiem wniosku o całodniową nieobecność).".Translate());
                    else
                        throw new Exception("Day blocked for edition due to submitted hourly request by the employee (excluding all day absence request).");
                }
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika.".Translate());
                else
                    throw new Exception(
                        "Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.".Translate());
            }

            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            if (value == Time.Empty || value < Time.Zero)
                return;

            var dp = DzienPlanu(true);

            if (BlokadaPlanNocne(dp.OdGodziny, value))
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception($"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Planowanie pracy w porze nocnej nie jest możliwe {Data}".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to plan work at night {Data}".Translate());
            }

            var gk = TimeTrackingModule.GetInstance(dp.Session).GrafikiKal.WgKalendarz[this.Pracownik[dp.Data].Etat.Kalendarz];

            if (gk != null && gk.CzyLb)
            {
                var strefa = dp.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB");
                // When the day has no LB zone, the preferred LB start is the middle of the old
                // length, taken before the new length is applied.
                var czyTylkoPn = strefa?.OdGodziny ?? dp.OdGodziny + dp.Czas / 2;
                UstawDzien(ref dp, dp.OdGodziny, value, czyTylkoPn);
            }
            else
            {
                UstawDzienNoLB(ref dp, dp.OdGodziny, value);
            }

            DzienPracyZamiena.ZmienCzasPracy(dp);
        }
        /// <summary>
        /// End of the shown day. On calendars that scale by employment fraction, the end is the
        /// start plus the scaled length of non-LB, non-duty zones. With no such zones or a zero
        /// fraction, it stays 0:00. Other calendars read the day's DoGodziny directly.
        /// </summary>
        public Time GetDoGodziny()
        {
            if (!Zatrudiony())
                return Time.Empty;

            Time czas = Time.Zero;

            if (this.DzienKalendarzaBase.Kalendarz.UwzglWymiarEtatu)
            {
                var czasBezLB = Time.Empty;

                foreach (var dzien in this.DzienKalendarzaBase.Strefy)
                {
                    if (dzien.Definicja.Kod != "LB" && dzien.Definicja.Kod != "D")
                        czasBezLB += (dzien.Czas);
                }

                if (czasBezLB != Time.Empty)
                {
                    if (Pracownik[this.DzienKalendarzaBase.Data].Etat.Zaszeregowanie.Wymiar.Value != 0)
                    {
                        czasBezLB *= (double)Pracownik[this.DzienKalendarzaBase.Data].Etat.Zaszeregowanie.Wymiar;
                        czas = this.GetOdGodizny() + czasBezLB;
                    }
                }
            }
            else
            {
                czas = (this.DzienKalendarzaBase != null) ? this.DzienKalendarzaBase.Praca.DoGodziny : Time.Zero;
            }

            // Ends past midnight wrap back into the day. Example: 26:30 shows 2:30, while exactly
            // 24:00 is kept.
            if (czas > new Time(24, 00))
                czas -= Time.Midnight;


            return czas;
        }
        /// <summary>
        /// The end field uses the same locking rule as the start field.
        /// </summary>
        public bool ReadOnlyDoGodziny(DefinicjaDnia definicja)
        {
            return (!Zatrudiony() || definicja.Typ == TypDnia.Wolny || definicja.Typ == TypDnia.Swieto || this.Zadaniowiec());
        }
        /// <summary>
        /// Length of the first LB zone on the shown day, or empty when there is none.
        /// </summary>
        public Time GetPrzerwa()
        {
            if (!Zatrudiony())
                return Time.Empty;

            if (this.DzienKalendarzaBase == null)
                return Time.Empty;

            foreach (var dzien in this.DzienKalendarzaBase.Strefy)
            {
                if (dzien.Definicja.Kod == "LB")
                {
                    return dzien.Czas;
                }
            }
            return Time.Empty;
        }
        /// <summary>
        /// LB length is not editable here: the setter ignores its input and ReadOnlyPrzerwa reports
        /// the field as locked.
        /// </summary>
        public void SetPrzerwa(Time value)
        {
            return;
        }
        public bool ReadOnlyPrzerwa()
        {
            return true;
        }
        /// <summary>
        /// Start of the first LB zone on the shown day, or empty when there is none.
        /// </summary>
        public Time GetPrzerwaOd()
        {
            if (!Zatrudiony())
                return Time.Empty;

            if (this.DzienKalendarzaBase == null)
                return Time.Empty;

            foreach (var dzien in this.DzienKalendarzaBase.Strefy)
            {
                if (dzien.Definicja.Kod == "LB")
                {
                    return dzien.OdGodziny;
                }
            }
            return Time.Empty;
        }
        /// <summary>
        /// Moves the LB zone by passing the value to UstawDzien with the current start and length.
        /// An existing LB zone keeps the value only inside the range that rule allows; otherwise it
        /// is re-centred. Without LB support the day is only re-laid as one PN zone.
        /// </summary>
        public void SetPrzerwaOd(Time value)
        {
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            var grafikConfig = new TimeTrackinGrafikConfig(Pracownik.Session);
            if (grafikConfig.WeryfikacjaWnioskowNaDniuKalendarz)
            {
                if (BlokadaNieobecnosc())
                {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.ImięNazwisko} ({Pracownik.Kod}) Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {Data}. Należy zmienić plan lub pracownik musi anulować wnioski.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.ImięNazwisko} ({Pracownik.Kod})  Please be informed that employee submitted an absence in hours in day: {Data}. Please change work time schedule or Employee needs to cancell requests.".Translate());
                }

                if (BlokadaWnioski())
                {
                    if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                        throw new Exception(
                            "Dzień zablokowany do edycji z powodu złożonego wniosku przez pracownika (za wyjątkiem wniosku o całodniową nieobecność).".Translate());
                    else
                        throw new Exception("Day blocked for edition due to submitted hourly request by the employee (excluding all day absence request).".Translate());
                }
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika.".Translate());
                else
                    throw new Exception(
                        "Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.".Translate());
            }

            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            if (value == Time.Empty || value < Time.Zero)
                return;

            var dp = DzienPlanu(true);

            var gk = TimeTrackingModule.GetInstance(dp.Session).GrafikiKal.WgKalendarz[this.Pracownik[dp.Data].Etat.Kalendarz];

            if (gk != null && gk.CzyLb)
                UstawDzien(ref dp, dp.OdGodziny, dp.Czas, value);
            else
            {
                UstawDzienNoLB(ref dp, dp.OdGodziny, dp.Czas);
            }

            DzienPracyZamiena.ZmienCzasPracy(dp);
        }
        /// <summary>
        /// The LB start is editable only when the settings row exists, allows LB and has no
        /// zadaniowiec lock, and only inside employment.
        /// </summary>
        public bool ReadOnlyPrzerwaOd()
        {
            var gk = TimeTrackingModule.GetInstance(Pracownik.Session).GrafikiKal.WgKalendarz[this.Pracownik[Data].Etat.Kalendarz];
            return (!Zatrudiony() || gk == null || !gk.CzyLb || gk.BlokadaZadaniowiec);
        }
        /// <summary>
        /// The duty start is stored in the duty zone's "Od godziny" feature, not in the zone's work
        /// start.
        /// </summary>
        public Time GetDyzurOd()
        {
            if (!Zatrudiony())
                return Time.Empty;

            if (this.DzienKalendarzaBase == null)
                return Time.Empty;

            foreach (var dzien in this.DzienKalendarzaBase.Strefy)
            {
                if (dzien.Definicja.Kod == "D")
                {
                    return dzien.Features.GetTime("Od godziny");
                }
            }
            return Time.Empty;
        }
        /// <summary>
        /// Sets or clears the duty start. A value that would overlap the work start is turned into
        /// empty, and an empty or negative value deletes the duty zone. Otherwise the last duty
        /// zone found is updated, or a new one is created with a fixed initial length and the Dom
        /// place.
        /// </summary>
        public void SetDyzurOd(Time value, Time strefa1Do)
        {
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CoreTools.CulturePL.Equals(this.LanCultures))
                    throw new Exception(
                        "Została ustawiona blokada która nie pozwala na edycję dnia".Translate());
                else
                    throw new Exception(
                        "It sets lock which does not allow you to edit the day".Translate());
            }

            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            if (value > new Time(48, 00))
                return;

            // Clears the duty when it starts at or before the work start and runs into it.
            // Example: work 8:00, duty length 2:00, value 7:00 ends 9:00 and is cleared. A value
            // after the start but before strefa1Do is also cleared.
            if ((GetOdGodizny() >= value) && ((value + GetDyzurGodz()) > GetOdGodizny()))
            {
                value = Time.Empty;
            }
            else if (GetOdGodizny() < value && value < strefa1Do)
            {
                value = Time.Empty;
            }


            var dp = DzienPlanu(true);

            StrefaKalendarza dzien = null;

            if (value == Time.Empty || value < Time.Zero)
            {
                // The loop keeps the last duty zone found, so only that one is deleted if the day
                // holds several.
                foreach (var dzienD in dp.Strefy)
                {
                    if (dzienD.Definicja.Kod == "D")
                        dzien = dzienD;
                }

                dzien?.Delete();

                return;
            }
            else
            {
                foreach (var dzienD in dp.Strefy)
                {
                    if (dzienD.Definicja.Kod == "D")
                        dzien = dzienD;
                }
                if (dzien == null)
                {
                    dzien = new StrefaKalendarza(dp);
                    KalendModule.GetInstance(dp.Session).StrefyKalandarza.AddRow(dzien);
                    dzien.Definicja = KalendModule.GetInstance(dp.Session).DefinicjeStref.WgKodu["D"].CreateView().GetFirst();
                    dzien.Praca.Czas = new Time(60);
                    // The place feature is only filled when empty, so an existing place chosen by
                    // the user is kept.
                    if (dzien.Features.GetString("Miejsce dyżuru") == "")
                        dzien.Features["Miejsce dyżuru"] = MiejsceDyzuru.Dom.ToString();
                }

                dzien.Features["Od godziny"] = value;
                if (dzien.Features.GetString("Miejsce dyżuru") == "")
                    dzien.Features["Miejsce dyżuru"] = MiejsceDyzuru.Dom.ToString();
            }
        }
        /// <summary>
        /// Duty fields are editable only when the settings row enables duty and the employee is
        /// employed on Data.
        /// </summary>
        public bool ReadOnlyDyzurOd()
        {
            if (this.GrafikKalendarz == null)
                return true;

            if (!this.GrafikKalendarz.CzyDuty)
                return true;

            if (!Zatrudiony())
                return true;

            return false;
        }
        /// <summary>
        /// Length of the first duty zone on the shown day, or empty when there is none.
        /// </summary>
        public Time GetDyzurGodz()
        {
            if (!Zatrudiony())
                return Time.Empty;

            if (this.DzienKalendarzaBase == null)
                return Time.Empty;

            foreach (var dzien in this.DzienKalendarzaBase.Strefy)
            {
                if (dzien.Definicja.Kod == "D")
                {
                    return dzien.Czas;
                }
            }
            return Time.Empty;
        }
        /// <summary>
        /// Sets or clears the duty length. Free days and holidays ignore lengths over 13:00, and
        /// other days ignore lengths over 5:00. A duty that would run into the work start is
        /// cleared, and an empty or negative value deletes the duty zone.
        /// </summary>
        public void SetDyzurGodz(Time value)
        {
            if (Blokada())
            {
                throw new Exception(
                    BlokadaKomunikat());
            }

            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }

            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Została ustawiona blokada która nie pozwala na edycję dnia".Translate());
                else
                    throw new Exception(
                        "It sets lock which does not allow you to edit the day".Translate());
            }

            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            // The day type comes from a fresh plan calculator, so it reflects the plan day when
            // one exists.
            KalkulatorPlanu kalk = new KalkulatorPlanu(Pracownik);
            TypDnia typ = kalk[Data].Definicja.Typ;

            if (typ == TypDnia.Wolny || typ == TypDnia.Swieto)
            {
                if (value > new Time(13, 00))
                    return;
            }
            else
            {
                if (value > new Time(05, 00))
                    return;
            }

            // Example: duty start 6:00 and work start 8:00. A length of 3:00 ends at 9:00, past
            // 8:00, so the duty is removed; 2:00 is kept.
            if ((GetDyzurOd() <= GetOdGodizny()) && ((GetDyzurOd() + value) > GetOdGodizny()))
            {
                value = Time.Empty;
            }

            var dp = DzienPlanu(true);

            StrefaKalendarza dzien = null;
            var czasCalosci = Time.Empty;

            if (value == Time.Empty || value < Time.Zero)
            {
                foreach (var dzienD in dp.Strefy)
                {
                    if (dzienD.Definicja.Kod == "D")
                        dzien = dzienD;
                }

                dzien?.Delete();


                return;
            }
            else
            {
                // czasCalosci ends up as the length of the last non-duty zone visited. It only
                // seeds a newly created duty zone before the value overwrites its length.
                foreach (var dzienD in dp.Strefy)
                {
                    if (dzienD.Definicja.Kod == "D")
                        dzien = dzienD;
                    else czasCalosci = dzienD.Czas;
                }
                if (dzien == null)
                {
                    dzien = new StrefaKalendarza(dp);
                    KalendModule.GetInstance(dp.Session).StrefyKalandarza.AddRow(dzien);
                    dzien.Definicja = KalendModule.GetInstance(dp.Session).DefinicjeStref.WgKodu["D"].CreateView().GetFirst();
                    dzien.Praca.Czas = czasCalosci;
                    if (dzien.Features.GetString("Miejsce dyżuru") == "")
                        dzien.Features["Miejsce dyżuru"] = MiejsceDyzuru.Dom.ToString();
                }

                dzien.Praca.Czas = value;
                if (dzien.Features.GetString("Miejsce dyżuru") == "")
                    dzien.Features["Miejsce dyżuru"] = MiejsceDyzuru.Dom.ToString();
            }
        }
        public bool ReadOnlyDyzurGodz()
        {
            if (this.GrafikKalendarz == null)
                return true;

            if (!this.GrafikKalendarz.CzyDuty)
                return true;

            if (!Zatrudiony())
                return true;

            return false;
        }
        /// <summary>
        /// Maps the first duty zone's stored place text to the enum. No duty zone, or no
        /// employment, gives Brak.
        /// </summary>
        public MiejsceDyzuru GetMiejsceDyzuru()
        {
            if (!Zatrudiony())
                return MiejsceDyzuru.Brak;

            if (this.DzienKalendarzaBase == null)
                return MiejsceDyzuru.Brak;

            foreach (StrefaKalendarza dzien in this.DzienKalendarzaBase.Strefy)
            {
                if (dzien.Definicja.Kod == "D")
                {
                    // Stored place text is mapped back: "Office" or the member name to Dom, "Other"
                    // or the member name to Inny; anything else, including empty, reads as Brak.
                    switch (dzien.Features.GetString("Miejsce dyżuru"))
                    {
                        case "Office":
                        case nameof(MiejsceDyzuru.Dom):
                            return MiejsceDyzuru.Dom;
                        case "Other":
                        case nameof(MiejsceDyzuru.Inny):
                            return MiejsceDyzuru.Inny;
                        default:
                            return MiejsceDyzuru.Brak;
                    }
                }
            }
            return MiejsceDyzuru.Brak;
        }
        /// <summary>
        /// Stores the chosen place as its enum member name on the last duty zone. If the day has no
        /// duty zone, one is created without a length or duty start.
        /// </summary>
        public void SetMiejsceDyzuru(MiejsceDyzuru value)
        {
            if (Blokada())
            {
                // Only here is the time-lock message passed through CoreTools.Translate.
                throw new Exception(CoreTools.Translate(BlokadaKomunikat()));
            }
            if (BlokadaDzienWstecz())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ".Translate());
            }
            if (BlokadaWniosekDzienWolny())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        "Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika.".Translate());
                else
                    throw new Exception(
                        "Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.".Translate());
            }

            if (BlokadaSh())
            {
                if (CultureInfo.Equals(GetJezykKierownika(Pracownik), CoreTools.CulturePL))
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy.".Translate());
                else
                    throw new Exception(
                        $"{Pracownik.NazwiskoImię} ({Pracownik.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process".Translate());
            }

            var dp = DzienPlanu(true);
            StrefaKalendarza dzien = null;
            foreach (var dzienD in dp.Strefy)
            {
                if (dzienD.Definicja.Kod == "D")
                    dzien = dzienD;
            }
            if (dzien == null)
            {
                dzien = new StrefaKalendarza(dp);
                KalendModule.GetInstance(dp.Session).StrefyKalandarza.AddRow(dzien);
                dzien.Definicja = KalendModule.GetInstance(dp.Session).DefinicjeStref.WgKodu["D"].CreateView().GetFirst();
                dzien.Features["Miejsce dyżuru"] = value.ToString();
            }
            dzien.Features["Miejsce dyżuru"] = value.ToString();
        }
        /// <summary>
        /// Same rule as the other duty fields: settings with duty enabled and employment on Data.
        /// </summary>
        public bool ReadOnlyMiejsceDyzuru()
        {
            if (this.GrafikKalendarz == null)
                return true;

            if (!this.GrafikKalendarz.CzyDuty)
                return true;

            if (!Zatrudiony())
                return true;

            return false;
        }


        /// <summary>
        /// Non-throwing form of the widełki check for ZmienPlan: true means the start is out of
        /// range. The settings are looked up through the module of the session's web-user host
        /// employee. A missing row or disabled widełki passes.
        /// </summary>
        public static bool SprawdzOdDo(DefinicjaDnia definicja, Time odGodziny, Time odMaxGodziny, PracHistoria pracHistoria)
        {
            bool result = false;

            var session = definicja.Session;
            var pracownik = session.Login.WebUserInstance.Host as Pracownik;
            var tt = TimeTrackingModule.GetInstance(pracownik);
            var gk = tt.GrafikiKal.WgKalendarz[pracHistoria.Etat.Kalendarz];
            if (gk == null || !gk.CzyWidelki)
                return false;

            // A latest start below the start is raised to it. Example: range 7:00–9:00. Start 8:00
            // with latest 7:30 becomes 8:00 and passes, while start 9:30 lifts the latest start to
            // 9:30 and fails.
            if (odGodziny > odMaxGodziny)
                odMaxGodziny = odGodziny;

            if (odGodziny < definicja.Praca.OdGodziny)
                result = true;
            else if (odGodziny > definicja.WejścieDo && odMaxGodziny < definicja.Praca.OdGodziny)
                result = true;
            else if (odMaxGodziny > definicja.WejścieDo)
                result = true;

            return result;
        }

        /// <summary>
        /// Static form of the day-off rule: the named day-off definition, not a Saturday, a 1/1
        /// fraction and a non-shift calendar.
        /// </summary>
        private static bool BlokadaDzienWolny(DefinicjaDnia dzien, Pracownik prac, Date data)
        {
            if (dzien.Nazwa == "Dzień wolny/Day off" && data.DayOfWeek != DayOfWeek.Saturday && prac[data].Etat.Wymiar == new Fraction(1, 1) && prac[data].Etat.Kalendarz.SystemCzasuPracy != Kalendarz.SystemyCzasuPracy.Zmianowy)
                return true;

            return false;
        }
        #endregion
        #endregion

        #endregion
        #region Methods for Grafiki Pracy
        /// <summary>
        /// Applies one set of plan values to every selected employee and every day of the context's
        /// period. Filtered days are skipped, every lock is checked and its message collected, and
        /// only days without messages are written: the plan day is created or updated, its zones
        /// are laid out, and the duty zone and WejścieDo are set. All collected messages are thrown
        /// together before CommitUI.
        /// </summary>
        public static void ZmienPlan(IEnumerable<Pracownik> pracownicy, Context context, CultureInfo lanCultures, bool wszystkie, bool pomin, bool pn, bool wt, bool sr, bool cz, bool pt, bool so, bool nd, DefinicjaDnia definicjaDnia, Time odPraca, Time odMaxPraca, Time czas, Time przerwaOd, Time przerwa, Time odDyzur, Time czasDyzur, MiejsceDyzuru miejsceDyzuru)
        {
            // The period comes from the context, not from a parameter, so callers must place a
            // FromTo in the context.
            var okres = (FromTo)context[typeof(FromTo)];
            var definicjaDniaWejscie = definicjaDnia;

            var kalend = KalendModule.GetInstance(context);

            TimeTrackinGrafikConfig timeTrackinGrafikConfig = new TimeTrackinGrafikConfig(context.Session);

            var tt = TimeTrackingModule.GetInstance(context.Session);

            // All edits run inside the transaction opened by Logout(true). CommitUI is only
            // reached when no day was refused.
            using (var t = context.Session.Logout(true))
            {
                var ss = new StringBuilder();

                foreach (var prac in pracownicy)
                {
                    var sb = new StringBuilder();
                    // The employee is re-read through the context's session, and writes go through
                    // that row. Calendar and settings lookups still use the passed-in object.
                    var pracownik = (Pracownik)context.Session[prac];

                    var kalkulatorPlanu = new KalkulatorPlanu(pracownik);
                    kalkulatorPlanu.LoadOkres(okres);

                    foreach (var d in okres)
                    {
                        GrafikKalendarz gk = tt.GrafikiKal.WgKalendarz[prac[d].Etat.Kalendarz];

                        // True means the day does not match the chosen weekdays or is a free day
                        // being skipped, so nothing is checked or written for it.
                        if (SprawdzParametryDni(wszystkie, pomin, pn, wt, sr, cz, pt, so, nd, kalkulatorPlanu, d))
                            continue;

                        // definicjaDnia is restored to the value passed in for every day, then a
                        // generic work day is swapped for this employee's calendar definition.
                        definicjaDnia = definicjaDniaWejscie;
                        if (definicjaDnia.Nazwa == "Dzień pracy/Work day" || definicjaDnia.Nazwa == "Dzień pracy2/Work day")
                        {
                            if (definicjaDnia.Nazwa != prac[d].Etat.Kalendarz.DefinicjaDnia.Nazwa)
                                definicjaDnia = prac[d].Etat.Kalendarz.DefinicjaDnia;
                        }

                        if (BlokadaDzienWolny(definicjaDnia, pracownik, d))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                ? $"{prac.ImięNazwisko} ({prac.Kod}) Dla pracownika pełnoetatowego nie można wyznaczyć  dnia wolnego jeśli nie zaplanowano pracy w sobotę, niedzielę lub święto."
                                : $"{prac.ImięNazwisko} ({prac.Kod}) It is not allowed to plan additional day off for full time employee if there is no Saturday, Sunday or Public Holiday planned as working day.");
                        }

                        // The time lock here always reports the previous-months text, whatever
                        // lock mode is configured.
                        if (Blokada(context, d))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                ? $"{prac.NazwiskoImię} ({prac.Kod}) Nie można zaplanować pracy dla miesięcy poprzednich"
                                : $"{prac.NazwiskoImię} ({prac.Kod}) It is not allowed to plan work for previous months");
                        }

                        if (BlokadaDzienWstecz(context, d))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                ? $"{prac.NazwiskoImię} ({prac.Kod}) Nie można zaplanować pracy na dni wcześniejsze niż aktualna data."
                                : $"{prac.NazwiskoImię} ({prac.Kod}) It is not allowed to plan work in the past comparing to the day when the modification is made ");
                        }

                        if (timeTrackinGrafikConfig.WeryfikacjaWnioskowNaDniuKalendarz)
                        {
                            if (BlokadaNieobecnosc(pracownik, d))
                            {
                                sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                    ? $"{prac.ImięNazwisko} ({prac.Kod}) Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {d}. Należy zmienić plan lub pracownik musi anulować wnioski."
                                    : $"{pracownik.ImięNazwisko} ({pracownik.Kod})  Please be informed that employee submitted an absence in hours in day: {d}. Please change work time schedule or Employee needs to cancell requests.");
                            }

                            if (BlokadaWnioski(pracownik, d))
                            {
                                sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                    ? $"{pracownik.ImięNazwisko} ({pracownik.Kod}) Dzień zablokowany do edycji z powodu złożonego wniosku przez pracownika(za wyjątkiem wniosku o całodniową nieobecność)."
                                    : $"{pracownik.ImięNazwisko} ({pracownik.Kod}) Day blocked for edition due to submitted hourly request by the employee (excluding all day absence request).");
                            }
                        }

                        if (BlokadaWniosekDzienWolny(pracownik, d))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                ? $"{pracownik.ImięNazwisko} ({pracownik.Kod}) Dzień zablokowany do edycji z powodu czekającego na akceptację wniosku o dzień wolny za święto w sobotę złożonego przez pracownika."
                                : $"{pracownik.ImięNazwisko} ({pracownik.Kod}) Day blocked for edition due to pending approval request submitted by the employee for a day off for a public holiday falling on Saturday.");
                        }

                        if (BlokadaSh(pracownik, d))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(prac), CoreTools.CulturePL)
                                ? $"{prac.NazwiskoImię} ({prac.Kod}) Manager nie może dokonać zmian w harmonogramie czasu pracy dla miesięcy dla których pracownik zaaprobował już godziny rozpoczęcia pracy."
                                : $"{prac.NazwiskoImię} ({prac.Kod}) It is not possible to make any changes in the working time schedule by a Line manager for a month already confirmed by an employee using Start hour process");
                        }

                        if (BlokadaPlanNiedziela(pracownik, d, definicjaDnia))
                        {
                            sb.AppendLine(
                                string.Format(Strings.Ver_PlanowanieNiedziela, pracownik.NazwiskoImię, pracownik.Kod, d));
                        }

                        if (BlokadaPlanSobota(pracownik, d, definicjaDnia))
                        {
                            sb.AppendLine(
                                string.Format(Strings.Ver_PlanowanieSobota, pracownik.NazwiskoImię, pracownik.Kod, d));
                        }

                        if (BlokadaPlanSwieto(pracownik, d, definicjaDnia))
                        {
                            sb.AppendLine(
                                string.Format(Strings.Ver_PlanowanieSwieto, pracownik.NazwiskoImię, pracownik.Kod, d));
                        }

                        if (BlokadaPlanNocne(pracownik, d, odPraca, czas))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(pracownik), CoreTools.CulturePL)
                                ? $"{pracownik.NazwiskoImię} ({pracownik.Kod}) Planowanie pracy w porze nocnej nie jest możliwe {d}"
                                : $"{pracownik.NazwiskoImię} ({pracownik.Kod}) It is not possible to plan work at night {d}");
                        }

                        if (SprawdzOdDo(definicjaDnia, odPraca, odMaxPraca, prac[d]))
                        {
                            sb.AppendLine(CultureInfo.Equals(GetJezykKierownika(pracownik), CoreTools.CulturePL)
                                ? $"{pracownik.NazwiskoImię} ({pracownik.Kod}) Godzina rozpoczęcia pracy nie mieści się w przedziale {definicjaDnia.Praca.OdGodziny} - {definicjaDnia.WejścieDo}"
                                : $"{pracownik.NazwiskoImię} ({pracownik.Kod}) The start time is not in the range {definicjaDnia.Praca.OdGodziny} - {definicjaDnia.WejścieDo}");
                        }

                        // Any message refuses only this day. The loop continues with the next day,
                        // so a single run reports every refused day at once.
                        if (sb.Length != 0)
                        {
                            ss.AppendLine(sb.ToString());
                            continue;
                        }

                        SprawdzOdDo(definicjaDnia, odPraca, odMaxPraca, prac[d]);

                        var kalendarzPracownika = prac[d].Etat.Kalendarz;

                        var dp = GetOrCreateDzienPlany(definicjaDnia, kalend, pracownik, d, kalendarzPracownika);

                        // The zones are laid out with the requested start, length and LB start.
                        // UstawDzien itself leaves non-work days unchanged.
                        UstawDzien(ref dp, odPraca, czas, przerwaOd);

                        var miejsceDyzuruStrefa =
                            dp.Strefy.OrderBy(x => x.OdGodziny).FirstOrDefault(x => x.Definicja.Kod == "D");
                        // A duty zone is written only when both duty start and duty length are
                        // non-zero and the configuration enables duty. Otherwise the first
                        // existing duty zone is deleted, so a run without duty values removes duty
                        // from every day it writes.
                        if (!odDyzur.IsEmptyOrZero() && !czasDyzur.IsEmptyOrZero() && timeTrackinGrafikConfig.CzyDuty)
                        {
                            if (miejsceDyzuruStrefa == null)
                                miejsceDyzuruStrefa = CreateStrefa(dp, "D");

                            miejsceDyzuruStrefa.Features["Od godziny"] = odDyzur;
                            miejsceDyzuruStrefa.Praca.Czas = czasDyzur;
                            miejsceDyzuruStrefa.Features["Miejsce dyżuru"] = miejsceDyzuru.ToString();
                        }
                        else
                        {
                            miejsceDyzuruStrefa?.Delete();
                        }

                        // The latest start is written only on flexible-hours work days whose
                        // calendar settings enable widełki.
                        if (dp.RuchomyCzasPracy && dp.Definicja.Typ == TypDnia.Roboczy && gk != null && gk.CzyWidelki)
                            dp.WejścieDo = odMaxPraca;

                        DzienPracyZamiena.ZmienCzasPracy(dp);

                    }
                }
                if (ss.Length != 0)
                    throw new Exception(CoreTools.Translate(ss.ToString()));

                t.CommitUI();
            }
        }
        /// <summary>
        /// Adds a new zone row to the day, then gives it the first definition found under the code.
        /// No times are set, so callers fill in start and length.
        /// </summary>
        private static StrefaKalendarza CreateStrefa(DzienKalendarzaBase dzienPlanu, string kodStrefy)
        {
            var miejsceDyzuruStrefa = new StrefaKalendarza(dzienPlanu);
            KalendModule.GetInstance(dzienPlanu.Session).StrefyKalandarza.AddRow(miejsceDyzuruStrefa);
            miejsceDyzuruStrefa.Definicja = KalendModule.GetInstance(dzienPlanu.Session).DefinicjeStref.WgKodu[kodStrefy].CreateView().GetFirst();
            return miejsceDyzuruStrefa;
        }
        /// <summary>
        /// Reuses an existing plan day, assigning the definition directly. Otherwise it creates one
        /// seeded from the calculator's current day, copying a calendar-day source with the true
        /// flag, then applies the definition. A null definition keeps the calculator's definition,
        /// and a work-type definition is replaced by the employee calendar's own.
        /// </summary>
        private static DzienPlanu GetOrCreateDzienPlany(DefinicjaDnia definicjaDnia, KalendModule kalend, Pracownik pracownik, Date data, Kalendarz kalendarzPracownika)
        {
            var dzienPlany = pracownik.DniPlanu[data];

            if (dzienPlany != null)
            {
                dzienPlany.Definicja = definicjaDnia;
                return dzienPlany;
            }
            var defaultDzien = new KalkulatorPlanu(pracownik)[data];
            var dzientKalendarza = defaultDzien?.Źródło as DzienKalendarza;

            DefinicjaDnia definicja;
            if (definicjaDnia == null)
            {
                definicja = defaultDzien?.Definicja;
            }
            else
            {
                definicja = definicjaDnia.Typ == TypDnia.Roboczy ? kalendarzPracownika.DefinicjaDnia : definicjaDnia;
            }

            kalend.DniKalendarza.AddRow(dzienPlany = new DzienPlanu(pracownik, data));

            if (dzientKalendarza != null)
                dzienPlany.Kopiuj(dzientKalendarza, true);
            // The definition is assigned only when it is a different object from what Kopiuj left
            // on the day.
            if (definicja != null && !ReferenceEquals(definicja, dzienPlany.Definicja))
                dzienPlany.Definicja = definicja;
            return dzienPlany;
        }
        /// <summary>
        /// Returns true to skip a day. pomin skips free days and holidays. When wszystkie is off,
        /// only days whose weekday flag is set are kept. Example: only pn and pt set means a
        /// Wednesday is skipped. With wszystkie on, only pomin filters.
        /// </summary>
        private static bool SprawdzParametryDni(bool wszystkie, bool pomin, bool pn, bool wt, bool sr, bool cz, bool pt, bool so, bool nd,
            KalkulatorPlanu kalkulatorPlanu, Date data)
        {
            var typ = kalkulatorPlanu[data].Definicja.Typ;

            if (pomin)
            {
                if (typ == TypDnia.Wolny || typ == TypDnia.Swieto)
                    return true;
            }
            if (!wszystkie)
            {
                if (pn && data.DayOfWeek == DayOfWeek.Monday
                    || wt && data.DayOfWeek == DayOfWeek.Tuesday
                    || sr && data.DayOfWeek == DayOfWeek.Wednesday
                    || cz && data.DayOfWeek == DayOfWeek.Thursday
                    || pt && data.DayOfWeek == DayOfWeek.Friday
                    || so && data.DayOfWeek == DayOfWeek.Saturday
                    || nd && (int)data.DayOfWeek == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public static bool ReadOnlyPrzerwaDol()
        {
            return true;
        }
        [Obsolete]
        public static bool ReadOnlyOdDyzurDol(Session session)
        {
            var tc = new TimeTrackinGrafikConfig(session);

            return !tc.CzyDuty;
        }
        [Obsolete]
        public static bool ReadOnlyDyzurCzasDol(Session session)
        {
            var tc = new TimeTrackinGrafikConfig(session);

            return !tc.CzyDuty;
        }
        /// <summary>
        /// Duty fields in the bulk form lock without a definition; otherwise they follow the
        /// configuration's CzyDuty flag.
        /// </summary>
        public static bool ReadOnlyDyzur(Session session, DefinicjaDnia definicja)
        {
            if (definicja == null)
                return true;
            var tc = new TimeTrackinGrafikConfig(session);

            return !tc.CzyDuty;
        }
        /// <summary>
        /// The duty length also stays locked until a duty start is given.
        /// </summary>
        public static bool ReadOnlyDyzurCzas(Session session, DefinicjaDnia definicja, Time czasOd)
        {
            if (definicja == null)
                return true;

            if (czasOd == Time.Empty)
                return true;

            var tc = new TimeTrackinGrafikConfig(session);

            return !tc.CzyDuty;
        }
        #endregion

        /// <summary>
        /// Lists absence definitions whose Blokada field is false, in the order of the name index,
        /// as "[code]-short name" entries joined with ", ". Example: "[X]-a, [Y]-b".
        /// </summary>
        public static string GetLegenda(Session session)
        {
            var where = new FieldCondition.Equal("Blokada", false);
            var result = KalendModule.GetInstance(session).DefNieobecnosci.WgNazwy[where].Aggregate("",
                (current, d) => ((current) + ($"{(current != "" ? ", " : "")}[{d.Kod}]-{d.Skrot}")));
            return result;
        }
    }
}
