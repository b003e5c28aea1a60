// Stand-in for the host framework: value types of Soneta.Kalend (FromTime, FromTimes, CzasDni) and its enums
// (TypDnia, TypOkresuNieobecności, the absence reasons).

using System.Collections;
using Soneta.Types;

namespace Soneta.Kalend
{
    /// <summary>Hours of a day: a start (From) and a length (Time); To = From + Time.</summary>
    public struct FromTime : IEquatable<FromTime>
    {
        public static readonly FromTime Empty = new FromTime(Time.Empty, Time.Zero);

        public FromTime(Time from, Time time)
        {
            From = from;
            Time = time;
        }

        public FromTime(IStrefa strefa) : this(strefa.OdGodziny, strefa.Czas)
        {
        }

        public Time From { get; }
        public Time Time { get; }
        public Time To => From + Time;

        public bool IsEmpty => From == Time.Empty || Time == Time.Zero;

        public bool Contain(Time time) => !IsEmpty && time >= From && time < To;

        /// <summary>True when the two ranges share some time (touching ends do not count).</summary>
        public bool IsIntersection(FromTime other)
        {
            if (IsEmpty || other.IsEmpty)
                return false;
            return From < other.To && other.From < To;
        }

        public bool Equals(FromTime other) => From == other.From && Time == other.Time;

        public override bool Equals(object obj) => obj is FromTime other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(From, Time);

        public static bool operator ==(FromTime a, FromTime b) => a.Equals(b);

        public static bool operator !=(FromTime a, FromTime b) => !(a == b);

        public override string ToString() => IsEmpty ? "" : From + "-" + To;
    }

    /// <summary>An immutable set of hour ranges of a day; Add returns a new set, ToFlat merges overlapping ones.</summary>
    public class FromTimes : IEnumerable<FromTime>
    {
        public static readonly FromTimes Empty = new FromTimes(new FromTime[0]);

        private readonly FromTime[] items;

        private FromTimes(FromTime[] items)
        {
            this.items = items;
        }

        public Time From => items.Length == 0 ? Time.Empty : items.Min(x => x.From);
        public Time To => items.Length == 0 ? Time.Empty : items.Max(x => x.To);

        public FromTimes Add(FromTime item)
        {
            if (item.IsEmpty)
                return this;
            return new FromTimes(items.Append(item).ToArray());
        }

        public FromTimes ToFlat()
        {
            var result = new List<FromTime>();
            foreach (var item in items.OrderBy(x => x.From))
            {
                var last = result.Count > 0 ? result[result.Count - 1] : FromTime.Empty;
                if (result.Count > 0 && item.From <= last.To)
                {
                    var to = item.To > last.To ? item.To : last.To;
                    result[result.Count - 1] = new FromTime(last.From, to - last.From);
                }
                else
                    result.Add(item);
            }
            return new FromTimes(result.ToArray());
        }

        public IEnumerator<FromTime> GetEnumerator() => ((IEnumerable<FromTime>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override bool Equals(object obj) => obj is FromTimes other && items.SequenceEqual(other.items);

        public override int GetHashCode() => items.Length;

        public static bool operator ==(FromTimes a, FromTimes b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(FromTimes a, FromTimes b) => !(a == b);

        public override string ToString() => string.Join(", ", items.Select(x => x.ToString()));
    }

    /// <summary>A time and a number of days (a norm or a worked amount over a period).</summary>
    public class CzasDni
    {
        public static readonly CzasDni Empty = new CzasDni(Time.Zero, 0);

        public CzasDni(Time czas, int dni)
        {
            Czas = czas;
            Dni = dni;
        }

        public Time Czas { get; }
        public int Dni { get; }

        public static CzasDni operator +(CzasDni a, CzasDni b) => new CzasDni((a ?? Empty).Czas + (b ?? Empty).Czas, (a ?? Empty).Dni + (b ?? Empty).Dni);

        public override string ToString() => Czas + " / " + Dni;
    }

    /// <summary>Kind of a day. Working day, day off (e.g. Saturday) and Sunday/holiday; the other names are the same kinds.</summary>
    public enum TypDnia
    {
        Pracy = 0,
        Praca = Pracy,
        Roboczy = Pracy,
        Working = Pracy,
        Normalny = Pracy,
        Pracowy = Pracy,
        DzienPracy = Pracy,
        Pracujący = Pracy,
        Wolny = 1,
        Nonworking = Wolny,
        DzienWolny = Wolny,
        DzienPojedynczyWolny = Wolny,
        Dodatkowy = Wolny,
        Swieto = 2,
        Świąteczny = Swieto,
        Free = Swieto,
        NiedzielaSwieto = Swieto,
        Nieczynny = Swieto,
    }

    /// <summary>How an absence is counted: whole days or hours.</summary>
    public enum TypOkresuNieobecności
    {
        Całodniowy = 0,
        Całodniowe = Całodniowy,
        Calodzienna = Całodniowy,
        Godzinowy = 1,
        GodzinowyDowolny = Godzinowy,
        Czasu = Godzinowy,
        Czasowy = Godzinowy,
    }

    public enum PrzyczynaNieobecnosci
    {
        Nieokreślona,
        UrlopWypoczynkowy,
        UrlopOkolicznosciowy,
        Zwolnienie,
        Inna,
    }

    public enum PrzyczynaUrlopu
    {
        Nieokreślona,
        NaŻądanie,
        NaZadanie = NaŻądanie,
    }

    public enum PrzyczynaZwolnienia
    {
        Nieokreślona,
        ChorobaZUS,
    }

    public enum PrzyczynaUrlopuOkolicznościowego
    {
        Nic,
        ŚlubPracownika,
        NarodzinyDziecka,
        ŚlubDziecka,
        Zgon,
    }

    public enum ZwolnienieKwarantanna
    {
        Nie,
        OdbywaIzolacjeDomowa,
        Kwarantanna,
    }
}
