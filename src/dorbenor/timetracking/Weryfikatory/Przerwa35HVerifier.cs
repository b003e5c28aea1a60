/*
 * Warns on save when the seven-day window around a request's day has no gap of at least 35 hours
 * between the end of listed zones on one day and their start on a following day. IsValid fills
 * _strefyDni with zone sets for Doba1, Doba2 and the other days of the window, ordered by date.
 * Sprawdz35HPrzerwaWtygodniu then checks each day pair. GetToDateTime searches backward and
 * GetFromDateTime forward through _strefyDni, and both use GetFromTime to reduce a day to the
 * times of zones whose definition code is in a fixed list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
    public class Przerwa35HVerifier<T> : RowVerifier where T : IWniosek
    {
        private IDoba<T> _wniosek;

        public Przerwa35HVerifier(IDoba<T> row)
            : base(row)
        {
            _strefyDni = new List<Strefy>();
            _wniosek = row;
        }

        public override VerifierType Type
        {
            get { return VerifierType.WarningOnSave; }
        }

        /// <summary>
        /// Holds at most one zone set per date. IsValid rebuilds it on every call, and the time
        /// helpers read it, so they only give meaningful results after IsValid has filled it.
        /// </summary>
        private readonly List<Strefy> _strefyDni;

        protected override bool IsValid()
        {
            if (_wniosek == null) return true;
            Session session = ((ISessionable)_wniosek).Session;
            TimeTrackingConfig timeTrackingConfig = TimeTrackingConfig.GetTimeTrackingConfig(session);

            if (timeTrackingConfig.WylaczonaPrzerwa35hVerifier) return true;

            if (_strefyDni == null) return true;
            // The list is cleared first because AddStrefy skips dates already present, so stale
            // entries would otherwise hide this request's zones.
            _strefyDni.Clear();

            // Only requests whose first Doba falls on a day with a definition type other than
            // Pracy are checked, and a null Doba1 also passes.
            if (_wniosek?.Doba1 == null || _wniosek.Doba1.Dzien.Definicja.Typ == TypDnia.Pracy) return true;

            if (_wniosek.Doba1 != null) AddStrefy(_wniosek.Doba1);
            else AddStrefy(_wniosek.Dzien);

            // Without Doba2, the calendar day after Dzien is loaded instead, so the check still
            // sees the day that follows.
            if (_wniosek.Doba2 != null) AddStrefy(_wniosek.Doba2);
            else AddStrefy(_wniosek.Dzien.AddDays(1));

            if (_strefyDni.Count <= 1) return true;

            // The period comes from the overtime period of the employee's calendar for Dzien's
            // month. An employment start inside the period moves the period start to that date,
            // and a start on or after the period end skips the check.
            FromTo okres = GlobalHelpers.TeoretycznyOkresRozliczeniowy(_wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz.Nadgodziny.Okres, _wniosek.Dzien.ToYearMonth());
            Date dataRozpPracy = _wniosek.Pracownik[okres.From].Etat.DataRozpPracy;
            Date poczatekOkresu = okres.From;
            if (dataRozpPracy >= okres.To) return true;
            if (dataRozpPracy > okres.From && dataRozpPracy <= okres.To)
            {
                poczatekOkresu = dataRozpPracy;
                okres = new FromTo(poczatekOkresu, okres.To);
            }
            // Windows are counted from poczatekOkresu in steps of seven, not by calendar week: a
            // period starting on a Wednesday gives Wednesday-to-Tuesday windows.
            FromTo fromTo = GetWeekFromDate(_wniosek.Dzien, poczatekOkresu, okres);

            foreach (Date dt in fromTo)
            {
                if (_strefyDni.Sum(x => x.Count(y => y.Date == dt)) <= 0)
                {
                    AddStrefy(dt);
                }
            }
            // Sorting in descending order and then reversing leaves _strefyDni ascending by date.
            _strefyDni.Sort((x, y) => y.Data.CompareTo(x.Data));
            _strefyDni.Reverse();


            return Sprawdz35HPrzerwaWtygodniu(fromTo, session, okres);
        }

        /// <summary>
        /// When a DzienPracy exists, its zones and the day's absences are used. Otherwise the day
        /// comes from DzienPracyHelper with no absences, and a null day adds nothing.
        /// </summary>
        private void AddStrefy(Date data)
        {
            DzienPracy dzienPracy = KalendModule.GetInstance(((ISessionable)_wniosek).Session).DniPracy.WgPracownik[_wniosek.Pracownik][data];
            if (dzienPracy != null)
            {
                var nieobecnosci = _wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(
                    new FromTo(dzienPracy.Data, dzienPracy.Data), true).Cast<object>().ToList();

                if (nieobecnosci.CzyNieobecnoscCalodniowa())
                    nieobecnosci = new List<object>();

                // A date already present is not added again, so the Doba entries added first keep
                // their extra zones.
                if (_strefyDni.Count(x => x.Data == dzienPracy.Data) == 0)
                    _strefyDni.Add(new Strefy(dzienPracy, nieobecnosci));
            }
            else
            {
                Dzien dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, data);
                if (dzien == null)
                    return;

                if (_strefyDni.Count(x => x.Data == data) == 0)
                    _strefyDni.Add(new Strefy(dzien, new List<Nieobecnosc>()));
            }
        }

        /// <summary>
        /// Works like the date overload but also attaches the temporary zones that Add builds for
        /// the Doba.
        /// </summary>
        private void AddStrefy<TWniosek>(Doba<TWniosek> doba) where TWniosek : IWniosek
        {
            DzienPracy dzienPracy = KalendModule.GetInstance(((ISessionable)_wniosek).Session).DniPracy.WgPracownik[_wniosek.Pracownik][doba.Data];
            if (dzienPracy != null)
            {
                Dzien dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, doba.Data);
                if (dzien == null)
                    return;

                var nieobecnosci = _wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(dzienPracy.Data, dzienPracy.Data), true).Cast<object>().ToList();
                if (nieobecnosci.CzyNieobecnoscCalodniowa())
                    nieobecnosci = new List<object>();

                if (_strefyDni.Count(x => x.Data == dzienPracy.Data) == 0)
                    _strefyDni.Add(new Strefy(dzienPracy, nieobecnosci, Add(doba)));
            }
            else
            {
                Dzien dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, doba.Data);

                if (dzien == null)
                    return;

                if (_strefyDni.Count(x => x.Data == doba.Data) == 0)
                    _strefyDni.Add(new Strefy(dzien, new List<Nieobecnosc>(), Add(doba)));
            }
        }

        /// <summary>
        /// Dodawanie tymczasowych stref do zmiennej DniaPracy
        /// </summary>
        private List<StrefaEx> Add<TWniosek>(Doba<TWniosek> doba) where TWniosek : IWniosek
        {
            // For RejestracjaNadgodzin, PrzeliczDodajStrefyNadgodziny fills the list. Only
            // OdpracowanieWyjsciaPrywatnego requests with non-zero Czas and CzasDoba also get one
            // StrefaEx coded OWP covering CzasDoba. Every other type returns an empty list.
            var list = new List<StrefaEx>();

            if (typeof(RejestracjaNadgodzin) == typeof(TWniosek))
                doba.PrzeliczDodajStrefyNadgodziny(Row.Session,ref list);
            if (typeof(OdpracowanieWyjsciaPrywatnego) != typeof(TWniosek)) return list;
            if (doba.Czas == Time.Zero) return list;
            if (doba.CzasDoba.Time == Time.Zero) return list;

            var owp = new StrefaEx(doba.CzasDoba.From, doba.CzasDoba.Time, doba.Data, "OWP", false);
            list.Add(owp);
            return list;
        }

        /// <summary>
        /// Returns true at the first day whose zone end is followed at least 35 hours later by the
        /// next start. For the seven-day window from IsValid, the outer loop runs once. Example:
        /// zones ending 22:00 Saturday, an empty Sunday and a start at 09:00 Monday give exactly 35
        /// hours.
        /// </summary>
        private bool Sprawdz35HPrzerwaWtygodniu(FromTo tydzien, Session session, FromTo sprawdzanyOkres)
        {
            for (Date dt = tydzien.From; dt < tydzien.To; dt += 7)
            {
                FromTo fromTo = GetWeekFromDate(dt, tydzien.From, sprawdzanyOkres);
                bool znalezionoPrzerwe = false;
                foreach (Date date in fromTo)
                {
                    DateTime koniecPracy = GetToDateTime(date, session, fromTo.From);
                    if (fromTo.Contains(date + 1) &&
                        (GetFromDateTime(date + 1, session, fromTo.To) - koniecPracy).TotalHours >= 35.0)
                    {
                        znalezionoPrzerwe = true;
                        break;
                    }
                }
                if (znalezionoPrzerwe) return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps non-deleted zones with a start time and non-zero length whose definition code is
        /// listed, ordered by start, and passes them through ToFlat. A null or unmatched set gives
        /// FromTimes.Empty.
        /// </summary>
        private static FromTimes GetFromTime(Strefy strefy, Session session)
        {
            var kodyNieobecnosciDoOdpoczynku = new[]
            {
                "PN",
                "NDO",
                "PK",
                "OWP",
                "LB",
                "NP",
                "PND",
                "PNDW", 
                "D",
                "PNt",
                "PKt",
                "OWP"
            };

            if (strefy == null) return FromTimes.Empty;

            FromTimes result = FromTimes.Empty;

            var list = strefy.Where(x => !x.IsDelate).OrderBy(x => x.From).ToArray();
            foreach (StrefaEx strefa in list)
            {
                DefinicjaStrefy definicja = DzienHelper.GetDefinicja(strefa.KodStrefy, session);
                if (definicja == null) continue;
                if (!kodyNieobecnosciDoOdpoczynku.Contains(definicja.Kod)) continue;
                if (strefa.Time == Time.Zero || strefa.From == Time.Empty) continue;
                result = result.Add(new FromTime(strefa.From, strefa.Time));
            }

            result = result.ToFlat();
            return result;
        }

        /// <summary>
        /// Empty days are skipped forward. If none up to maxDate has zones, the result is midnight
        /// after maxDate. A negative From lands on the previous evening: a From of -2:00 on the 5th
        /// gives 22:00 on the 4th.
        /// </summary>
        private DateTime GetFromDateTime(Date d, Session session, Date maxDate)
        {
            FromTimes fromTime = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            while (fromTime == FromTimes.Empty && d <= maxDate)
            {
                d = d.NextDay;
                fromTime = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            }
            if (fromTime == FromTimes.Empty)
                return new DateTime(maxDate.Year, maxDate.Month, maxDate.Day, 0, 0, 0).AddDays(1.0);
            if (fromTime.From < new Time(0, 0))
                d = d.PrevDay;
            return new DateTime(d.Year, d.Month, d.Day).AddDays(fromTime.From < new Time(0, 0) ? 1 : 0).Add((TimeSpan)fromTime.From);
        }

        /// <summary>
        /// Empty days are skipped backward, falling back to midnight starting minDate. A To past
        /// 24:00 moves to the next day: a To of 26:00 on the 5th gives 02:00 on the 6th, since
        /// TimeSpan.Hours of 26 hours is 2. A To of exactly 24:00 gives the following midnight.
        /// </summary>
        private DateTime GetToDateTime(Date d, Session session, Date minDate)
        {
            FromTimes fromTime = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            while (fromTime == FromTimes.Empty && d >= minDate)
            {
                d = d.PrevDay;
                fromTime = GetFromTime(_strefyDni.FirstOrDefault(x => x.Data == d), session);
            }
            if (fromTime == FromTimes.Empty)
                return new DateTime(minDate.Year, minDate.Month, minDate.Day, 0, 0, 0);
            if (fromTime.To > new Time(24, 0))
                d = d.NextDay;
            if (fromTime.To == new Time(24, 0))
                return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)fromTime.From).Days, ((TimeSpan)fromTime.To).Hours, ((TimeSpan)fromTime.To).Minutes, 0).AddDays(1.0);
            return d.Day - ((TimeSpan)fromTime.From).Days <= 0
                ? new DateTime(d.Year, d.Month, d.Day, ((TimeSpan)fromTime.To).Hours, ((TimeSpan)fromTime.To).Minutes, 0)
                : new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)fromTime.From).Days, ((TimeSpan)fromTime.To).Hours, ((TimeSpan)fromTime.To).Minutes, 0);
        }

        /// <summary>
        /// Returns the seven-day window, counted in steps of 7 from startDate, that contains the
        /// date. It returns Empty if no such window exists up to the period's end.
        /// </summary>
        private static FromTo GetWeekFromDate(Date date, Date startDate, FromTo sprawdzanyOkres)
        {
            for (Date t = startDate; t <= sprawdzanyOkres.To; t += 7)
            {
                var fromTo = new FromTo(t, t + 6);
                if (fromTo.Contains(date))
                    return fromTo;
            }
            return FromTo.Empty;
        }

        public override string Description => Komunikat();

        private static string Komunikat()
        {
            return Strings.Ver_35h;
        }
    }
}
