// Stand-in for the host framework: Soneta.Types.Percent, a share held as a decimal fraction (0.25 is 25%).
// Text form: the percentage with '%' (e.g. "25%", "12.5%"); Parse also takes it without '%', still as a percentage.

using System.Globalization;

namespace Soneta.Types
{
    public struct Percent : IComparable<Percent>, IComparable, IEquatable<Percent>
    {
        private readonly decimal value;

        public Percent(decimal value)
        {
            this.value = value;
        }

        public static Percent Parse(string text)
        {
            text = text?.Trim().TrimEnd('%').Trim() ?? "";
            if (text.Length == 0)
                return default;
            return new Percent(decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture) / 100m);
        }

        public override string ToString() => (value * 100m).ToString("0.##########################", CultureInfo.InvariantCulture) + "%";

        public int CompareTo(Percent other) => value.CompareTo(other.value);
        public int CompareTo(object obj) => obj is Percent p ? CompareTo(p) : 1;
        public bool Equals(Percent other) => value == other.value;
        public override bool Equals(object obj) => obj is Percent p && Equals(p);
        public override int GetHashCode() => value.GetHashCode();

        public static bool operator ==(Percent a, Percent b) => a.value == b.value;
        public static bool operator !=(Percent a, Percent b) => a.value != b.value;
        public static Percent operator +(Percent a, Percent b) => new Percent(a.value + b.value);
        public static decimal operator *(decimal a, Percent b) => a * b.value;
    }
}
