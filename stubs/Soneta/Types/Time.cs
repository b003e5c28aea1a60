// Stand-in for the host framework: Soneta.Types.Time, an hours-and-minutes amount or hour of day, counted in whole minutes.
// It may exceed 24:00 or be negative. The default value is Time.Empty (not set), distinct from Time.Zero; Empty counts as
// zero in arithmetic and sorts below every other value. Text form: [-]hh:mm (e.g. 07:30, 48:00, -01:15), Empty as "".

using System.Globalization;

namespace Soneta.Types
{
    public struct Time : IComparable<Time>, IComparable, IEquatable<Time>
    {
        private readonly int minutes;
        private readonly bool set;

        public Time(int hours, int minutes) : this(hours * 60 + minutes)
        {
        }

        public Time(int minutes)
        {
            this.minutes = minutes;
            set = true;
        }

        public static Time Empty => default;
        public static Time Zero => new Time(0);
        public static Time Midnight => new Time(24 * 60);
        public static Time MaxValue => new Time(int.MaxValue);
        public static Time Now => new Time((int)DateTime.Now.TimeOfDay.TotalMinutes);

        public int TotalMinutes => minutes;
        public double TotalHours => minutes / 60.0;
        public int Hours => minutes / 60;
        public int Minutes => minutes % 60;

        public bool IsEmptyOrZero() => !set || minutes == 0;
        public static bool IsEmptyOrZero(Time time) => time.IsEmptyOrZero();

        /// <summary>The hour reached from this hour after the given amount of time.</summary>
        public Time DoGodziny(Time czas) => this + czas;

        public static Time Min(Time a, Time b) => a < b ? a : b;
        public static Time Max(Time a, Time b) => a > b ? a : b;

        public static Time Parse(string text)
        {
            if (TryParse(text, out var time))
                return time;
            throw new FormatException($"Invalid time: '{text}'.");
        }

        public static bool TryParse(string text, out Time time)
        {
            time = Empty;
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return true;
            bool negative = text.StartsWith("-");
            var parts = text.TrimStart('-', '+').Split(':');
            if (parts.Length > 3 || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out int h))
                return false;
            int m = 0;
            if (parts.Length > 1 && !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out m))
                return false;
            if (parts.Length > 2 && !int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out _))
                return false;
            int total = h * 60 + m;
            time = new Time(negative ? -total : total);
            return true;
        }

        public override string ToString()
        {
            if (!set)
                return "";
            long abs = Math.Abs((long)minutes);
            return (minutes < 0 ? "-" : "") + (abs / 60).ToString("00", CultureInfo.InvariantCulture) + ":"
                + (abs % 60).ToString("00", CultureInfo.InvariantCulture);
        }

        public int CompareTo(Time other)
        {
            if (set != other.set)
                return set ? 1 : -1;
            return minutes.CompareTo(other.minutes);
        }

        public int CompareTo(object obj) => obj is Time t ? CompareTo(t) : 1;
        public bool Equals(Time other) => set == other.set && minutes == other.minutes;
        public override bool Equals(object obj) => obj is Time t && Equals(t);
        public override int GetHashCode() => set ? minutes : int.MinValue;

        public static bool operator ==(Time a, Time b) => a.Equals(b);
        public static bool operator !=(Time a, Time b) => !a.Equals(b);
        public static bool operator <(Time a, Time b) => a.CompareTo(b) < 0;
        public static bool operator >(Time a, Time b) => a.CompareTo(b) > 0;
        public static bool operator <=(Time a, Time b) => a.CompareTo(b) <= 0;
        public static bool operator >=(Time a, Time b) => a.CompareTo(b) >= 0;

        public static Time operator +(Time a, Time b) => new Time(a.minutes + b.minutes);
        public static Time operator -(Time a, Time b) => new Time(a.minutes - b.minutes);
        public static Time operator *(Time a, int factor) => new Time(a.minutes * factor);
        public static Time operator *(Time a, double factor) => new Time((int)Math.Round(a.minutes * factor, MidpointRounding.AwayFromZero));
        public static Time operator /(Time a, int divisor) => new Time(a.minutes / divisor);

        public static implicit operator Time(TimeSpan span) => new Time((int)span.TotalMinutes);
        public static explicit operator TimeSpan(Time time) => TimeSpan.FromMinutes(time.minutes);
    }
}
