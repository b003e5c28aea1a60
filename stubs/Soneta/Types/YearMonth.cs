// Stand-in for the host framework: Soneta.Types.YearMonth, a calendar month. The default value is YearMonth.Empty.
// Text form: yyyy-MM, Empty as "".

using System.Globalization;

namespace Soneta.Types
{
    public struct YearMonth : IComparable<YearMonth>, IComparable, IEquatable<YearMonth>
    {
        private readonly int index;

        public YearMonth(int year, int month)
        {
            // Months past 12 (or below 1) carry into the next (or previous) year.
            index = year * 12 + (month - 1) + 1;
        }

        private YearMonth(int index, bool raw)
        {
            this.index = index;
        }

        public static YearMonth Empty => default;
        public static YearMonth Today => Date.Today.ToYearMonth();

        public int Year => (index - 1) / 12;
        public int Month => (index - 1) % 12 + 1;
        public Date FirstDay => index == 0 ? Date.Empty : new Date(Year, Month, 1);
        public Date LastDay => index == 0 ? Date.Empty : FirstDay.LastDayMonth();

        public YearMonth AddMonths(int count) => new YearMonth(index + count, true);
        public FromTo ToFromTo() => index == 0 ? FromTo.Empty : new FromTo(FirstDay, LastDay);

        public static YearMonth Parse(string text)
        {
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return Empty;
            var parts = text.Split('-', '/', '.');
            if (parts.Length == 2 && int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out int a)
                && int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out int b))
                return parts[0].Length == 4 ? new YearMonth(a, b) : new YearMonth(b, a);
            throw new FormatException($"Invalid year and month: '{text}'.");
        }

        public override string ToString() =>
            index == 0 ? "" : Year.ToString("0000", CultureInfo.InvariantCulture) + "-" + Month.ToString("00", CultureInfo.InvariantCulture);

        public int CompareTo(YearMonth other) => index.CompareTo(other.index);
        public int CompareTo(object obj) => obj is YearMonth y ? CompareTo(y) : 1;
        public bool Equals(YearMonth other) => index == other.index;
        public override bool Equals(object obj) => obj is YearMonth y && Equals(y);
        public override int GetHashCode() => index;

        public static bool operator ==(YearMonth a, YearMonth b) => a.index == b.index;
        public static bool operator !=(YearMonth a, YearMonth b) => a.index != b.index;
        public static bool operator <(YearMonth a, YearMonth b) => a.index < b.index;
        public static bool operator >(YearMonth a, YearMonth b) => a.index > b.index;
        public static bool operator <=(YearMonth a, YearMonth b) => a.index <= b.index;
        public static bool operator >=(YearMonth a, YearMonth b) => a.index >= b.index;

        public static implicit operator FromTo(YearMonth month) => month.ToFromTo();
    }
}
