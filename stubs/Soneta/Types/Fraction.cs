// Stand-in for the host framework: Soneta.Types.Fraction, a reduced fraction such as an employment fraction (1/2, 3/4).
// The default value equals Fraction.Zero. Text form: "num/den" (e.g. "3/4", "1/1"); Parse also takes a whole number.

using System.Globalization;

namespace Soneta.Types
{
    public struct Fraction : IComparable<Fraction>, IComparable, IEquatable<Fraction>
    {
        private readonly int num;
        private readonly int den;

        public Fraction(int num, int den)
        {
            if (den == 0)
                throw new DivideByZeroException("Fraction with zero denominator.");
            if (den < 0)
            {
                num = -num;
                den = -den;
            }
            int g = Gcd(Math.Abs(num), den);
            this.num = num / g;
            this.den = den / g;
        }

        private static int Gcd(int a, int b) => b == 0 ? (a == 0 ? 1 : a) : Gcd(b, a % b);

        public static Fraction Zero => default;
        public static Fraction One => new Fraction(1, 1);

        public int Den => den == 0 ? 1 : den;
        public double Value => (double)num / Den;

        public static Fraction Parse(string text)
        {
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return Zero;
            var parts = text.Split('/');
            int n = int.Parse(parts[0].Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            int d = parts.Length > 1 ? int.Parse(parts[1].Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) : 1;
            return new Fraction(n, d);
        }

        public override string ToString() => num.ToString(CultureInfo.InvariantCulture) + "/" + Den.ToString(CultureInfo.InvariantCulture);

        public int CompareTo(Fraction other) => ((long)num * other.Den).CompareTo((long)other.num * Den);
        public int CompareTo(object obj) => obj is Fraction f ? CompareTo(f) : 1;
        public bool Equals(Fraction other) => num == other.num && Den == other.Den;
        public override bool Equals(object obj) => obj is Fraction f && Equals(f);
        public override int GetHashCode() => HashCode.Combine(num, Den);

        public static bool operator ==(Fraction a, Fraction b) => a.Equals(b);
        public static bool operator !=(Fraction a, Fraction b) => !a.Equals(b);
        public static bool operator <(Fraction a, Fraction b) => a.CompareTo(b) < 0;
        public static bool operator >(Fraction a, Fraction b) => a.CompareTo(b) > 0;

        public static explicit operator double(Fraction f) => f.Value;
    }
}
