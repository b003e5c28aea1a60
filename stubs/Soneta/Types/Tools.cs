// Stand-in for the host framework: Soneta.Tools (CoreTools, StazPracy, small enums and helpers) and Soneta.Tools.Bool.

using System.Collections;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using Soneta.Types;

namespace Soneta.Tools
{
    public static class CoreTools
    {
        private static readonly Lazy<CultureInfo> culturePL = new Lazy<CultureInfo>(() =>
        {
            try
            {
                return CultureInfo.GetCultureInfo("pl-PL");
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        });

        public static CultureInfo CulturePL => culturePL.Value;

        /// <summary>The text in the user's language; the stand-in has no translations, so the text stays as written.</summary>
        public static string Translate(this string text) => text;

        public static string TranslateFormat(string format, params object[] args) => string.Format(Translate(format), args);

        /// <summary>The text of an HTML fragment without its tags.</summary>
        public static string HtmlRemove(string html) =>
            html == null ? null : WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
    }

    /// <summary>Length of service in years, months and days (a month counts 30 days when normalised).</summary>
    public struct StazPracy : IEquatable<StazPracy>, IComparable<StazPracy>
    {
        public StazPracy(int lata, int miesiace, int dni)
        {
            Lata = lata;
            Miesiace = miesiace;
            Dni = dni;
        }

        /// <summary>The service of the whole days of the period, counted in calendar months and remaining days.</summary>
        public StazPracy(FromTo okres, object pracownik)
        {
            Lata = Miesiace = Dni = 0;
            if (okres.Days == 0)
                return;
            Date start = okres.From, end = okres.To.AddDays(1);
            int months = (end.Year - start.Year) * 12 + end.Month - start.Month;
            if (start.AddMonths(months) > end)
                months--;
            Lata = months / 12;
            Miesiace = months % 12;
            Dni = end - start.AddMonths(months);
        }

        public static StazPracy Empty => default;

        public int Lata { get; }
        public int Miesiace { get; }
        public int Dni { get; }

        private int TotalDays => (Lata * 12 + Miesiace) * 30 + Dni;

        /// <summary>Carries days over 30 into months and months over 12 into years (and borrows for negative parts).</summary>
        public StazPracy Normalizuj()
        {
            int months = Lata * 12 + Miesiace, days = Dni;
            months += Math.DivRem(days, 30, out days);
            if (days < 0)
            {
                days += 30;
                months--;
            }
            return new StazPracy(months / 12, months % 12, days);
        }

        public override string ToString() => $"{Lata}/{Miesiace}/{Dni}";

        public int CompareTo(StazPracy other) => TotalDays.CompareTo(other.TotalDays);
        public bool Equals(StazPracy other) => Lata == other.Lata && Miesiace == other.Miesiace && Dni == other.Dni;
        public override bool Equals(object obj) => obj is StazPracy s && Equals(s);
        public override int GetHashCode() => HashCode.Combine(Lata, Miesiace, Dni);

        public static bool operator ==(StazPracy a, StazPracy b) => a.Equals(b);
        public static bool operator !=(StazPracy a, StazPracy b) => !a.Equals(b);
        public static bool operator <(StazPracy a, StazPracy b) => a.TotalDays < b.TotalDays;
        public static bool operator >(StazPracy a, StazPracy b) => a.TotalDays > b.TotalDays;
        public static StazPracy operator +(StazPracy a, StazPracy b) => new StazPracy(a.Lata + b.Lata, a.Miesiace + b.Miesiace, a.Dni + b.Dni);
        public static StazPracy operator -(StazPracy a, StazPracy b) => new StazPracy(a.Lata - b.Lata, a.Miesiace - b.Miesiace, a.Dni - b.Dni);
        public static Date operator +(Date date, StazPracy s) => date.AddYears(s.Lata).AddMonths(s.Miesiace).AddDays(s.Dni);
    }

    /// <summary>State of a leave request.</summary>
    public enum StanWnioskuUrlopowego
    {
        [Caption("Nowy")] Nowy,
        [Caption("Złożony")] Złożony,
        [Caption("Przyjęty")] Przyjety,
        [Caption("Zaakceptowany")] Zaakceptowany,
        [Caption("Odrzucony")] Odrzucony,
    }

    /// <summary>Kind of contract, as stored in an int column.</summary>
    public enum RodzajUmowyKSH
    {
        UOP = 1,
        LECC = 2,
        DZIELO = 3,
    }

    public enum ActionIcon
    {
        None,
        Undo,
    }

    /// <summary>A list of rows shown through a view of their table.</summary>
    public class ListWithView : IEnumerable
    {
        private readonly IEnumerable list;

        public ListWithView(IEnumerable list, object view)
        {
            this.list = list;
            View = view;
        }

        public object View { get; }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }
}

namespace Soneta.Tools.Bool
{
    public class Item
    {
    }
}
