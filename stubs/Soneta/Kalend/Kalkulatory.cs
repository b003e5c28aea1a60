// Stand-in for the host framework: the calculators of Soneta.Kalend: a computed day (Dzien with its zones), the plan of
// an employee (KalkulatorPlanu: own plan day, else the day of the calendar in force), the work of an employee
// (KalkulatorPracy: work day, else a whole-day absence, else the plan), a calendar (KalkulatorKalendarza), the employee's
// set of them (KalkulatorPracownika) and the code norm (KalkulatorKodeksowy).

using System.Collections;
using Soneta.Kadry;
using Soneta.Kalend.Glowny.Nadgodziny;
using Soneta.Types;

namespace Soneta.Kalend
{
    /// <summary>A computed day: its definition, hours and zones, and the row it comes from.</summary>
    public class Dzien : IEnumerable<IStrefaExt>
    {
        private readonly List<Strefa> strefy;

        internal Dzien(Date data, DefinicjaDnia definicja, IEnumerable<Strefa> strefy, Time odGodziny, Time czas, object zrodlo, object tag = null)
        {
            Data = data;
            Definicja = definicja;
            this.strefy = strefy.OrderBy(s => s.OdGodziny).ToList();
            OdGodziny = odGodziny;
            Czas = czas;
            Źródło = zrodlo;
            Tag = tag;
        }

        public Date Data { get; }
        public DefinicjaDnia Definicja { get; }
        public Time OdGodziny { get; }

        /// <summary>Working time of the day (the zones that count as working time).</summary>
        public Time Czas { get; }

        /// <summary>The row the day comes from: a DzienPlanu, a DzienKalendarza or a DzienPracy.</summary>
        public object Źródło { get; }

        /// <summary>The whole-day absence of the day, if any.</summary>
        public object Tag { get; }

        /// <summary>Hours of the day: from its start to the end of its last zone.</summary>
        public FromTime Praca
        {
            get
            {
                if (OdGodziny == Time.Empty)
                    return FromTime.Empty;
                var koniec = DoGodziny(strefy);
                if (koniec == Time.Empty || koniec < OdGodziny + Czas)
                    koniec = OdGodziny + Czas;
                return new FromTime(OdGodziny, koniec - OdGodziny);
            }
        }

        /// <summary>End of the last of the zones (IStrefa items), or Empty.</summary>
        public static Time DoGodziny(IEnumerable strefy)
        {
            var koniec = Time.Empty;
            if (strefy == null)
                return koniec;
            foreach (var item in strefy)
            {
                if (item is IStrefa s && s.OdGodziny != Time.Empty)
                {
                    var to = s.OdGodziny + s.Czas;
                    if (koniec == Time.Empty || to > koniec)
                        koniec = to;
                }
            }
            return koniec;
        }

        public IEnumerator<IStrefaExt> GetEnumerator() => strefy.Cast<IStrefaExt>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => Data + " " + Definicja + " " + OdGodziny + " " + Czas;

        internal static Dzien Z(DzienKalendarzaBase dzien, Date data, object tag = null)
        {
            if (dzien == null)
                return new Dzien(data, null, new Strefa[0], Time.Empty, Time.Zero, null, tag);
            var strefy = dzien.StrefyDoLiczenia().Select(s => new Strefa(s.Definicja, s.OdGodziny, s.Czas, s));
            return new Dzien(data, dzien.Definicja, strefy, dzien.OdGodziny, dzien.Czas, dzien, tag);
        }

        internal static Dzien Z(DzienPracy dzien)
        {
            var strefy = dzien.Strefy.Select(s => new Strefa(s.Definicja, s.OdGodziny, s.Czas, s)).ToList();
            var pracy = strefy.Where(s => s.Definicja == null || s.Definicja.Wchodzi).Where(s => s.OdGodziny != Time.Empty).ToList();
            var od = pracy.Count > 0 ? pracy.Min(s => s.OdGodziny) : Time.Empty;
            return new Dzien(dzien.Data, dzien.Definicja, strefy, od, dzien.Czas, dzien);
        }

