// Stand-in for the host framework: Soneta.Types.Date, a calendar day without time, with real arithmetic and comparison.
// The default value is Date.Empty, which is also Date.MinValue (0001-01-01). Text form: yyyy-MM-dd, Empty as "".

using System.Globalization;

namespace Soneta.Types
{
    public struct Date : IComparable<Date>, IComparable, IEquatable<Date>
    {
        private readonly int days;

        private const int MaxDays = 3652058; // 9999-12-31

        private Date(int days)
        {
            // Arithmetic past either end stops at MinValue / MaxValue.
            this.days = Math.Clamp(days, 0, MaxDays);
        }

        public Date(int year, int month, int day)
        {
            days = (int)(new DateTime(year, month, day).Ticks / TimeSpan.TicksPerDay);
        }

        public Date(DateTime dateTime)
        {
            days = (int)(dateTime.Ticks / TimeSpan.TicksPerDay);
        }

        public static Date Empty => default;
        public static Date MinValue => default;
        public static Date MaxValue => new Date(MaxDays);
        public static Date MinValid => new Date(1900, 1, 1);
        public static Date MaxValid => new Date(2500, 12, 31);
        public static Date Today => new Date(DateTime.Today);
        public static Date Now => Today;
        public static Date SysToday => Today;

        private DateTime AsDateTime => new DateTime(days * TimeSpan.TicksPerDay);

        public int Year => AsDateTime.Year;
        public int Month => AsDateTime.Month;
        public int Day => AsDateTime.Day;
        public DayOfWeek DayOfWeek => AsDateTime.DayOfWeek;
        public int Quarter => (Month - 1) / 3 + 1;
        public int WeekNumber => ISOWeek.GetWeekOfYear(AsDateTime);
        public bool IsValid => this >= MinValid && this <= MaxValid;
        public Date FirstWeekDay => AddDays(-(((int)DayOfWeek + 6) % 7));
        public Date LastWeekDay => FirstWeekDay.AddDays(6);
        public Date NextDay => new Date(days + 1);
        public Date PrevDay => new Date(days - 1);

        public Date AddDays(int count) => new Date(days + count);
        public Date AddMonths(int count) => new Date(AsDateTime.AddMonths(count));
        public Date AddYears(int count) => new Date(AsDateTime.AddYears(count));
        public Date FirstDayMonth() => new Date(Year, Month, 1);
        public Date LastDayMonth() => new Date(Year, Month, DateTime.DaysInMonth(Year, Month));
        public Date FirstDayYear() => new Date(Year, 1, 1);
        public Date LastDayYear() => new Date(Year, 12, 31);
        public YearMonth ToYearMonth() => this == Empty ? YearMonth.Empty : new YearMonth(Year, Month);

        public static Date Min(Date a, Date b) => a < b ? a : b;
        public static Date Max(Date a, Date b) => a > b ? a : b;

        /// <summary>Public holidays in Poland in the given year.</summary>
        public static Date[] Holidays(int year)
        {
            var easter = Easter(year);
            var list = new List<Date>
            {
                new Date(year, 1, 1), easter, easter.AddDays(1), new Date(year, 5, 1), new Date(year, 5, 3),
                easter.AddDays(49), easter.AddDays(60), new Date(year, 8, 15), new Date(year, 11, 1),
                new Date(year, 11, 11), new Date(year, 12, 25), new Date(year, 12, 26),
            };
            if (year >= 2011)
                list.Add(new Date(year, 1, 6));
            if (year >= 2025)
                list.Add(new Date(year, 12, 24));
            list.Sort();
            return list.ToArray();
        }

        public static bool IsHoliday(Date date) => date != Empty && Array.IndexOf(Holidays(date.Year), date) >= 0;

        private static Date Easter(int year)
        {
            // Anonymous Gregorian algorithm.
            int a = year % 19, b = year / 100, c = year % 100, d = b / 4, e = b % 4;
            int f = (b + 8) / 25, g = (b - f + 1) / 3, h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
            int month = (h + l - 7 * m + 114) / 31, day = (h + l - 7 * m + 114) % 31 + 1;
            return new Date(year, month, day);
        }

        public static Date Parse(string text)
        {
            if (TryParse(text, out var date))
                return date;
            throw new FormatException($"Invalid date: '{text}'.");
        }

        public static bool TryParse(string text, out Date date)
        {
            date = Empty;
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return true;
            string[] formats = { "yyyy-MM-dd", "yyyy-M-d", "dd.MM.yyyy", "d.M.yyyy", "dd-MM-yyyy", "yyyy/MM/dd" };
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                date = new Date(dt);
                return true;
            }
            return false;
        }

        public override string ToString() => this == Empty ? "" : AsDateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        public string ToString(string format) => AsDateTime.ToString(format, CultureInfo.InvariantCulture);
        public string ToShortDateString() => ToString();

        public int CompareTo(Date other) => days.CompareTo(other.days);
        public int CompareTo(object obj) => obj is Date d ? CompareTo(d) : 1;
        public bool Equals(Date other) => days == other.days;
        public override bool Equals(object obj) => obj is Date d && Equals(d);
        public override int GetHashCode() => days;

        public static bool operator ==(Date a, Date b) => a.days == b.days;
        public static bool operator !=(Date a, Date b) => a.days != b.days;
        public static bool operator <(Date a, Date b) => a.days < b.days;
        public static bool operator >(Date a, Date b) => a.days > b.days;
        public static bool operator <=(Date a, Date b) => a.days <= b.days;
        public static bool operator >=(Date a, Date b) => a.days >= b.days;
        public static Date operator +(Date a, int count) => new Date(a.days + count);
        public static Date operator -(Date a, int count) => new Date(a.days - count);
        public static int operator -(Date a, Date b) => a.days - b.days;
        public static Date operator ++(Date a) => new Date(a.days + 1);

        public static implicit operator Date(DateTime dateTime) => new Date(dateTime);
        public static explicit operator DateTime(Date date) => date.AsDateTime;
    }
}
