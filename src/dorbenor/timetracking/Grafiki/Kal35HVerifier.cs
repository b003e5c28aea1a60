/*
 * Checks whether a worker's planned hours leave an unbroken break of at least 35 hours within a
 * week range, and reports a warning or error with a localized message when they don't. IsValid
 * hands the range to Sprawdz35HPrzerwaWtygodniu, which cuts it into seven-day windows with
 * GetWeekFromDate. For each pair of neighbouring days it measures from the end of work given by
 * GetToDateTime to the start of work given by GetFromDateTime. Both read working intervals through
 * GetFromTime on the day chosen by GetDay, which prefers the plan day and falls back to the
 * calendar. IsValid writes the severity and message, and Type and Description only read them back,
 * so they reflect the last failed check.
 */
using System;
using System.Windows;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Kalend;
using Soneta.Kalend.PlanPracownika;
using Soneta.Core;
using Soneta.Tools;
using Soneta.Kalend.Glowny.Nadgodziny;
using System.Globalization;
using Soneta.Business.App;
using Soneta.Web.Business.Workers;

namespace dorbenor.timetracking.Grafiki
{
    public class Kal35HVerifier : RowVerifier<DzienKalendarzaBase>
    {
        public FromTo Tydzien { get; set; }

        public Pracownik Pracownik { get; set; }

        public KalkulatorPlanu KalkulatorPlanu { get; set; }

        /// <summary>
        /// Only this constructor sets KalkulatorPlanu, which GetDay dereferences for every day it
        /// looks up. The severity starts as Warning until IsValid changes it.
        /// </summary>
        public Kal35HVerifier(DzienKalendarzaBase row, Pracownik pracownik, FromTo tydzien, KalkulatorPlanu kp) 
			: base(row)
		{
			Tydzien = tydzien;
            Pracownik = pracownik;
            VerifierType = VerifierType.Warning;
            KalkulatorPlanu = kp;
        }
        public Kal35HVerifier(DzienKalendarzaBase row, Pracownik pracownik, FromTo tydzien, object additionalKey) 
			: base(row, additionalKey)
		{
            Tydzien = tydzien;
            Pracownik = pracownik;
            VerifierType = VerifierType.Warning;
        }

        public override VerifierType Type
        {
            get
            {
                return TypeOfErrro();
            }
        }
        public VerifierType VerifierType { get; set; }

        private VerifierType TypeOfErrro()
        {
            return VerifierType;
        }