        /// <summary>A zone of a computed day.</summary>
        public class Strefa : IStrefaExt
        {
            internal Strefa(DefinicjaStrefy definicja, Time odGodziny, Time czas, Business.Row bazowa)
            {
                Definicja = definicja;
                OdGodziny = odGodziny;
                Czas = czas;
                Bazowa = bazowa;
            }

            public DefinicjaStrefy Definicja { get; }
            public Time OdGodziny { get; }
            public Time Czas { get; }

            /// <summary>The zone row it comes from (StrefaKalendarza or StrefaPracy).</summary>
            public Business.Row Bazowa { get; }

            public override string ToString() => Definicja?.Kod + " " + OdGodziny + " " + Czas;
        }
    }

    /// <summary>Base of the calculators: the computed day of a date, the days of a period, their norm.</summary>
    public abstract class KalkulatorBase
    {
        public abstract Dzien this[Date data] { get; }

        public IEnumerable<Dzien> this[FromTo okres] => Dni(okres).Select(d => this[d]).ToList();

        /// <summary>Loads a period (the days are computed on demand, so nothing is to do).</summary>
        public virtual void LoadOkres(FromTo okres)
        {
        }

        internal static IEnumerable<Date> Dni(FromTo okres)
        {
            if (okres == FromTo.Empty || okres.From == Date.Empty || okres.To == Date.Empty)
                yield break;
            for (var d = okres.From; d <= okres.To; d = d.AddDays(1))
                yield return d;
        }

        /// <summary>Time and number of days with time of the period.</summary>
        public CzasDni Norma(FromTo okres)
        {
            var czas = Time.Zero;
            int dni = 0;
            foreach (var d in Dni(okres))
            {
                var dzien = this[d];
                if (dzien == null || dzien.Czas == Time.Empty || dzien.Czas <= Time.Zero)
                    continue;
                czas += dzien.Czas;
                dni++;
            }
            return new CzasDni(czas, dni);
        }

        public CzasDni Norma(Periods okresy)
        {
            var wynik = CzasDni.Empty;
            foreach (FromTo okres in okresy)
                wynik += Norma(okres);
            return wynik;
        }
    }

    /// <summary>A calendar's days.</summary>
    public class KalkulatorKalendarza : KalkulatorBase
    {
        public KalkulatorKalendarza(Kalendarz kalendarz)
        {
            Kalendarz = kalendarz;
        }

        public Kalendarz Kalendarz { get; }

        public override Dzien this[Date data] => Dzien.Z(Kalendarz?.Dni[data], data);
    }

    /// <summary>The work of an employee: work days, days of whole-day absences, else the plan; and the absences.</summary>
    public abstract class KalkulatorPracyBase : KalkulatorBase
    {
        protected KalkulatorPracyBase(Pracownik pracownik)
        {
            Pracownik = pracownik;
        }

        public Pracownik Pracownik { get; }

        /// <summary>The employee's absences that touch the period.</summary>
        public IEnumerable<OkresNieobecności> Nieobecnosci(FromTo okres, bool dokladnie = false, params Soneta.Tools.Bool.Item[] opcje)
        {
            if (Pracownik?.Session == null)
                return Enumerable.Empty<OkresNieobecności>();
            return KalendModule.GetInstance(Pracownik.Session).Nieobecnosci.WgPracownik[Pracownik].Cast<Nieobecnosc>()
                .Where(n => n.Okres != FromTo.Empty && n.Okres.From <= okres.To && okres.From <= n.Okres.To)
                .OfType<OkresNieobecności>().ToList();
        }
    }

    public class KalkulatorPracy : KalkulatorPracyBase
    {
        private readonly KalkulatorPlanu plan;

        public KalkulatorPracy(Pracownik pracownik) : this(new KalkulatorPlanu(pracownik))
        {
        }

