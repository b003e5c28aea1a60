// Stand-in for the host framework: Soneta.Types.Currency, an amount with a currency symbol (PLN unless given).
// The default value is Currency.Empty (0, no symbol), distinct from Currency.Zero (0 PLN); comparisons use the amount.
// Text form: "<amount> <symbol>" with '.' as decimal point (e.g. "25.50 PLN"), Empty as "".

using System.Globalization;

namespace Soneta.Types
{
    public struct Currency : IComparable<Currency>, IComparable, IEquatable<Currency>
    {
        private readonly decimal value;
        private readonly string symbol;

        public Currency(decimal value) : this(value, "PLN")
        {
        }

        public Currency(decimal value, string symbol)
        {
            this.value = value;
            this.symbol = symbol ?? "";
        }

        public static Currency Empty => default;
        public static Currency Zero => new Currency(0m);

        public decimal Value => value;
        public string Symbol => symbol ?? "";

        public static Currency Parse(string text)
        {
            text = text?.Trim() ?? "";
            if (text.Length == 0)
                return Empty;
            int i = text.IndexOf(' ');
            string amount = i < 0 ? text : text.Substring(0, i);
            string sym = i < 0 ? "PLN" : text.Substring(i + 1).Trim();
            return new Currency(decimal.Parse(amount, NumberStyles.Number, CultureInfo.InvariantCulture), sym);
        }

        public override string ToString() =>
            Symbol.Length == 0 && value == 0 ? "" : (value.ToString("0.00##########################", CultureInfo.InvariantCulture) + " " + Symbol).TrimEnd();

        public int CompareTo(Currency other) => value.CompareTo(other.value);
        public int CompareTo(object obj) => obj is Currency c ? CompareTo(c) : 1;
        public bool Equals(Currency other) => value == other.value && Symbol == other.Symbol;
        public override bool Equals(object obj) => obj is Currency c && Equals(c);
        public override int GetHashCode() => HashCode.Combine(value, Symbol);

        public static bool operator ==(Currency a, Currency b) => a.Equals(b);
        public static bool operator !=(Currency a, Currency b) => !a.Equals(b);
        public static bool operator <(Currency a, Currency b) => a.value < b.value;
        public static bool operator >(Currency a, Currency b) => a.value > b.value;
        public static bool operator <=(Currency a, Currency b) => a.value <= b.value;
        public static bool operator >=(Currency a, Currency b) => a.value >= b.value;
        public static bool operator <=(Currency a, decimal b) => a.value <= b;
        public static bool operator >=(Currency a, decimal b) => a.value >= b;
    }
}
