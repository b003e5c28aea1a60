// Stand-in for the host framework: Soneta.Types.HistoryFeature, the value of a feature (cecha) that changes over time:
// each value holds from its date until the next one. Rows' feature collections hand it out for history features.

namespace Soneta.Types
{
    public class HistoryFeature
    {
        private readonly SortedDictionary<Date, object> values = new SortedDictionary<Date, object>();

        /// <summary>The dates on which a value starts, in order.</summary>
        public IEnumerable<Date> Dates => values.Keys;

        /// <summary>The value in force on the date ("" when none is); setting gives the value from that date on.</summary>
        public object this[Date date]
        {
            get
            {
                object result = null;
                foreach (var pair in values)
                {
                    if (pair.Key > date)
                        break;
                    result = pair.Value;
                }
                return result ?? "";
            }
            set => values[date] = value;
        }

        /// <summary>The value in force today, as text.</summary>
        public override string ToString() => this[Date.Today]?.ToString() ?? "";
    }
}