        protected override bool IsValid()
        {
            try
            {
                // The body does not use day, so the first pass already decides the result; a range
                // with no days returns true.
                foreach (Date day in Tydzien)
                {
                    FromTo tydz = Tydzien;
                    TimeTrackinGrafikConfig conf = new TimeTrackinGrafikConfig(Pracownik.Session);
                    if (!Sprawdz35HPrzerwaWtygodniu(tydz, Tydzien, true))
                    {
                        // The result is Warning only when the Warning35HNiedziela setting is true
                        // and the range begins on a Sunday; every other combination is an Error.
                        VerifierType = conf.Warning35HNiedziela == true ? (tydz.From.DayOfWeek == DayOfWeek.Sunday ? VerifierType.Warning : VerifierType.Error) : VerifierType.Error;
                        // The message is Polish when the logged-in manager's culture equals the
                        // Polish culture, and English otherwise.
                        KomunikatBledu = CoreTools.CulturePL.Equals(GetJezykKierownika(Pracownik))
                            ? $"W tygodniu '{tydz}' nie została zachowana 35 godzina przerwa tygodniowa - ({Pracownik.Kod}) {Pracownik.ImięNazwisko}."
                            : $"In the week '{tydz}' 35 hour week break has not been respected - ({Pracownik.Kod}) {Pracownik.ImięNazwisko}.";
                        return false;
                    };
                }
                return true;
            }
            catch (Soneta.Business.BusException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true as soon as any window has one qualifying gap; duty is passed through to
        /// GetFromTime unchanged. Example: for Monday 1 to Sunday 7, dzien = 1 gives the window
        /// 1–7, then dzien = 7 ends the loop, so exactly one window is checked.
        /// </summary>
        private bool Sprawdz35HPrzerwaWtygodniu(FromTo tydzien, FromTo sprawdzanyOkres, bool duty)
        {
            FromTo tydz = tydzien;
            Date dzien = tydz.From;
            for (; dzien < tydz.To; dzien = dzien + 6)
            {
                FromTo biezacyTydzien = GetWeekFromDate(dzien, tydz.From, sprawdzanyOkres);
                bool jestPrzerwa35H = false;
                foreach (Date element in biezacyTydzien)
                {
                    DateTime dToday = GetToDateTime(element, biezacyTydzien.From, duty);
                    // The last day of a window has no following day inside it, so it is skipped
                    // rather than compared with a day from the next window.
                    if (!biezacyTydzien.Contains(element + 1))
                    {
                        continue;
                    }
                    // Example: work ends Friday 16:00, Saturday and Sunday are empty, and the
                    // window ends Sunday, so the next start falls back to Monday 00:00 and the
                    // 56-hour gap passes.
                    if ((GetFromDateTime(element + 1, biezacyTydzien.To, duty) - dToday).TotalHours >= 35.0)
                    {
                        jestPrzerwa35H = true;
                        break;
                    }
                }
                if (jestPrzerwa35H)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Computes when work ends on d. An empty day borrows the previous day's end, but never
        /// looks before minDate. If it is still empty, midnight at the window start is returned, so
        /// free days at the start count as break time.
        /// </summary>
        private DateTime GetToDateTime(Date d, Date minDate, bool duty)
        {
            FromTimes day = GetFromTime(GetDay(d, Pracownik), duty);
            if (day == FromTimes.Empty && d > minDate)
            {
                d = d.PrevDay;
                day = GetFromTime(GetDay(d, Pracownik), duty);
            }
            if (day == FromTimes.Empty)
            {
                return new DateTime(minDate.Year, minDate.Month, minDate.Day, 0, 0, 0);
            }
            // An interval ending after 24:00 runs past midnight. The date moves to the next day
            // and the TimeSpan's Hours keep only the part past midnight, e.g. an end of 30:00
            // becomes 06:00 on the next day.
            if (day.To > new Time(24, 0))
            {
                d = d.NextDay;
            }
            TimeSpan od = (TimeSpan)day.From;
            TimeSpan doGodziny = (TimeSpan)day.To;
            // DateTime cannot take hour 24, so an end of exactly 24:00 is built as 00:00 and then
            // moved one day forward.
            if (day.To == new Time(24, 0))
            {
                return new DateTime(d.Year, d.Month, d.Day - od.Days, doGodziny.Hours, doGodziny.Minutes, 0).AddDays(1);
            }
            return new DateTime(d.Year, d.Month, d.Day - od.Days, doGodziny.Hours, doGodziny.Minutes, 0);
        }

        /// <summary>
        /// Computes when work starts on d. An empty day looks one day ahead while d is not past
        /// maxDate. If that is empty too, the midnight after maxDate is returned, so free days at
        /// the end of the window count as break time.
        /// </summary>
        private DateTime GetFromDateTime(Date d, Date maxDate, bool duty)
        {
            FromTimes day = GetFromTime(GetDay(d, Pracownik), duty);
            if (day == FromTimes.Empty && d <= maxDate)
            {
                d = d.NextDay;
                day = GetFromTime(GetDay(d, Pracownik), duty);
            }
            if (day == FromTimes.Empty)
            {
                return new DateTime(maxDate.Year, maxDate.Month, maxDate.Day, 0, 0, 0).AddDays(1);
            }
            // A negative start means the interval began the evening before, so the date moves back
            // one day.
            if (day.From < new Time(0, 0))
            {
                d = d.PrevDay;
            }
            TimeSpan od = (TimeSpan)day.From;
            return new DateTime(d.Year, d.Month, d.Day + od.Days, od.Hours, od.Minutes, 0);
        }

        /// <summary>
        /// Collects zones whose definition has Wchodzi set, is of the in-work type and has a
        /// non-zero length and a set start. It also adds any zone coded "D", built from its "Od
        /// godziny" feature and its length. A null day gives FromTimes.Empty, and the collected
        /// intervals are flattened with ToFlat before returning.
        /// </summary>
        public static FromTimes GetFromTime(DzienKalendarzaBase dzienPlanu, bool duty)
        {
            FromTimes fromTimes = FromTimes.Empty;
            if (dzienPlanu == null)
            {
                return fromTimes;
            }
            foreach (StrefaKalendarza t in dzienPlanu.Strefy)
            {
                if (t.Definicja == null)
                {
                    continue;
                }
                if (t.Definicja.Wchodzi && t.Definicja.Typ == TypStrefy.WPracy && t.Czas != Time.Zero && t.OdGodziny != Time.Empty)
                {
                    fromTimes = fromTimes.Add(new FromTime(t));
                }
                if (t.Definicja.Kod == "D") {
                    fromTimes = fromTimes.Add(new FromTime(t.Features.GetTime("Od godziny"), t.Czas));
                }
            }
            fromTimes = fromTimes.ToFlat();
            return fromTimes;
        }

        /// <summary>
        /// Walks seven-day windows from startDate up to the end of the checked range and returns
        /// the first one that contains date without ending on it; with no match the result is
        /// FromTo.Empty.
        /// </summary>
        private static FromTo GetWeekFromDate(Date date, Date startDate, FromTo sprawdzanyOkres)
        {
            for (Date dzien = startDate; dzien <= sprawdzanyOkres.To; dzien += 7)
            {
                FromTo tydz = new FromTo(dzien, dzien + 6);
                if (tydz.Contains(date) && tydz.To != date)
                {
                    return tydz;
                }
            }
            return FromTo.Empty;
        }

        /// <summary>
        /// Uses the day stored in the plan of KalkulatorPlanu's own worker when present, otherwise
        /// the calendar day from the pracownik argument's job record for that date.
        /// </summary>
        public DzienKalendarzaBase GetDay(Date date, Pracownik pracownik)
        {

            DzienPlanu dzP = KalkulatorPlanu.Pracownik.DniPlanu[date];
            if (dzP != null)
            {
                return dzP;
            }
            return pracownik[date].Etat.Kalendarz.Dni[date];
        }

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }

        /// <summary>
        /// Zwraca język kierownika.
        /// </summary>
        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
            // Uses the web user's host as the manager when it is a Pracownik; without one, the
            // Polish culture is returned.
            Pracownik kierownik = pracownik.Session.Login.WebUserInstance?.Host as Pracownik;
            if (kierownik == null)
                return CoreTools.CulturePL;
            return new PracownikWebUserInfoWorker { Pracownik = kierownik }.UICulture;
        }
    }
}
