// Stand-in for the host framework: Soneta.Types.Periods, an immutable list of FromTo ranges kept in order of From.
// Adding does not merge (ToFlat does); adding a Date cuts the range that holds it so that a new range starts on that day.
// Text form: the ranges in FromTo's form joined with ";", Empty as "".

using System.Collections;

namespace Soneta.Types
{
    public struct Periods : IEnumerable<FromTo>, IEquatable<Periods>
    {
        private readonly FromTo[] items;

        private Periods(IEnumerable<FromTo> ranges)
        {
            items = ranges.Where(r => !r.IsEmpty).OrderBy(r => r.From).ThenBy(r => r.To).ToArray();
        }

        public static Periods Empty => default;
        public static Periods New(params FromTo[] ranges) => new Periods(ranges);

        private FromTo[] Items => items ?? Array.Empty<FromTo>();
        public int Count => Items.Length;
        public FromTo this[int index] => Items[index];
        public Date From => Count == 0 ? Date.Empty : Items.Min(r => r.From);
        public Date To => Count == 0 ? Date.Empty : Items.Max(r => r.To);

        public Periods Add(FromTo range) => new Periods(Items.Append(range));

        public Periods Add(Date cut)
        {
            var result = new List<FromTo>();
            foreach (var r in Items)
            {
                if (r.From < cut && cut <= r.To)
                {
                    result.Add(new FromTo(r.From, cut.AddDays(-1)));
                    result.Add(new FromTo(cut, r.To));
                }
                else
                    result.Add(r);
            }
            return new Periods(result);
        }

        /// <summary>Merges overlapping and adjacent ranges.</summary>
        public Periods ToFlat()
        {
            var result = new List<FromTo>();
            foreach (var r in Items)
            {
                if (result.Count > 0 && r.From <= result[^1].To.AddDays(1))
                {
                    var last = result[^1];
                    result[^1] = new FromTo(last.From, Date.Max(last.To, r.To));
                }
                else
                    result.Add(r);
            }
            return new Periods(result);
        }

        public IEnumerator<FromTo> GetEnumerator() => ((IEnumerable<FromTo>)Items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public static Periods Parse(string text)
        {
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return Empty;
            return new Periods(text.Split(';').Select(FromTo.Parse));
        }

        public override string ToString() => string.Join(";", Items.Select(r => r.ToString()));

        public bool Equals(Periods other) => Items.SequenceEqual(other.Items);
        public override bool Equals(object obj) => obj is Periods p && Equals(p);
        public override int GetHashCode() => Items.Aggregate(Count, (h, r) => HashCode.Combine(h, r));

        public static bool operator ==(Periods a, Periods b) => a.Equals(b);
        public static bool operator !=(Periods a, Periods b) => !a.Equals(b);
        public static Periods operator +(Periods a, FromTo b) => a.Add(b);
        public static Periods operator *(Periods a, FromTo b) => new Periods(a.Items.Select(r => r * b));
    }
}
