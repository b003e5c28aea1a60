/*
 * Checks an employee's planned work time against calendar and labour-law limits and returns what
 * it finds as text. SprawdźPlan covers the employee's settlement period and month, and
 * SprawdźDzień covers a single day. Both register session verifiers for some rules and collect
 * messages from the check methods below for the rest. Each check returns null or an empty string
 * when it finds nothing, and one or more newline-separated lines otherwise. Most messages are in
 * Polish or English, chosen by GetJezykKierownika from the web user editing the session.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static dorbenor.timetracking.Grafiki.WeryfikatoryKalendarza;

namespace dorbenor.timetracking.Grafiki
{
    public static class WeryfikatoryKalendarza
    {
        /// <summary>
        /// Sprawdza plan pracownika
        /// </summary>
        /// <param name="pracownik">Pracownik</param>
        /// <param name="miesiąc">miesiąc do sprawdzania</param> 
        /// <returns>Wynik sprawdzenia</returns>
        public static string SprawdźPlan(Pracownik pracownik, YearMonth miesiąc)
        {
            // The checked range is the settlement period that holds the month's first day, cut to
            // the employment inside it, so its From can lie after the period's own start.
            var okres = OkresPracownik(miesiąc.FirstDay, pracownik);
            // The work start date is read from the etat valid on the first day of that range.
            var DataRozpPracy = pracownik[okres.From].Etat.DataRozpPracy;

            var datafirst = okres.From;
            var kp = new KalkulatorPlanu(pracownik);
            DzienKalendarzaBase Min = null;
            // Verifiers are registered and kp is loaded only when work starts before the range
            // ends; the month checks below run in either case on the same kp.
            if (DataRozpPracy < okres.To)
            {
                // A start date inside the range moves the range's first day to it, so
                // GetWeekFromDate counts its seven-day blocks from the start date. Example: range
                // days 1–90 with work starting on day 15 gives range 15–90.
                if (DataRozpPracy > okres.From && DataRozpPracy <= okres.To)
                {
                    datafirst = DataRozpPracy;
                    okres = new FromTo(datafirst, okres.To);
                }
                // The month checks after the loop reuse this kp, so this is the only place it is
                // loaded for the range.
                kp.LoadOkres(okres);
                foreach (Date d in okres)
                {
                    // The block is counted from datafirst, not from Mondays. The Kal35HVerifier
                    // gets the day at the block's first day, and one is added on every pass of the
                    // loop, so a block is passed once for each of its days.
                    var firstDayOfWeek = GetWeekFromDate(d, datafirst, okres);
                    var day = GetDay(kp, firstDayOfWeek.From, pracownik);
                    if (day != null)
                        pracownik.Session.Verifiers.Add(new Kal35HVerifier(day, pracownik, firstDayOfWeek, kp));

                    // Min is looked up until the first day for which GetDay returns a day, and
                    // then keeps that value. Its Data matches d only on that day, so
                    // MniejszaNormaVerifier is added for that single day.
                    if (Min == null)
                        Min = GetDay(kp, d, pracownik);
                    if (Min != null && Min.Data == d)
                        pracownik.Session.Verifiers.Add(new MniejszaNormaVerifier(Min, pracownik, d));

                    var day2 = GetDay(kp, d, pracownik);
                    if (day2 != null)
                    {
                        // Only days before today plus seven days whose row is not in the Loaded
                        // state get this verifier. It receives Min rather than day2.
                        if (d < Date.Today.AddDays(7) && day2.State != RowState.Loaded)
                            pracownik.Session.Verifiers.Add(new PlanowanieDoPrzoduVerifier(Min, pracownik, d));
                    }
                }
            }

            // The order of these calls sets the order of lines in the result. FormatError prefixes
            // every line with the employee and the month, and Error puts one "!" in front of the
            // whole text when any line exists.
            var msg1 = FormatError(pracownik, miesiąc, KontrolaPlanOkres(kp, miesiąc));
            var msg2 = FormatError(pracownik, miesiąc, KontrolaNormyŚredniotygodniowej(kp, miesiąc));
            var msgSobota = FormatError(pracownik, miesiąc, WymaganeWolneZaSobote(kp, miesiąc));
            var msg3 = FormatError(pracownik, miesiąc, WymaganeWolneZaPraceSwieta(kp, miesiąc));
            var msg4 = FormatError(pracownik, miesiąc, WymaganeWolneZaPraceSwietoSobota(kp, miesiąc));
            var msg5 = FormatError(pracownik, miesiąc, WymaganeWolneZaNiedziele(kp, miesiąc));
            return Error(Result(msg1, msg2, msgSobota, msg3, msg4, msg5));


        }

        /// <summary>
        /// Sprawdza dzień pracownika, rejestr zmian, wnioski czasowe, normę po wyrejestrowaniu, odbiór wolnego za pracę w dzień wolny
        /// </summary>
        /// <param name="kp">Planowanie</param>
        /// <param name="d">Dzień</param>
        /// <param name="plan">Plan or wykonanie</param>
        /// <returns>Lista błędów w Stringu</returns>
        public static string SprawdźDzień(KalkulatorPlanu kp, Date d, bool plan)
        {
            // Uses the plan day when one exists, otherwise the etat calendar day. The 11-hour
            // verifier is added for any such day, while the request verifier is added only for
            // rows that are not in the Loaded state.
            var day = GetDay(kp, d, kp.Pracownik);
            if (day != null)
            {
                kp.Pracownik.Session.Verifiers.Add(new Kal11HVerifier(day, kp.Pracownik, d, kp));
                if (day.State != RowState.Loaded)//sprawdzam tylko nowo dodane/zmienione dni
                    kp.Pracownik.Session.Verifiers.Add(new WniosekDzienWolnySwietoSobVerifier(day, kp.Pracownik));
            }

            // Each check below returns null when its case does not apply, and Append then skips
            // it, so only the real findings reach the result.
            var msg = NormaPoWyrejestrowaniu(kp, d);

            // This check has an effect only when d is a Sunday.
            var msg1 = WymaganaWolnaNiedzielaPraca(kp, d);

            var msg2 = KontrolaNormyDobowej(kp, d);

            var msg3 = WolneZaNiedzieleWnDzienWolny(kp, d);

            var wniosek = "";
            var nieobecnoscGodzinowa = "";
            // The two request checks run only when this session's configuration enables
            // WeryfikacjaWnioskowNaDniuKalendarz. Otherwise they stay empty strings, which Append
            // ignores.
            var timeConf = new TimeTrackinGrafikConfig(kp.Pracownik.Session);
            if (timeConf.WeryfikacjaWnioskowNaDniuKalendarz)
            {
                wniosek = WniosekDzien(kp, d);
                nieobecnoscGodzinowa = NieobecnoscGodzinowaDzien(kp, d);
            }
            return Error(Result(msg, msg1, msg2, msg3, wniosek, nieobecnoscGodzinowa));
        }

        #region Wnioski

        /// <summary>
        /// Returns null when the employee has no DniPracy row for the date. Otherwise it looks for
        /// zone requests on that row that pass the status filter.
        /// </summary>
        public static string WniosekDzien(KalkulatorPlanu kp, Date date)
        {
            var module = TimeTrackingModule.GetInstance(kp.Pracownik.Session);
            // Matches the employee's work day on exactly this date. When several rows match, the
            // first one is used.
            RowCondition dataFilter = new FieldCondition.Equal("Data", date);
            var dzienPracy = kp.Pracownik.Session.GetKalend().DniPracy.WgPracownik[kp.Pracownik][dataFilter].FirstOrDefault();
            if (dzienPracy == null) return null;

            // A row passes when at least one of the five request kinds has a status other than
            // both Anulowany and Odrzucony. The two conditions within a kind are joined with AND,
            // and the kinds are joined with OR.
            var filterStatus = new FieldCondition.NotEqual("RejestracjeNadgodzin.StatusWniosku", StatusWniosku.Anulowany) & new FieldCondition.NotEqual("RejestracjeNadgodzin.StatusWniosku", StatusWniosku.Odrzucony);
            filterStatus |= new FieldCondition.NotEqual("OdbiorNadgodzin.StatusWniosku", StatusWniosku.Anulowany) & new FieldCondition.NotEqual("OdbiorNadgodzin.StatusWniosku", StatusWniosku.Odrzucony);
            filterStatus |= new FieldCondition.NotEqual("OdbiorNadgodzinKierownik.StatusWniosku", StatusWniosku.Anulowany) & new FieldCondition.NotEqual("OdbiorNadgodzinKierownik.StatusWniosku", StatusWniosku.Odrzucony);
            filterStatus |= new FieldCondition.NotEqual("WyjsciePrywatne.StatusWniosku", StatusWniosku.Anulowany) & new FieldCondition.NotEqual("WyjsciePrywatne.StatusWniosku", StatusWniosku.Odrzucony);
            filterStatus |= new FieldCondition.NotEqual("OdpracowanieWyjsciaPrywatnego.StatusWniosku", StatusWniosku.Anulowany) & new FieldCondition.NotEqual("OdpracowanieWyjsciaPrywatnego.StatusWniosku", StatusWniosku.Odrzucony);

            var wnioski = module.WnioskiStrefy.WgDzienPracy[dzienPracy][filterStatus].Cast<WniosekStrefa>().ToArray();

            // The list receives five entries for every WniosekStrefa found, whatever those
            // properties hold. Any() is therefore true as soon as the filter returns at least one
            // row.
            var listaWnioskow = new List<IWniosek>();
            listaWnioskow.AddRange(wnioski.Select(x => x.RejestracjeNadgodzin));
            listaWnioskow.AddRange(wnioski.Select(x => x.OdbiorNadgodzin));
            listaWnioskow.AddRange(wnioski.Select(x => x.OdbiorNadgodzinKierownik));
            listaWnioskow.AddRange(wnioski.Select(x => x.WyjsciePrywatne));
            listaWnioskow.AddRange(wnioski.Select(x => x.OdpracowanieWyjsciaPrywatnego));

            if (listaWnioskow.Any())
            {
                var msg = $"Dla pracownika {dzienPracy.Pracownik} dzień {dzienPracy.Data} jest zablokowany do edycji z powodu złożonego wniosku przez pracownika (za wyjątkiem wniosku o całodniową nieobecność)";
                var msg2 = $"For employee {dzienPracy.Pracownik} day {dzienPracy.Data} is blocked for edition due to submitted hourly request by the employee(excluding all day absence request).";
                // The Polish text is returned unless the editing web user's culture differs from
                // CulturePL.
                if (!Equals(CoreTools.CulturePL, GetJezykKierownika(dzienPracy.Pracownik)))
                {
                    return msg2;
                }
                return msg;
            }
            return null;
        }

        /// <summary>
        /// Sprawdza czy dzień ma zarejestrowane zmiany lub nieobecność godzinową i czy został zmieniony w planie jeżeli plan wyliczony
        /// </summary>
        /// <param name="kp">Planowanie</param>
        /// <param name="date">Dzień kontrolowany</param>
        /// <returns>Wiadomość błędu</returns>
        public static string NieobecnoscGodzinowaDzien(KalkulatorPlanu kp, Date date)
        {
            // Reads the employee's absences for the single day. The first absence that
            // INieobecnoscExtender.Całodzienna does not treat as full-day produces the message, so
            // full-day absences alone give null.
            var okresNieobecnosci = kp.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(date, date), true);

            foreach (OkresNieobecności n in okresNieobecnosci)
            {
                if (!((INieobecnoscExtender.Całodzienna(n))))
                {
                    var msg = $"{kp.Pracownik} Pracownik ma zarejestrowaną nieobecność godzinową w dniach: {date}. Należy zmienić plan lub pracownik musi anulować wnioski.";
                    var msg2 = $"{kp.Pracownik} Please be informed that employee submitted an absence in hours in day: {date}. Please change work time schedule or Employee needs to cancell requests.";
                    if (!Equals(CoreTools.CulturePL, GetJezykKierownika(kp.Pracownik)))
                    {
                        return msg2;
                    }
                    return msg;
                }
            }
            return null;
        }

        #endregion Wnioski

        /// <summary>
        /// Metoda pobiera dzień z FromToDay
        /// </summary>
        /// <param name="kp">Kalkulator Planu</param>
        /// <param name="date">Data dnia do pobrania</param>
        /// <param name="pracownik">Pracownik</param>
        /// <returns>Dzień</returns>
        public static DzienKalendarzaBase GetDay(KalkulatorPlanu kp, Date date, Pracownik pracownik)
        {
            // A plan day from DniPlanu takes precedence. Otherwise the day comes from the calendar
            // of the etat valid on that date, cast to DzienKalendarza. Plan days are read through
            // kp.Pracownik and calendar days through the pracownik argument.
            var day = kp.Pracownik.DniPlanu[date];
            if (day != null)
                return day;
            else
            {
                return (DzienKalendarza)pracownik[date].Etat.Kalendarz.Dni[date];
            }
        }

        /// <summary>
        /// Metoda pobiera dzień z FromToDay
        /// </summary>
        /// <param name="date">Data dnia do pobrania</param>
        /// <param name="pracownik">Pracownik</param>
        /// <returns>Dzień</returns>
        public static DzienKalendarzaBase GetDay(Date date, Pracownik pracownik)
        {
            // Loads a one-day range on a new KalkulatorPlanu before the lookup, which then follows
            // the same rule as the overload above.
            var kp = new KalkulatorPlanu(pracownik);
            kp.LoadOkres(new FromTo(date, date));
            var day = kp.Pracownik.DniPlanu[date];
            if (day != null)
                return day;
            else
            {
                return (DzienKalendarza)pracownik[date].Etat.Kalendarz.Dni[date];
            }
        }

        /// <summary>
        /// Splits the range that starts at startDate into consecutive seven-day blocks and returns
        /// the block that holds date. Example: startDate on day 15 and date on day 24 give blocks
        /// 15–21 and 22–28, so the result is 22–28. The last block may run past sprawdzanyOkres.To,
        /// and a date before startDate gives FromTo.Empty.
        /// </summary>
        private static FromTo GetWeekFromDate(Date date, Date startDate, FromTo sprawdzanyOkres)
        {
            for (Date i = startDate; i <= sprawdzanyOkres.To; i += 7)
            {
                FromTo period = new FromTo(i, i + 6);
                // Every day of a block, including its last day, belongs to that block.
                if (period.Contains(date))
                {
                    return period;
                }
            }

            return FromTo.Empty;
        }

        /// <summary>
        /// Collects the time ranges of work zones on the planned day: zones whose definition
        /// exists, counts (Wchodzi), is of type CzasPracy, has a non-zero length and has a set
        /// start. When duty is true, zones of the plan day with definition code "D" add a range
        /// that starts at their "Od godziny" feature and lasts their own length. The combined
        /// ranges are flattened with ToFlat before they are returned.
        /// </summary>
        public static FromTimes GetFromTime(Date d, KalkulatorPlanu kp, bool duty)
        {
            var day = kp[d];
            var result = FromTimes.Empty;
            foreach (var strefa in day)//dla dni pracy - oznaczonych jako nie wolne 
            {
                if (strefa.Definicja != null && strefa.Definicja.Wchodzi && strefa.Definicja.Typ == TypStrefy.CzasPracy && strefa.Czas != Time.Zero && strefa.OdGodziny != Time.Empty)
                    result = result.Add(new FromTime(strefa));
            }
            var kal = kp.Pracownik.DniPlanu[d];
            if (kal != null && duty)
            {
                result = kal.Strefy.Where(strefa => strefa.Definicja.Kod == "D").Aggregate(result, (current, strefa) => current.Add(new FromTime(strefa.Features.GetTime("Od godziny"), strefa.Czas)));//dodaje czasy pracy ze strefy pracy na duty
            }

            result = result.ToFlat();
            return result;
        }

        /// <summary>
        /// Behaves like the overload above with duty set to true: "D" zones are added whenever a
        /// plan day exists.
        /// </summary>
        public static FromTimes GetFromTime(Date d, KalkulatorPlanu kp)
        {
            var day = kp[d];
            var result = FromTimes.Empty;
            foreach (var strefa in day)//dla dni pracy - oznaczonych jako nie wolne 
            {
                if (strefa.Definicja != null && strefa.Definicja.Wchodzi && strefa.Definicja.Typ == TypStrefy.CzasPracy && strefa.Czas != Time.Zero && strefa.OdGodziny != Time.Empty)
                    result = result.Add(new FromTime(strefa));
            }
            var kal = kp.Pracownik.DniPlanu[d];
            if (kal != null)
            {
                result = kal.Strefy.Where(strefa => strefa.Definicja.Kod == "D").Aggregate(result, (current, strefa) => current.Add(new FromTime(strefa.Features.GetTime("Od godziny"), strefa.Czas)));//dodaje czasy pracy ze strefy pracy na duty
            }
            result = result.ToFlat();
            return result;
        }

        /// <summary>
        /// Metoda Kontroli norm pracy
        /// </summary>
        /// <param name="kp">KalkulatorPlanu</param>
        /// <param name="miesiąc">miesiąc kontrolowany</param>
        /// <returns>Lista błędów</returns>
        public static string KontrolaPlanOkres(KalkulatorPlanu kp, YearMonth miesiąc)
        {
            // Uses the settlement period that holds the month's last day. Each continuous
            // employment stretch overlapping it is checked separately, after being cut to the
            // period.
            string result = null;

            var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(kp.Pracownik, miesiąc.LastDay);
            // The standard calendar decides which days count toward the allowed norm.
            var kOk = KalendModule.GetInstance(kp.Pracownik.Session).Kalendarze.Standard;

            var periods = OkresRozliczeniowy(kp.Pracownik, okres);
            foreach (FromTo p in periods)
            {
                var kalendarz = new KalkulatorKalendarza(kOk);
                var per = p * okres;
                kalendarz.LoadOkres(per);
                // The planned norm for the cut stretch.
                var norma = kp.Norma(per).Czas;
                var normaDozwolona = Time.Empty;
                // Every day that the standard calendar gives non-zero time adds the daily norm of
                // the employee's own etat calendar, times that day's Wymiar. Example: 20 such days
                // with an 8:00 daily norm and Wymiar 0.5 give 80:00.
                foreach (Date dp in per)
                {
                    var et = kp.Pracownik[dp].Etat;
                    double wymiar = et.Zaszeregowanie.Wymiar.Value;
                    Time nk = et.Kalendarz.NormaDobowa;
                    if (kalendarz[dp].Czas != Time.Zero)
                        normaDozwolona += nk * wymiar;
                }
                var msg = Equals(GetJezykKierownika(kp.Pracownik), CoreTools.CulturePL) ? "{0} ({1}) W okresie rozliczeniowym {2} liczba zaplanowanych godzin pracy jest większa niż wynika to z przepisów prawa pracy o {3} godzin. Należy odpowiednio zmniejszyć ilość zaplanowanych godzin pracy w kolejnych miesiącach." : "{0} ({1}) In the settlement period {2} number of planned working hours exceeds number of hours in accordance with labour regulation {3} hours. Please decrease number of planned working hours in next months accordingly.";
                // Adds one line for each stretch over the limit, and the line states the excess
                // (norma − normaDozwolona).
                if (norma > normaDozwolona)
                    Append(ref result, string.Format(msg, kp.Pracownik.NazwiskoImię, kp.Pracownik.Kod, per, norma - normaDozwolona));
            }

            return result;
        }

        /// <summary>
        /// Metoda Kontroli norm pracy w miesiącu pracy
        /// </summary>
        /// <param name="kp">KalkulatorPlanu</param>
        /// <param name="miesiąc">miesiąc kontrolowany</param>
        /// <returns>Lista błędów</returns>
        public static string KontrolaPlanMiesiac(KalkulatorPlanu kp, YearMonth miesiąc)
        {
            // Compares the work time that KalkulatorPracy computes over the employment inside the
            // settlement period of the month's first day with the norm from GetNormaOkres. The
            // message shows both values and the periods.
            string result = null;
            var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(kp.Pracownik, miesiąc.FirstDay);
            var periods = OkresZatrudnienia(kp.Pracownik, okres);
            var norma = GetNormaOkres(periods.From, kp.Pracownik);
            var pracaPrac = new KalkulatorPracy(kp.Pracownik);
            var normaPracy = pracaPrac.Praca(periods).Czas;

            var msg = Equals(GetJezykKierownika(kp.Pracownik), CoreTools.CulturePL) ? "Zaplanowano normę ({0}) większą niż suma godzin w okresie rozliczeniowym {1} z definicji kalendarza ({2})" : "Number of planned working hours ({0}) exceeds maximum number of hours in  the settlement period {1} defined in the calendar ({2})";
            if (normaPracy > norma)
                Append(ref result, string.Format(msg, normaPracy, periods, norma));
            return result;
        }

        /// <summary>
        /// Starts from the standard calendar norm over the settlement period that holds data,
        /// narrowed to the work start and the contract end date, and scaled by the etat's Wymiar.
        /// Empty dates count as not set, and a contract that ended before the period gives zero.
        /// </summary>
        private static Time GetNormaOkres(Date data, Pracownik pracownik)
        {
            var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, data);
            var dataRozpPracy = pracownik[data].Etat.DataRozpPracy;
            var dataRozwiązaniaUmowy = pracownik[data].Etat.OkresWypowiedzenia.DataRozwiązaniaUmowy;
            if (dataRozwiązaniaUmowy < okres.From && dataRozwiązaniaUmowy != Date.Empty)
                return Time.Zero;
            Date from;
            if (dataRozpPracy > okres.From && dataRozpPracy != Date.Empty)//sprawdza czy okres pracownika jest przesuniętny czy normalny
                from = dataRozpPracy;
            else
                from = okres.From;
            Date to;
            if (dataRozwiązaniaUmowy < okres.To && dataRozwiązaniaUmowy != Date.Empty)
                to = dataRozwiązaniaUmowy;
            else
                to = okres.To;

            var pr = new FromTo(from, to);
            var kal = KalendModule.GetInstance(pracownik).Kalendarze.Standard;
            var kZ = new KalkulatorKalendarza(kal);
            kZ.LoadOkres(pr);
            // Example: a standard norm of 160:00 over pr with Wymiar 0.5 gives 80:00, and each
            // DW-Ś day then adds half of the standard daily norm.
            var norma = kZ.Norma(pr).Czas * (double)pracownik[data].Etat.Wymiar;
            // Every "DW-Ś" day of the standard calendar within the period pr adds one daily norm.
            foreach (DzienKalendarzaBase d in kal.Dni)
            {
                if (d.Definicja.Kod == "DW-Ś" && pr.Contains(d.Data))
                    norma += kal.NormaDobowa * (double)pracownik[data].Etat.Wymiar;
            }
            return norma;
        }

        /// <summary>
        /// Pobiera czas rozpoczęcia planu na podstawie dnia oraz ilości dni wyliczonych
        /// </summary>
        /// <param name="d">dzień rozpoczęcia pracy</param>
        /// <param name="kp">kalkulator Planu</param>
        /// <returns>DateTime rozpoczęcia pracy</returns>
        public static DateTime GetFromDateTime(Date d, KalkulatorPlanu kp)
        {
            // Takes the earliest start of work on d, without duty zones. When d has no work, the
            // next days are tried in turn.
            var f = GetFromTime(d, kp, false);
            var koniec = kp.Pracownik[d].Etat.Okres.To;
            // Moves forward until a day with work, at most to the end of the employment; with no
            // work left the start is midnight after the last day looked at.
            while (f == FromTimes.Empty && d < koniec)
            {
                d = d.NextDay;
                f = GetFromTime(d, kp, false);
            }
            if (f == FromTimes.Empty)
                return new DateTime(d.Year, d.Month, d.Day).AddDays(1);
            var start = (TimeSpan)f.From;
            // A negative start means the work began on the previous day, so d steps back one day
            // and a full day is added to the offset. Example: From −2:00 on day 10 gives day 9 at
            // 22:00.
            if (f.From < new Time(0, 0))
            {
                d = d.PrevDay;
                start = start.Add(TimeSpan.FromDays(1));
            }
            return new DateTime(d.Year, d.Month, d.Day).Add(start);
        }

        /// <summary>
        /// Pobiera czas zakończenia planu na podstawie dnia oraz ilości dni wyliczonych
        /// </summary>
        /// <param name="d">dzień zakończenia pracy</param>
        /// <param name="kp">kalkulator Planu</param>
        /// <returns>DateTime zakończenia pracy</returns>
        public static DateTime GetToDateTime(Date d, KalkulatorPlanu kp)
        {
            // Takes the latest end of work on d, without duty zones. When d has no work, the
            // earlier days are tried in turn.
            var f = GetFromTime(d, kp, false);
            var poczatek = kp.Pracownik[d].Etat.Okres.From;
            // Moves backward until a day with work, at most to the start of the employment; with
            // no work before the end is midnight at the start of the last day looked at.
            while (f == FromTimes.Empty && d > poczatek)
            {
                d = d.PrevDay;
                f = GetFromTime(d, kp, false);
            }
            if (f == FromTimes.Empty)
                return new DateTime(d.Year, d.Month, d.Day);
            // An end past 24:00 falls on the next calendar day. The hours and minutes of To are
            // then used on that day, so 26:00 on day 10 becomes 02:00 on day 11.
            if (f.To > new Time(24, 0))
                d = d.NextDay;
            // An end of exactly 24:00 has 0 hours, so the time is built at midnight and one day is
            // added, turning day 10 into day 11 at 00:00. For a From between −24:00 and 24:00,
            // ((TimeSpan)f.From).Days is zero and leaves the day number unchanged.
            if (f.To == new Time(24, 0))
                return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)f.From).Days, ((TimeSpan)f.To).Hours, ((TimeSpan)f.To).Minutes, 0).AddDays(1);
            return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)f.From).Days, ((TimeSpan)f.To).Hours, ((TimeSpan)f.To).Minutes, 0);
        }

        /// <summary>
        /// Week number from the Polish calendar, using the first-four-day rule with Monday as the
        /// first day. dayShift moves 1 January to the Tuesday of its week, because DayOfWeek counts
        /// Sunday as 0, and adding week × 7 days then stepping back one day lands on a Monday.
        /// </summary>
        private static FromTo GetWeekFromDate(DateTime date)
        {
            DateTime firstDayInYear = new DateTime(date.Year, 1, 1);
            int dayShift = 2 - (int)firstDayInYear.DayOfWeek;
            DateTime firstDayInYearWeek = firstDayInYear.AddDays(dayShift);
            CultureInfo ci = new CultureInfo("pl-PL");
            int week = ci.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            DateTime firstDayOfWeek = firstDayInYearWeek.AddDays(week * 7).AddDays(-1);//poniedziałek jest pierwszym dniem tygodnia
            return new FromTo(firstDayOfWeek, firstDayOfWeek.AddDays(6));
        }

        /// <summary>
        /// Metoda kontroliująca zaplanowaną normę na 48H lub obniżone 40H
        /// </summary>
        /// <param name="kp">KalkulatorPlanu</param>
        /// <param name="miesiąc">miesiąc kontrolowany</param>
        /// <returns>Lista błędów</returns>
        public static string KontrolaNormyŚredniotygodniowej(KalkulatorPlanu kp, YearMonth miesiąc)
        {
            // Compares the planned norm over the employee's range, taken from the month's first
            // day, with the 48-hour bound. The line is added only when the plan is larger.
            string result = null;
            var msg = Equals(GetJezykKierownika(kp.Pracownik), CoreTools.CulturePL) ? "Zaplanowany w okresie ({0}) czas pracy ({1}) przekracza dopuszczalny średniotygodniowy czas pracy ({2})" : "Planed in the period ({0}) working time ({1}) exceeds maximum average weekly number of hours ({2})";
            var okres = OkresPracownik(miesiąc.FirstDay, kp.Pracownik);
            Time norma48 = NormaŚredniotygodniowa48H(kp, okres, false);
            Time normaZ = kp.Norma(okres).Czas;
            if (norma48 < normaZ)
                Append(ref result, string.Format(msg, okres, normaZ, norma48));
            return result;
        }

        /// <summary>
        /// Metoda zwraca maksymalną normę pracy równomierniego czasu pracy w zadanym okresie z uwzględnieniem dni świątecznych
        /// </summary>
        /// <param name="kp">KalkulatorPlanu</param>
        /// <param name="okres">Okres kontrolowany</param>
        /// <param name="obniżona">Norma obniżona (40H zamiast 48H)</param>
        /// <returns>Norma</returns>
        public static Time NormaŚredniotygodniowa48H(KalkulatorPlanu kp, FromTo okres, bool obniżona)
        {
            // Full weeks count 48:00 each, or 40:00 when obniżona is set. The remaining days add
            // 12:00 each (8:00 when obniżona), except Sundays and holidays, up to one week's
            // bound. Example: a 31-day range has 4 full weeks, giving 192:00, and 3 remaining
            // working days add 36:00, for 228:00 in total.
            var tygodnie = okres.Days / 7;
            var ile = okres.From + (tygodnie * 7);
            Time result = Time.Zero;
            while (ile <= okres.To)
            {
                if (ile.DayOfWeek != DayOfWeek.Sunday && !Date.IsHoliday(ile))
                    result = result + new Time(obniżona ? 8 : 12, 0);
                ile++;
            }
            result = Time.Min(result, new Time(obniżona ? 40 : 48, 0));
            return new Time(tygodnie * (obniżona ? 40 : 48), 0) + result;
        }

        /// <summary>
        /// Zwraca wszystkie okresy zatrudnienia od do dzisiaj
        /// </summary>
        /// <param name="p">Pracownik</param>
        /// <param name="m">Okres z miesiąca</param>
        /// <returns>Etaty ciągłe</returns>
        public static Periods OkresRozliczeniowy(Pracownik p, FromTo m)
        {
            // Merges the effective periods of every etat in the employee's history into continuous
            // stretches. It keeps the stretches that overlap m, each returned whole rather than
            // cut to m.
            var result = Periods.Empty;
            foreach (PracHistoria h in p.Historia)
            {
                result = result + h.Etat.EfektywnyOkres;
            }
            result = result.ToFlat(); // Niezbędne, bo ToFlat nie następuje automatycznie po dodaniu okresów w pętli
            var skj = Periods.Empty;
            foreach (FromTo fromTo in result)
            {
                if (fromTo.IsIntersected(m))
                    skj += fromTo;
            }
            return skj;
        }

        /// <summary>
        /// Zwraca wszystkie okresy zatrudnienia od do dzisiaj
        /// </summary>
        /// <param name="p">Pracownik</param>
        /// <param name="okres">Okres rozliczeniowy dotyczący miesiąca z wyjątkiem początków pracy</param>
        /// <returns>Okres</returns>
        private static Periods OkresZatrudnienia(Pracownik p, FromTo okres)
        {
            // Only history rows that intersect okres are used, and the merged result is cut to
            // okres.
            var result = Periods.Empty;
            foreach (PracHistoria h in p.Historia.GetIntersectedRows(okres))
            {
                result = result + h.Etat.EfektywnyOkres;
            }
            return result.ToFlat() * okres;
        }

        /// <summary>
        /// Zwraca okres pracownika
        /// </summary>
        /// <param name="data">Data z miesiąca</param>
        /// <param name="pracownik">Okres pracownika</param>
        /// <returns>OKres</returns>
        public static FromTo OkresPracownik(Date data, Pracownik pracownik)
        {
            // Returns one range from the first to the last employed day in the settlement period,
            // so any gap between contracts lies inside it.
            var okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, data);
            var periods = OkresZatrudnienia(pracownik, okres).ToFlat();
            return new FromTo(periods.From, periods.To);
        }

        /// <summary>
        /// Kontorla normy po wyrejestrowaniu
        /// </summary>
        /// <param name="kp">Kalkulator Planu Pracy</param>
        /// <param name="d">Dzień, który jest kontrolowany</param>
        /// <returns>Ewentualny komunikat</returns>
        public static string NormaPoWyrejestrowaniu(KalkulatorPlanu kp, Date d)
        {
            // Reports a plan day that falls on or after the end date of the etat's pension
            // insurance. With no plan day there is nothing to report, and this message exists only
            // in Polish.
            string result = null;
            var p = kp.Pracownik;
            var day = p.DniPlanu[d];
            if (day == null)
                return null;
            var h = p[d];
            if (d >= h.Etat.Ubezpieczenia.Emerytalne.Do)
                Append(ref result, "Zaplanowano normę pracy po ustaniu zatrudnienia !!!");

            return result;
        }

        /// <summary>
        /// Metoda kontrolująca czasy przejścia pomiędzy dobami pracowniczymi 
        /// </summary>
        /// <param name="kp">Kalkulator pracy</param>
        /// <param name="d">Do Dnia</param>
        /// <returns>Komunikat błędu</returns>
        public static string KontrolaDobaPracownicza(KalkulatorPlanu kp, Date d)
        {
            // Compares the start of d with the starts of the neighbouring days. A previous day
            // that starts later than d, or a d that starts later than the next day, each adds a
            // line quoting the neighbour's start. Example: previous day from 10:00 and d from 8:00
            // give the first message with 10:00.
            string result = null;
            var msg2 = "";
            var msg = "";
            if (Equals(GetJezykKierownika(kp.Pracownik), CoreTools.CulturePL))
            {
                msg = "Zaplanowano czas pracy należący do poprzedniej doby pracowniczej. Poprzednia doba kończy się o godzine {0}.";
                msg2 = "Zaplanowano czas pracy należący do następnej doby pracowniczej. Następna doba zaczyna się o godzine {0}.";
            }
            else
            {
                msg2 = "Planed working hours relate to the next 24-hours period. 24-hours period starts at {0}.";
                msg = "Planed working hours relate to the previous 24-hours period. 24-hours period end at {0}.";
            }
            var day = kp[d];
            // With no start on d there is nothing to compare, and a neighbour without a start is
            // skipped.
            if (day.OdGodziny == Time.Empty)
                return null;
            var prevDay = kp[d - 1];
            if (prevDay.OdGodziny != Time.Empty)
                if (prevDay.OdGodziny > day.OdGodziny)
                    Append(ref result, string.Format(msg, prevDay.OdGodziny));
            var nextDay = kp[d + 1];
            if (nextDay.OdGodziny == Time.Empty)
                return result;
            if (day.OdGodziny > nextDay.OdGodziny)
                Append(ref result, string.Format(msg2, nextDay.OdGodziny));

            return result;
        }

        /// <summary>
        /// Metoda kontrolująca odbiór wolnego za niedzielę w dzień wolny
        /// </summary>
        /// <param name="kp">Kalkulator pracy</param>
        /// <param name="d">Dzień</param>
        /// <returns>Komunikat błędu</returns>
        public static string WolneZaNiedzieleWnDzienWolny(KalkulatorPlanu kp, Date d)
        {
            // Only Saturdays, Sundays and holidays are checked. On those days a planned day
            // defined as DW-N, DW-S or WZS returns the message.
            if (d.DayOfWeek != DayOfWeek.Sunday && d.DayOfWeek != DayOfWeek.Saturday && !Date.IsHoliday(d))
                return null;
            string msg = Equals(GetJezykKierownika(kp.Pracownik), CoreTools.CulturePL) ? "Odbiór wolnego za niedziele w dzien wolny." : "Receive free for Sundays, a day off.";
            var dzien = kp[d].Definicja.Kod;
            if (dzien == "DW-N" || dzien == "DW-S" || dzien == "WZS")
                return msg;
            return null;//wszystko jest ok :)
        }

        /// <summary>
        /// Metoda kontrolująca wymaganie odebrania wolnej niedziele co 4 w miesiącu
        /// </summary>
        /// <param name="kp">Kalkulator pracy</param>
        /// <param name="d">Dzień niedzieli</param>
        /// <returns>Ewentualny komunikat</returns>
        public static string WymaganaWolnaNiedzielaPraca(KalkulatorPlanu kp, Date d)
        {
            // Returns the message only when d and the three Sundays before it all have a start
            // time. Any of them without one returns null.
            if (d.DayOfWeek != DayOfWeek.Sunday)
                return null;
            var kk = new KalkulatorPracy(kp);
            // Loading from d − 22 covers d − 21, the earliest of the four Sundays read in the
            // loop.
            kk.LoadOkres(new FromTo(d - 22, d));
            for (int i = 0; i < 4; i++)
            {
                if (kk[d].OdGodziny == Time.Empty)
                    return null;
                d = d - 7;
            }
            var msg = kp.Pracownik.NazwiskoImię + " (" + kp.Pracownik.Kod + ") Co czwarta niedziela powinna być dla pracownika dniem wolnym.";
            var msg2 = kp.Pracownik.NazwiskoImię + " (" + kp.Pracownik.Kod + ") Every 4th Sunday a month needs to be planned as day off";
            if (!Equals(GetJezykKierownika(kp.Pracownik), CoreTools.CulturePL))
            {
                return msg2;
            }
            return msg;
        }

        /// <summary>
        /// Kontrola normy dobowej
        /// </summary>
        /// <param name="kp">Kalkulator Planu</param>
        /// <param name="d">Dzień</param>
        /// <returns>wiadomość błędu</returns>
        public static string KontrolaNormyDobowej(KalkulatorPlanu kp, Date d)
        {
            // Returns null when no standard calendar exists or the day has zero planned time.
            var kal = KalendModule.GetInstance(kp.Pracownik.Session).Kalendarze.Standard;
            if (kal == null)
                return null;
            var norma = kp[d].Czas;
            if (norma == Time.Zero)//V przypadku braku planu V null :)
                return null;
            var normaDobowa = new Time(8, 0);
            // The daily limit comes from the KalendarzeExt extension of the etat's calendar when
            // one exists, otherwise from that calendar's Nadgodziny.WartoscDobowa. A planned time
            // above it gives the message.
            var kalExt = kp.Pracownik.Session.GetKalendExt().KalendarzeExt.WgHost[kp.Pracownik[d].Etat.Kalendarz];
            if (kalExt == null)
                normaDobowa = kp.Pracownik[d].Etat.Kalendarz.Nadgodziny.WartoscDobowa;
            else
            {
                normaDobowa = kalExt.NadgodzinyWartoscDobowa;
            }
            var msg = Equals(CoreTools.CulturePL, GetJezykKierownika(kp.Pracownik)) ? "{0} ({1}) Nie można zaplanować więcej niż 8h pracy dziennie (12h w przypadku równoważnego systemu czasu pracy)" : "{0} ({1}) It is not allowed to plan more than 8 hours pre day (max 12 hours for employees working in balanced working time system)";
            if (normaDobowa < norma)
                return string.Format(msg, kp.Pracownik.NazwiskoImię, kp.Pracownik.Kod, normaDobowa);//jak daje więcej to nie będzie sprawdzać normy dobowej dla 12
            return null;
        }

        /// <summary>
        /// Joins all non-empty arguments with newlines, and gives null when every argument is
        /// empty.
        /// </summary>
        public static string Result(params string[] pars)
        {
            string result = null;
            foreach (string s in pars)
                Append(ref result, s);
            return result;
        }

        /// <summary>
        /// Each non-empty line of msg becomes "employee, obj, line", and a null or empty msg comes
        /// back unchanged. Example: "A\nB" gives "P, M, A\nP, M, B".
        /// </summary>
        public static string FormatError(Pracownik pracownik, object obj, string msg)
        {
            if (string.IsNullOrEmpty(msg))
                return msg;
            string result = "";
            foreach (string s in msg.Split('\n'))
                if (s != "")
                    Append(ref result, $"{pracownik}, {obj}, {s}");
            return result;
        }

        /// <summary>
        /// The "!" is placed once, in front of the first line only.
        /// </summary>
        private static string Error(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
                return "!" + msg;
            return msg;
        }

        /// <summary>
        /// Writes to the "Weryfikacja kalendarza" log, with null written as "(null)".
        /// </summary>
        public static void Trace(object value)
        {
            var log = new Log("Weryfikacja kalendarza");
            log.WriteLine(value == null ? "(null)" : value.ToString());
        }

        /// <summary>
        /// A null or empty msg leaves s unchanged. An empty s is replaced by msg, and otherwise msg
        /// is added after a newline.
        /// </summary>
        public static void Append(ref string s, string msg)
        {
            if (string.IsNullOrEmpty(msg))
                return;
            if (string.IsNullOrEmpty(s))
            {
                s = msg;
                return;
            }
            s = s + "\n" + msg;
        }

        /// <summary>
        /// Counts only when a merged employment stretch and the employee's range both hold the
        /// whole month. Any difference between the two counts gives one line with the range and
        /// both numbers.
        /// </summary>
        public static string WymaganeWolneZaPraceSwieta(KalkulatorPlanu kp, YearMonth miesiac)
        {
            string result = null;
            var day = 0;
            var dayExpected = 0;
            var okresToCheck = FromTo.Empty;
            var kalendarz = kp.Pracownik[miesiac.FirstDay].Etat.Kalendarz;
            foreach (FromTo p in OkresRozliczeniowy(kp.Pracownik, miesiac.ToFromTo()))
            {
                if (p.Contains(miesiac.ToFromTo()))
                {
                    var okres = OkresPracownik(miesiac.FirstDay, kp.Pracownik);
                    okresToCheck = okres;
                    var current = okres.From;
                    if (okres.Contains(miesiac.ToFromTo()))
                    {
                        var kZ = new KalkulatorKalendarza(kalendarz);
                        kZ.LoadOkres(okres);
                        var grafikiKal = TimeTrackingModule.GetInstance(kp.Pracownik).GrafikiKal;
                        for (; current <= okres.To; current++)
                        {
                            var dzien = kp[current];
                            // The schedule settings are looked up for the calendar of the etat
                            // valid on each day.
                            var kalendarzDzien = grafikiKal.WgKalendarz[kp.Pracownik[current].Etat.Kalendarz];
                            var dzienZ = kZ[current];
                            var dp = kp.Pracownik.DniPlanu[current];
                            // Together with the next condition, every DW-Ś plan day counts once,
                            // whether a plan row exists or not.
                            if (dzien.Definicja.Kod == "DW-Ś" && dp == null)//pracownik niepracujący we wzorcowym święto
                                dayExpected++;
                            if (dzien.Definicja.Kod == "DW-Ś" && dp != null)//pracownik pracujący we wzorcowym święto
                                dayExpected++;
                            // Worked days are those that the etat calendar marks with a code
                            // containing "Ś" and that have a start time. With DwaDniZaSwietoSobota
                            // set, such a day counts twice unless an absence with Zwolnienie
                            // exists that day. Example: two DW-Ś days and one holiday worked with
                            // that setting give 2 and 2, so the result is null.
                            if (dzienZ.Definicja != null && dzienZ.Definicja.Kod.Contains("Ś") && dzien.OdGodziny != Time.Empty)
                            {
                                day++;
                                if (kalendarzDzien != null && kalendarzDzien.DwaDniZaSwietoSobota)
                                {
                                    if (kp.Pracownik.NieobecnościWgDaty(current, true).ToList().Count(x => x.Zwolnienie != null) == 0)
                                        day++;
                                }
                            }
                        }
                    }
                }
            }

            if (dayExpected == day)
                return null;

            string msg = Equals(CoreTools.CulturePL, GetJezykKierownika(kp.Pracownik)) ? "{0} ({1}) W okresie rozliczeniowym {2} ilość zaplanowanych dni pracy w święto {3} jest inna niż ilość zaplanowanych dni wolnych {4}." : "{0} ({1}) In the settlement period {2} number of planned working days on Public Holiday {3} is different than number of planned days off {4}.";
            Append(ref result, string.Format(msg, kp.Pracownik.NazwiskoImię, kp.Pracownik.Kod, okresToCheck, day, dayExpected));
            return result;
        }

        /// <summary>
        /// Same structure as the holiday check above, but for holidays falling on Saturday.
        /// </summary>
        public static string WymaganeWolneZaPraceSwietoSobota(KalkulatorPlanu kp, YearMonth miesiac)
        {
            string result = null;
            var day = 0;
            var dayExpected = 0;
            var okresToCheck = FromTo.Empty;
            var kalendarz = kp.Pracownik[miesiac.FirstDay].Etat.Kalendarz;
            foreach (FromTo p in OkresRozliczeniowy(kp.Pracownik, miesiac.ToFromTo()))
            {
                if (p.Contains(miesiac.ToFromTo()))
                {
                    var okres = OkresPracownik(miesiac.FirstDay, kp.Pracownik);
                    okresToCheck = okres;
                    var current = okres.From;

                    if (okres.Contains(miesiac.ToFromTo()))
                    {
                        var kZ = new KalkulatorKalendarza(kalendarz);
                        kZ.LoadOkres(okres);
                        for (; current <= okres.To; current++)
                        {
                            var dzien = kp[current];
                            var dzienZ = kZ[current];
                            var dp = kp.Pracownik.DniPlanu[current];
                            if (dzien.Definicja.Kod == "DW-ŚS" && dp == null)//pracownik nie pracujący we wzorcowym święto
                                dayExpected++;
                            if (dzien.Definicja.Kod == "DW-ŚS" && dp != null)//pracownik pracujący we wzorcowym święto
                                dayExpected++;
                            // Counts Saturdays that the etat calendar marks with a code containing
                            // "Ś", whether or not the employee has a start time on them.
                            if (dzienZ.Definicja != null && dzienZ.Definicja.Kod.Contains("Ś") && current.DayOfWeek == DayOfWeek.Saturday)
                                day++;
                        }
                    }
                }
            }
            if (dayExpected == day)
                return null;
            string msg = Equals(CoreTools.CulturePL, GetJezykKierownika(kp.Pracownik)) ? "{0} ({1}) W okresie rozliczeniowym {2} ilość zaplanowanych dni pracy w święto w sobotę {3} jest inna niż ilość zaplanowanych dni wolnych {4}." : "{0} ({1}) In the settlement period {2} number of planned working days on Public Holiday falling on Saturday {3} is different than number of planned days off {4}.";
            Append(ref result, string.Format(msg, kp.Pracownik.NazwiskoImię, kp.Pracownik.Kod, okresToCheck, day, dayExpected));
            return result;
        }

        /// <summary>
        /// Same structure as the checks above, comparing DW-N days with Sundays worked.
        /// </summary>
        public static string WymaganeWolneZaNiedziele(KalkulatorPlanu kp, YearMonth miesiac)
        {
            string result = null;
            var day = 0;
            var dayExpected = 0;
            var okresToCheck = FromTo.Empty;
            var kalendarz = kp.Pracownik[miesiac.FirstDay].Etat.Kalendarz;
            foreach (FromTo p in OkresRozliczeniowy(kp.Pracownik, miesiac.ToFromTo()))
            {
                if (p.Contains(miesiac.ToFromTo()))
                {
                    var okres = OkresPracownik(miesiac.FirstDay, kp.Pracownik);
                    okresToCheck = okres;
                    var current = okres.From;

                    if (okres.Contains(miesiac.ToFromTo()))
                    {
                        var kZ = new KalkulatorKalendarza(kalendarz);
                        kZ.LoadOkres(okres);
                        for (; current <= okres.To; current++)
                        {
                            var dzien = kp[current];
                            var dzienZ = kZ[current];
                            if (dzien.Definicja.Kod == "DW-N")
                                dayExpected++;
                            // A Sunday counts only when it has a start time and its etat calendar
                            // code is exactly "N".
                            if (current.DayOfWeek == DayOfWeek.Sunday && dzien.OdGodziny != Time.Empty && dzienZ.Definicja.Kod == "N")
                                day++;
                        }
                    }
                }
            }
            if (dayExpected == day)
                return null;
            string msg = Equals(CoreTools.CulturePL, GetJezykKierownika(kp.Pracownik)) ? "{0} ({1}) W okresie rozliczeniowym {2} ilość zaplanowanych dni pracy w niedzielę {3} jest inna niż ilość zaplanowanych dni wolnych {4}." : "{0} ({1}) In the settlement period {2} number of planned working days on Sunday {3} is different than number of planned days off {4}.";
            Append(ref result, string.Format(msg, kp.Pracownik.NazwiskoImię, kp.Pracownik.Kod, okresToCheck, day, dayExpected));
            return result;
        }

        /// <summary>
        /// Compares DW-S days with Saturdays worked. Unlike the three methods above, the calendar
        /// calculator is loaded before the check that the range holds the month.
        /// </summary>
        public static string WymaganeWolneZaSobote(KalkulatorPlanu kp, YearMonth miesiac)
        {
            string result = null;
            var day = 0;
            var dayExpected = 0;
            var okresToCheck = FromTo.Empty;
            var kalendarz = kp.Pracownik[miesiac.FirstDay].Etat.Kalendarz;
            foreach (FromTo p in OkresRozliczeniowy(kp.Pracownik, miesiac.ToFromTo()))
            {
                if (p.Contains(miesiac.ToFromTo()))
                {
                    var okres = OkresPracownik(miesiac.FirstDay, kp.Pracownik);
                    okresToCheck = okres;
                    var kZ = new KalkulatorKalendarza(kalendarz);
                    kZ.LoadOkres(okres);
                    var current = okres.From;
                    if (okres.Contains(miesiac.ToFromTo()))
                        for (; current <= okres.To; current++)
                        {
                            var dzien = kp[current];
                            var dzienZ = kZ[current];
                            if (dzien.Definicja.Kod == "DW-S")
                                dayExpected++;
                            // A Saturday counts only when it has a start time and its etat
                            // calendar code has no "Ś", which keeps it apart from the
                            // holiday-on-Saturday count.
                            if (current.DayOfWeek == DayOfWeek.Saturday && dzien.OdGodziny != Time.Empty && !dzienZ.Definicja.Kod.Contains("Ś"))
                                day++;
                        }
                }
            }
            if (dayExpected == day)
                return null;
            string msg = Equals(CoreTools.CulturePL, GetJezykKierownika(kp.Pracownik)) ? "{0} ({1}) W okresie rozliczeniowym {2} ilość zaplanowanych dni pracy w sobotę {3} jest inna niż ilość zaplanowanych dni wolnych {4}." : "{0} ({1}) In the settlement period {2} number of planned working days on Saturday {3} is different than number of planned days off {4}.";
            Append(ref result, string.Format(msg, kp.Pracownik.NazwiskoImię, kp.Pracownik.Kod, okresToCheck, day, dayExpected));
            return result;
        }

        /// <summary>
        /// The pracownik argument only supplies the session. The culture comes from the logged-in
        /// web user when its host is a Pracownik, through that user's UICulture, and every other
        /// case, including no web user at all, gets CulturePL.
        /// </summary>
        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
            var obiektEdyujacy = pracownik.Session.Login.WebUserInstance?.Host as Pracownik;
            var culture = CoreTools.CulturePL;
            if (obiektEdyujacy == null)
                return culture;
            else
                return new PracownikWebUserInfoWorker() { Pracownik = obiektEdyujacy }.UICulture;
        }
    }
}
