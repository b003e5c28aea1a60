// Stand-in for the host framework: Soneta.Types.FromTo, a closed range of days From..To, enumerable day by day.
// The default value is FromTo.Empty; a range with To before From, or Empty itself, holds no day.
// Text form: yyyy-MM-dd..yyyy-MM-dd (each end in Date's form), Empty as "".

using System.Collections;

namespace Soneta.Types
{
    public struct FromTo : IEnumerable<Date>, IEquatable<FromTo>
    {
        private readonly Date from;
        private readonly Date to;

        public FromTo(Date from, Date to)
        {
            this.from = from;
            this.to = to;
        }

        public static FromTo Empty => default;
        public static FromTo All => new FromTo(Date.MinValue, Date.MaxValue);

        public Date From => from;
        public Date To => to;

        internal bool IsEmpty => to < from || (from == Date.Empty && to == Date.Empty);
        public int Days => IsEmpty ? 0 : to - from + 1;
        public int Months => IsEmpty ? 0 : (to.Year * 12 + to.Month) - (from.Year * 12 + from.Month) + 1;

        /// <summary>Both ends are set: it starts after MinValue and ends before MaxValue.</summary>
        public bool IsClosedPeriod() => !IsEmpty && from != Date.MinValue && to != Date.MaxValue;

        public static FromTo Day(Date date) => new FromTo(date, date);
        public static FromTo Year(int year) => new FromTo(new Date(year, 1, 1), new Date(year, 12, 31));
        public static FromTo Year(Date date) => Year(date.Year);

        public bool Contains(Date date) => !IsEmpty && from <= date && date <= to;
        public bool Contains(FromTo other) => !other.IsEmpty && Contains(other.from) && Contains(other.to);
        public bool IsIntersected(FromTo other) => !IsEmpty && !other.IsEmpty && from <= other.to && other.from <= to;

        public FromTo Intersection(FromTo other) =>
            IsIntersected(other) ? new FromTo(Date.Max(from, other.from), Date.Min(to, other.to)) : Empty;

        public Periods ToPeriods() => Periods.New(this);

        public IEnumerator<Date> GetEnumerator()
        {
            if (IsEmpty)
                yield break;
            for (Date d = from; ; d = d.AddDays(1))
            {
                yield return d;
                if (d >= to)
                    yield break;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public static FromTo Parse(string text)
        {
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return Empty;
            int i = text.IndexOf("..", StringComparison.Ordinal);
            if (i < 0)
            {
                var day = Date.Parse(text);
                return new FromTo(day, day);
            }
            return new FromTo(Date.Parse(text.Substring(0, i)), Date.Parse(text.Substring(i).TrimStart('.')));
        }

        public override string ToString() => this == Empty ? "" : from + ".." + to;

        public bool Equals(FromTo other) => from == other.from && to == other.to;
        public override bool Equals(object obj) => obj is FromTo f && Equals(f);
        public override int GetHashCode() => HashCode.Combine(from, to);

        public static bool operator ==(FromTo a, FromTo b) => a.Equals(b);
        public static bool operator !=(FromTo a, FromTo b) => !a.Equals(b);
        public static FromTo operator *(FromTo a, FromTo b) => a.Intersection(b);
    }
}
