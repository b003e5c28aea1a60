/*
 * Checks that an employee's request day leaves an unbroken rest of at least 11 hours within the 24
 * hours that start with that day's first work period. IsValid copies the caller's zones and adds
 * zones for the request's days and for the day after each one. BrakOdpoczynku11h then merges a
 * day's work intervals with the next day's intervals, shifted by 24 hours, and measures the
 * longest gap. GetFromTime supplies those intervals, keeping only zones whose definition code is
 * on a fixed list. Failing dates go into listOfError, so Description reflects the most recent
 * IsValid call.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace dorbenor.timetracking.Weryfikatory
{
    public class Przerwa11hVerifier<T> : RowVerifier where T : IWniosek
    {

        /// <summary>
        /// Added to next-day interval starts so both days share one time axis; it is also the
        /// length of the window checked.
        /// </summary>
        private static readonly Soneta.Types.Time Doba = new Time(24, 0);
        /// <summary>
        /// Minimum rest: a longest gap strictly shorter than this is a violation.
        /// </summary>
        private static readonly Soneta.Types.Time Odpoczynek = new Time(11, 0);


        /// <summary>
        /// Zones supplied by the caller; copied into StrefyDni on every check, so zones added
        /// during one check never carry over to the next.
        /// </summary>
        private readonly List<Strefy> strefyPoczatkowe;
        private List<Strefy> StrefyDni;
        private readonly IDoba<T> wniosek;
        /// <summary>
        /// Keyed by date, so each date yields at most one message.
        /// </summary>
        private Hashtable listOfError = new Hashtable();

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return VerifierType.Verify;
            }
        }

        /// <summary>
        /// With an empty starting list, every zone is built from the calendar.
        /// </summary>
        public Przerwa11hVerifier(IDoba<T> row)
            : base(row)
        {
            this.strefyPoczatkowe = new List<Strefy>();
            this.wniosek = row;
        }

        /// <summary>
        /// A null list makes IsValid return true without checking.
        /// </summary>
        public Przerwa11hVerifier(IDoba<T> row, List<Strefy> strefyDni)
            : base(row)
        {
            this.strefyPoczatkowe = strefyDni;
            this.wniosek = row;
        }


        protected override bool IsValid()
        {

            this.listOfError = new Hashtable();

            this.StrefyDni = this.strefyPoczatkowe == null ? null : new List<Strefy>(this.strefyPoczatkowe);

            if (wniosek == null)
            {
                return true;
            }

            if (this.StrefyDni == null)
            {
                return true;
            }

            // An absence day, a missing first day, or a first day that is not a working day passes
            // without checking.
            if (GlobalVerificators.CzyJestNieobecnoscDay<T>(wniosek))
            {
                return true;
            }

           

            if (wniosek.Doba1 == null || wniosek.Doba1.Dzien.Definicja.Typ != TypDnia.Pracy)
            {
                return true;
            }

            var listOfData = new List<Date>();
            
            // Zones are built for both days, but only a day with positive CzasDoba time is
            // checked; the other day can still act as the following day.
            foreach (var doba in new[] { wniosek.Doba1, wniosek.Doba2 })
            {
                if (doba == null)
                {
                    continue;
                }

                this.AddStrefy(doba);

                var czasDoby = doba.CzasDoba;
                if (czasDoby.Time > Time.Zero)
                {
                    listOfData.Add(doba.Data);
                }
            }

            // AddStrefy skips dates already in StrefyDni, so a date from the caller or from a
            // request day keeps its existing zones.
            foreach (var data in listOfData)
            {
                this.AddStrefy(data.AddDays(1));
            }

            foreach (var data in listOfData)
            {
                var pierwszyDzien = this.StrefyDni.FirstOrDefault(x => x.Data == data);
                // Null when no calendar day exists for the next date; the check then uses the
                // first day alone.
                var drugiDzien = this.StrefyDni.FirstOrDefault(x => x.Data == data.AddDays(1));
                if (pierwszyDzien != null && BrakOdpoczynku11h(pierwszyDzien, drugiDzien, this.wniosek.Session) && !this.listOfError.ContainsKey(data))
                {
                    this.listOfError.Add(data, GenerateMsg(data));
                }
            }

            return listOfError.Count == 0;

        }


        /// <summary>
        /// Takes the employee's work-day record when one exists, otherwise the planned day from
        /// DzienPracyHelper, and appends the zones from Add. A full-day absence list is replaced by
        /// an empty list. A date already present is left unchanged, so the first entry for a date
        /// wins.
        /// </summary>
        private void AddStrefy<T>(Doba<T> doba) where T : IWniosek
        {
            var dzienPracyRow = KalendModule.GetInstance(wniosek.Session).DniPracy.WgPracownik[this.wniosek.Pracownik][doba.Data];
            if (dzienPracyRow != null)
            {
                Dzien dzien = DzienPracyHelper.Dzien(wniosek.Pracownik, doba.Data);
                if (dzien == null)
                {
                    return;
                }
                var nieobecnosci = wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(dzienPracyRow.Data, dzienPracyRow.Data), true);
                if (DzienHelper.CzyNieobecnoscCalodniowa(nieobecnosci))
                {
                    nieobecnosci = new List<Nieobecnosc>();
                }
                if (StrefyDni.Count(x => x.Data == dzienPracyRow.Data) == 0)
                {
                    this.StrefyDni.Add(new Strefy(dzienPracyRow, nieobecnosci, Add<T>(doba, dzien, dzienPracyRow)));
                }
            }
            else
            {
                Dzien dzien = DzienPracyHelper.Dzien(wniosek.Pracownik, doba.Data);
                if (dzien == null)
                {
                    return;
                }
                if (StrefyDni.Count(x => x.Data == doba.Data) == 0)
                {
                    this.StrefyDni.Add(new Strefy(dzien, new List<Nieobecnosc>(), Add<T>(doba, dzien)));
                }
            }
        }


        /// <summary>
        /// Only overtime registrations and private-exit make-ups produce zones here; any other
        /// request type gives an empty list.
        /// </summary>
        private List<StrefaEx> Add<T>(Doba<T> doba, Dzien dzien, DzienPracy dzienPracy = null) where T : IWniosek
        {
            var strefy = new List<StrefaEx>();
            if (typeof(RejestracjaNadgodzin) == typeof(T))
            {
                // The request adds its overtime zones to the list passed by ref.
                doba.PrzeliczDodajStrefyNadgodziny(Row.Session, ref strefy);
            }

            if (typeof(OdpracowanieWyjsciaPrywatnego) == typeof(T))
            {
                var czas = doba.Czas;
                var fromCzas = doba.CzasDoba.From;
                var dzienP = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);
                if (czas == Time.Zero)
                {
                    return strefy;
                }

                if (doba.CzasDoba.Time == Time.Zero)
                {
                    return strefy;
                }

                // One "OWP" zone covering CzasDoba, added only when both Czas and CzasDoba time
                // are non-zero.
                StrefaEx strefaPrywatna = new StrefaEx(doba.CzasDoba.From, doba.CzasDoba.Time, doba.Data, "OWP", false);
                strefy.Add(strefaPrywatna);
            }

            return strefy;
        }


        /// <summary>
        /// Same lookup as the request-day overload, but without request zones; used for the day
        /// after a checked day.
        /// </summary>
        private void AddStrefy(Date data)
        {
            var dzienPracyRow = KalendModule.GetInstance(wniosek.Session).DniPracy.WgPracownik[this.wniosek.Pracownik][data];
            if (dzienPracyRow != null)
            {
                var nieobecnosci = wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(dzienPracyRow.Data, dzienPracyRow.Data), true);
                if (DzienHelper.CzyNieobecnoscCalodniowa(nieobecnosci))
                {
                    nieobecnosci = new List<Nieobecnosc>();
                }
                if (StrefyDni.Count(x => x.Data == dzienPracyRow.Data) == 0)
                {
                    this.StrefyDni.Add(new Strefy(dzienPracyRow, nieobecnosci));
                }
            }
            else
            {
                var dzien = DzienPracyHelper.Dzien(wniosek.Pracownik, data);
                if (dzien == null)
                {
                    return;
                }
                if (StrefyDni.Count(x => x.Data == data) == 0)
                {
                    this.StrefyDni.Add(new Strefy(dzien, new List<Nieobecnosc>()));
                }
            }
        }


        /// <summary>
        /// The window starts at td.From and lasts 24 hours; a day with no work intervals never
        /// fails. Example: work 08:00–22:00, next day 06:00–14:00. The next-day interval becomes
        /// 30:00–38:00, and the window is 08:00–32:00. The only gap is 22:00–30:00, eight hours, so
        /// it returns true. If the first day ends at 16:00, the gap is 14 hours and it returns
        /// false.
        /// </summary>
        private static bool BrakOdpoczynku11h(Strefy dzien, Strefy nastepny, Session session)
        {
            var td = GetFromTime(dzien, session);

            if (td.Count == 0)
            {
                return false;
            }

            var dataStart = td.From;
            var dataKoniec = dataStart + Doba;

            FromTimes td2;
            if (nastepny != null)
            {
                FromTimes tdNastepny = GetFromTime(nastepny, session);

                td2 = td;
                foreach (var x in tdNastepny)
                {
                    td2 = td2.Add(new FromTime(x.From + Doba, x.Time));
                }

                td = td2;
            }

            var najdluzszyOdpoczynek = Time.Zero;
            // The first interval starts at dataStart, so no rest is counted before it.
            var lastEnd = dataStart;
            
            td2 = td.ToFlat();
            foreach (FromTime item in td2.Cast<FromTime>().OrderBy(x => x.From))
            {
                // Intervals starting at or after the window end are ignored; the rest between the
                // last work end and the window end is added after the loop.
                if (item.From >= dataKoniec)
                {
                    break;
                }

                if (item.From > lastEnd)
                {
                    najdluzszyOdpoczynek = Time.Max(najdluzszyOdpoczynek, item.From - lastEnd);
                }

                // lastEnd only moves forward, so an interval nested inside an earlier one cannot
                // create a false gap.
                if (item.To > lastEnd)
                {
                    lastEnd = item.To;
                }
            }

            if (dataKoniec > lastEnd)
            {
                najdluzszyOdpoczynek = Time.Max(najdluzszyOdpoczynek, dataKoniec - lastEnd);
            }

            return najdluzszyOdpoczynek < Odpoczynek; 
        }


        /// <summary>
        /// Skips deleted zones, zones with no known definition, zones of zero length and zones with
        /// an empty start. Keeps only work-code zones and merges them with ToFlat.
        /// </summary>
        private static FromTimes GetFromTime(Strefy strefy, Session session)
        {
            var kodyPracy = new[] { "PN", "NDO", "PK", "OWP", "LB", "NP", "PND", "PNDW", "D", "PNt", "PKt", "OWP" };
            var result = FromTimes.Empty;
            foreach (StrefaEx item in strefy.Where(x => !x.IsDelate).OrderBy(x => x.From).ToArray())
            {
                var definicjaStrefy = DzienHelper.GetDefinicja(item.KodStrefy, session);
                if (definicjaStrefy == null)
                {
                    continue;
                }

                if (kodyPracy.Contains(definicjaStrefy.Kod))
                {
                    if (item.Time == Time.Zero || item.From == Time.Empty)
                    {
                        continue;
                    }
                    result = result.Add(new FromTime(item.From, item.Time));
                }
            }

            result = result.ToFlat();
            return result;
        }


        private static string GenerateMsg(Date d)
        {
            return string.Format(Strings.Ver_11h, d);
        }

        public override string Description
        {
            get
            {
                return this.Komunikat();
            }
        }

        private string Komunikat()
        {
            // Messages are joined without a separator. Hashtable enumeration order is unspecified,
            // so with several dates the messages need not follow date order.
            string komunikat = "";
            foreach (var dzien in this.listOfError.Values)
            {
                komunikat += dzien?.ToString();
            }

            return komunikat;
        }

    }
}