        public KalkulatorPracy(KalkulatorPlanu plan) : base(plan.Pracownik)
        {
            this.plan = plan;
        }

        public override Dzien this[Date data]
        {
            get
            {
                var session = Pracownik?.Session;
                var dzienPracy = session == null ? null : KalendModule.GetInstance(session).DniPracy.WgPracownik[Pracownik][data];
                if (dzienPracy != null)
                    return Dzien.Z(dzienPracy);
                var dzienPlanu = plan[data];
                var nieobecnosc = Nieobecnosci(new FromTo(data, data)).FirstOrDefault(n => n.Całodzienna());
                if (nieobecnosc != null)
                    return new Dzien(data, dzienPlanu.Definicja, new Dzien.Strefa[0], Time.Empty, Time.Zero, dzienPlanu.Źródło, nieobecnosc);
                return dzienPlanu;
            }
        }

        /// <summary>Worked time and days with work of the periods.</summary>
        public CzasDni Praca(Periods okresy) => Norma(okresy);
    }

    /// <summary>The plan of an employee: their own plan day, else the day of the calendar in force (the standard one when none).</summary>
    public class KalkulatorPlanu : KalkulatorPlanuBase
    {
        public KalkulatorPlanu(Pracownik pracownik) : base(pracownik)
        {
        }

        public override Dzien this[Date data]
        {
            get
            {
                var session = Pracownik?.Session;
                if (session == null)
                    return Dzien.Z(null, data);
                var module = KalendModule.GetInstance(session);
                var dzienPlanu = module.DniKalendarza.WgPracownik[Pracownik][data];
                if (dzienPlanu != null)
                    return Dzien.Z(dzienPlanu, data);
                var kalendarz = Pracownik[data]?.Etat?.Kalendarz ?? module.Kalendarze.Standard;
                return Dzien.Z(kalendarz?.Dni[data], data);
            }
        }
    }

    /// <summary>The calculators of an employee.</summary>
    public class KalkulatorPracownika
    {
        public KalkulatorPracownika(Pracownik pracownik)
        {
            Pracownik = pracownik;
            KalkPlanu = new KalkulatorPlanu(pracownik);
            KalkPracy = new KalkulatorPracy(KalkPlanu);
        }

        public Pracownik Pracownik { get; }
        public KalkulatorPlanu KalkPlanu { get; }
        public KalkulatorPracy KalkPracy { get; }

        public IEnumerable<OkresNieobecności> Nieobecnosci(FromTo okres, bool dokladnie = false, params Soneta.Tools.Bool.Item[] opcje) =>
            KalkPracy.Nieobecnosci(okres, dokladnie, opcje);
    }

    /// <summary>The labour code's norm: weekdays that are not holidays, at the daily norm, times the fraction of the post.</summary>
    public static class KalkulatorKodeksowy
    {
        public static CzasDni NormaWym(Fraction wymiar, Time normaDobowa, FromTo okres)
        {
            if (normaDobowa == Time.Empty || normaDobowa == Time.Zero)
                normaDobowa = new Time(8, 0);
            int dni = KalkulatorBase.Dni(okres).Count(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday && !Date.Holidays(d.Year).Contains(d));
            var czas = Time.Zero;
            for (int i = 0; i < dni; i++)
                czas += normaDobowa;
            if (wymiar != Fraction.One && wymiar != Fraction.Zero)
                czas = czas * (double)wymiar;
            return new CzasDni(czas, dni);
        }
    }
}

namespace Soneta.Kalend.Glowny.Nadgodziny
{
    /// <summary>Base of the plan calculator: the employee.</summary>
    public abstract class KalkulatorPlanuBase : KalkulatorBase
    {
        protected KalkulatorPlanuBase(Pracownik pracownik)
        {
            Pracownik = pracownik;
        }

        public Pracownik Pracownik { get; }
    }
}
