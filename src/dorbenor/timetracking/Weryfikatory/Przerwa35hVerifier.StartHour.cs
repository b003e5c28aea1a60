/*
 * Warns when an employee lacks an uninterrupted break of at least 35 hours in the 7-day block
 * around a non-free day of a StartHour row. IsValid goes through the row's days and, for each one,
 * rebuilds the shared _strefyDni list. The list holds zone sets for the day, the next day and the
 * rest of the week, built by the two AddStrefy overloads; the doba overload also merges overtime
 * and OWP zones from Add. Sprawdz35HPrzerwaWtygodniu measures gaps between consecutive days
 * through GetToDateTime, GetFromDateTime and GetFromTime. Failing weeks go to _listOfError, which
 * Description turns into the message.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Kadry;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Kal = Soneta.Kalend.KalendModule;
using Soneta.Tools.Bool;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Weryfikatory
{
    public class Przerwa35hVerifier : RowVerifier<StartHour>
    {
        /// <summary>
        /// Zone sets of the days being checked, at most one per Data; rebuilt for each day in
        /// IsValid and read by GetFromDateTime and GetToDateTime, so those only see days gathered
        /// for the current day.
        /// </summary>
        List<Strefy> _strefyDni = new List<Strefy>();
        /// <summary>
        /// Weeks that failed the last IsValid run; reset at its start and read by Komunikat, so
        /// Description reflects the latest validation only.
        /// </summary>
        List<FromTo> _listOfError = new List<FromTo>();

        public Przerwa35hVerifier(StartHour row) : base(row)
        {
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Warning;
            }
        }

        protected override bool IsValid()
        {
            bool isValid = true;
            if (Row is null)
                return true;
            if (_strefyDni is null)
                return true;

            _listOfError = new List<FromTo>();

            // Each day is checked on its own; once any day's week fails, isValid stays false, but
            // the loop goes on so every failing week is collected.
            foreach (DayStartHour day in Row.Tygodnie.SelectMany(week => week.Dni))
            {
                _strefyDni = new List<Strefy>();
                // Days whose calendar definition is free (Wolny) are skipped, so no week is
                // checked on their account.
                if (Row.KalkulatorPracy[day.Data].Definicja.Typ != TypDnia.Wolny)
                {
                    // Recalculated first because Doba1 and Doba2 are read right after.
                    day.Przelicz();
                    //1 strefa
                    if (day.Doba1 != null)
                        AddStrefy(day.Doba1);
                    else
                        AddStrefy(day.Data);

                    // The following day is added too; since AddStrefy keeps the first set per
                    // date, these doba-based sets win over plain ones added later for the week.
                    if (day.Doba2 != null)
                        AddStrefy(day.Doba2);
                    else
                        AddStrefy(day.Data.AddDays(1));

                    // Fewer than two sets means the day or the next one had neither a work record
                    // nor a calendar day, and the check is skipped.
                    if (_strefyDni.Count > 1)
                    {
                        // The settlement period comes from the calendar's overtime period and the
                        // day's month; weeks are counted from its start.
                        FromTo okresSprawdzany = Helper.GlobalHelpers.TeoretycznyOkresRozliczeniowy(Row.Pracownik[day.Data].Etat.Kalendarz.Nadgodziny.Okres, day.Data.ToYearMonth());

                        Date dataRozpPracowy = Row.Pracownik[okresSprawdzany.From].Etat.DataRozpPracy;
                        Date minDate = okresSprawdzany.From;

                        // If employment starts on or after the period's end, nothing is checked. A
                        // start inside the period moves the week grid: for a period 1 Jan–31 Mar
                        // and a start on 15 Feb, weeks run 15–21 Feb, 22–28 Feb and so on.
                        if (dataRozpPracowy < okresSprawdzany.To)
                        {
                            if (dataRozpPracowy > okresSprawdzany.From && dataRozpPracowy <= okresSprawdzany.To)
                            {
                                minDate = dataRozpPracowy;
                                okresSprawdzany = new FromTo(minDate, okresSprawdzany.To);
                            }

                            // GetWeekFromDate returns Empty when the day lies outside the grid,
                            // and Sprawdz35HPrzerwaWtygodniu then treats the week as passing.
                            FromTo tydzien = GetWeekFromDate(day.Data, minDate, okresSprawdzany);

                            // Adds each day of the week that no collected zone entry carries yet;
                            // AddStrefy itself also skips dates already present by Data.
                            foreach (Date dt in tydzien)
                            {
                                if (_strefyDni.Sum(x => x.Count(y => y.Date == dt)) <= 0)
                                    AddStrefy(dt);
                            }
                            // Sorting descending and then reversing leaves the list in ascending
                            // date order.
                            _strefyDni.Sort((x, y) => y.Data.CompareTo(x.Data));
                            _strefyDni.Reverse();
                            if (!Sprawdz35HPrzerwaWtygodniu(tydzien, Row.Session, okresSprawdzany))
                            {
                                _listOfError.Add(tydzien);
                                isValid = false;
                            }
                        }
                    }
                }
            }
            return isValid;
        }
        /// <summary>
        /// Builds a plain date's zone set from the employee's recorded work day with that day's
        /// absences, or else from the calendar day with no absences; a date already present, or one
        /// with neither source, is not added.
        /// </summary>
        private void AddStrefy(Date data)
        {
            DzienPracy dzienPracy = KalendModule.GetInstance(Row.Session).DniPracy.WgPracownik[Row.Pracownik][data];
            if (dzienPracy != null)
            {
                List<object> nieobecnosci = ((KalkulatorPracyBase)Row.Pracownik.Czasy.KalkPracy).Nieobecnosci(new FromTo(dzienPracy.Data, dzienPracy.Data)).Cast<object>().ToList();
                // Absences are dropped when DzienHelper judges one to cover the whole day, so the
                // set is built without them.
                if (DzienHelper.CzyNieobecnoscCalodniowa(nieobecnosci))
                    nieobecnosci = new List<object>();

                if (_strefyDni.Count(x => x.Data == dzienPracy.Data) == 0)
                    _strefyDni.Add(new Helper.Strefy(dzienPracy, nieobecnosci));
            }
            else
            {
                Dzien dzien = Row.KalkulatorPracy[data];
                if (dzien is null)
                    return;
                if (_strefyDni.Count(x => x.Data == data) == 0)
                    _strefyDni.Add(new Helper.Strefy(dzien, new List<Soneta.Kalend.Nieobecnosc>()));
            }
        }
        /// <summary>
        /// Like the date overload, but merges the zones from Add and moves the set to the doba's
        /// start with ZamianaGodzinyRozpoczecia; a recorded work day is ignored when the calendar
        /// has no day for that date.
        /// </summary>
        private void AddStrefy(DobaStartHour doba)
        {
            DzienPracy dzienPracy = KalendModule.GetInstance(Row.Session).DniPracy.WgPracownik[Row.Pracownik][doba.Data];
            if (dzienPracy != null)
            {
                if (Row.KalkulatorPracy[doba.Data] is null)
                    return;

                List<object> nieobecnosci = ((KalkulatorPracyBase)Row.Pracownik.Czasy.KalkPracy).Nieobecnosci(new FromTo(dzienPracy.Data, dzienPracy.Data)).Cast<object>().ToList();
                if (DzienHelper.CzyNieobecnoscCalodniowa(nieobecnosci))
                    nieobecnosci = new List<object>();

                if (_strefyDni.Count(x => x.Data == dzienPracy.Data) != 0)
                    return;

                Helper.Strefy strefa = new Helper.Strefy(dzienPracy, nieobecnosci, Add(doba));
                strefa.ZamianaGodzinyRozpoczecia(doba.CzasDoba.From, Time.Empty, false);

                _strefyDni.Add(strefa);
            }
            else
            {
                Dzien dzien = Row.KalkulatorPracy[doba.Data];
                if (dzien is null)
                    return;
                if (_strefyDni.Count(x => x.Data == doba.Data) != 0)
                    return;
                Helper.Strefy strefa = new Helper.Strefy(dzien, new List<Soneta.Kalend.Nieobecnosc>(), Add(doba));
                strefa.ZamianaGodzinyRozpoczecia(doba.CzasDoba.From, Time.Empty, false);

                _strefyDni.Add(strefa);
            }
        }
        /// <summary>
        /// Collects extra zones for a doba from the employee's overtime registrations and
        /// OdpracowanieWyjsciaPrywatnego records for its date, limited to draft, submitted and
        /// accepted statuses.
        /// </summary>
        private List<StrefaEx> Add(DobaStartHour doba)
        {
            List<StrefaEx> strefyExdoba = new List<StrefaEx>();

            var records = TimeTrackingModule.GetInstance(Row.Session);
            RowCondition condition = new FieldCondition.Equal(nameof(RejestracjaNadgodzin.Dzien), doba.Data);
            condition &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Roboczy) |
                         new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zlozony) |
                         new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zakceptowany);

            var list = records.RejNadgodzin.WgPracownik[Row.Pracownik][condition].CreateView();
            var listowp = records.OdpWejPrywatne.WgPracownik[Row.Pracownik][condition].CreateView();

            foreach (RejestracjaNadgodzin item in list)
            {
                // Each registration is recalculated against the doba's day start; then Doba1 is
                // used if its date matches, else Doba2, and its zones are appended through the ref
                // list.
                item.Przelicz(doba.DayStartHour);
                Doba<RejestracjaNadgodzin> nadg = item.Doba1;
                if (nadg is null || nadg.Data != doba.Data)
                    nadg = item.Doba2;
                nadg?.PrzeliczDodajStrefyNadgodziny(Row.Session, ref strefyExdoba);
            }

            // Each matching OdpracowanieWyjsciaPrywatnego record adds one zone coded OWP spanning
            // the doba's own CzasDoba rather than the record's hours; a doba with zero time ends
            // the method with what was gathered.
            foreach (OdpracowanieWyjsciaPrywatnego owp in listowp)
            {
                if (doba.Czas == Time.Zero)
                    return strefyExdoba;
                if (doba.CzasDoba.Time == Time.Zero)
                    return strefyExdoba;
                var strefa = new StrefaEx(doba.CzasDoba.From, doba.CzasDoba.Time, doba.Data, "OWP", true);
                strefyExdoba.Add(strefa);
            };

            return strefyExdoba;
        }
        /// <summary>
        /// True when two consecutive days in the week have at least 35 hours between the end of
        /// work on the first and the start on the second. Example: work ends Friday 16:00 and next
        /// starts Monday 6:00, which is 62 hours, so the week passes. An empty week also passes.
        /// </summary>
        private bool Sprawdz35HPrzerwaWtygodniu(FromTo tydzien, Session session, FromTo sprawdzanyOkres)
        {
            if (tydzien == FromTo.Empty)
                return true;

            // With a 7-day tydzien this loop runs once, since From + 7 is past To.
            for (Date dt = tydzien.From; dt < tydzien.To; dt += 7)
            {
                FromTo tydzien2 = GetWeekFromDate(dt, tydzien.From, sprawdzanyOkres);
                bool czyDluzszaRetenacja = false;

                foreach (Date date in tydzien2)
                {
                    DateTime dateTimeTo = GetToDateTime(date, session, tydzien2.From);

                    // The week's last day has no successor in the week; when no later work is
                    // found, GetFromDateTime ends a gap at midnight after the week's last day.
                    if (tydzien2.Contains(date + 1))
                    {
                        double godzinPrzerwy = (GetFromDateTime(date + 1, session, tydzien2.To) - dateTimeTo).TotalHours;
                        if (godzinPrzerwy >= 35)
                        {
                            czyDluzszaRetenacja = true;
                            break;
                        }
                    }
                }
                if (czyDluzszaRetenacja)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the flattened work periods of one zone set, counting only non-deleted zones with
        /// nonzero time and a set start whose definition code is in kodPracy; a null set gives
        /// Empty, which callers read as a day without work.
        /// </summary>
        private static FromTimes GetFromTime(Strefy strefy, Session session)
        {
            string[] kodPracy = new string[] { "PN", "NDO", "PK", "OWP", "LB", "NP", "PND", "PNDW", "D", "PNt", "PKt", "OWP" };
            if (strefy is null)
                return FromTimes.Empty;

            FromTimes czasPracy = FromTimes.Empty;

            foreach (StrefaEx strefaEx in strefy.Where(x => !x.IsDelate).OrderBy(x => x.From).ToArray())
            {
                DefinicjaStrefy definicjaStrefy = DzienHelper.GetDefinicja(strefaEx.KodStrefy, session);
                if (definicjaStrefy != null && kodPracy.Contains(definicjaStrefy.Kod))
                {
                    if (strefaEx.Time != Time.Zero && strefaEx.From != Time.Empty)
                        czasPracy = czasPracy.Add(new FromTime(strefaEx.From, strefaEx.Time));
                }
            }
            czasPracy = czasPracy.ToFlat();
            return czasPracy;
        }

        /// <summary>
        /// Finds the start of the first work on or after d by searching forward up to maxDate + 1;
        /// if none is found, it returns midnight after maxDate. A negative start lands on the
        /// previous day: From -2:00 on the 10th gives 22:00 on the 9th.
        /// </summary>
        private DateTime GetFromDateTime(Date d, Session session, Date maxDate)
        {
            FromTimes fromTimesNext = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            while (fromTimesNext == FromTimes.Empty && d <= maxDate)
            {
                d = d.NextDay;
                fromTimesNext = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            }
            if (fromTimesNext == FromTimes.Empty)
            {
                return new DateTime(maxDate.Year, maxDate.Month, maxDate.Day, 0, 0, 0).AddDays(1);
            }
            if (fromTimesNext.From < new Time(0, 0))
                d = d.PrevDay;
            return new DateTime(d.Year, d.Month, d.Day).AddDays(fromTimesNext.From < new Time(0, 0) ? 1 : 0).Add((TimeSpan)fromTimesNext.From);
        }
        /// <summary>
        /// Finds the end of the last work on or before d by searching back to minDate - 1; if none
        /// is found, it returns midnight starting minDate. An end past 24:00 moves to the next day:
        /// To 26:00 on the 10th gives 02:00 on the 11th, and exactly 24:00 gives midnight starting
        /// the 11th.
        /// </summary>
        private DateTime GetToDateTime(Date d, Session session, Date minDate)
        {
            FromTimes fromTimes = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            while (fromTimes == FromTimes.Empty && d >= minDate)
            {
                d = d.PrevDay;
                fromTimes = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            }
            if (fromTimes == FromTimes.Empty)
            {
                return new DateTime(minDate.Year, minDate.Month, minDate.Day, 0, 0, 0);
            }
            if (fromTimes.To > new Time(24, 00))
                d = d.NextDay;
            if (fromTimes.To == new Time(24, 00))
            {
                return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)fromTimes.From).Days, ((TimeSpan)fromTimes.To).Hours, ((TimeSpan)fromTimes.To).Minutes, 0).AddDays(1);
            }
            return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)fromTimes.From).Days, ((TimeSpan)fromTimes.To).Hours, ((TimeSpan)fromTimes.To).Minutes, 0);
        }
        /// <summary>
        /// Weeks are 7-day blocks counted from startDate; every day of a block, including its last
        /// day, belongs to that block.
        /// </summary>
        private static FromTo GetWeekFromDate(Date date, Date startDate, FromTo sprawdzanyOkres)
        {
            // Blocks start at startDate and step by 7 while their start is not after the period's
            // end, so the last block may run past it. Example: starting on the 1st, the 10th falls
            // in the block 8–14.
            for (Date dt = startDate; dt <= sprawdzanyOkres.To; dt += 7)
            {
                FromTo fromTo = new FromTo(dt, dt + 6);
                if (fromTo.Contains(date))
                    return fromTo;
            }
            return FromTo.Empty;
        }
        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }
        /// <summary>
        /// Joins one translated week fragment per failing week and inserts them into the Ver_SH_35h
        /// resource text.
        /// </summary>
        private string Komunikat()
        {
            string blad = "";
            string tydz = CoreTools.Translate(" Tydzień");
            foreach (FromTo x in _listOfError)
            {
                blad += CoreTools.Translate(tydz + " " + x.ToString() + ".");
            }
            return string.Format(Strings.Ver_SH_35h, blad);
        }
    }
}
