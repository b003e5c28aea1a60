// Stand-in for the host framework: keys and sub-tables (Soneta.Business Key, Key<T>, SubTable, SubTable<T>,
// FromToSubTable<T>). A key orders the rows of its table by the data its GetData gives; a sub-table is the run of rows
// whose key data begins with given values. The order is recomputed when the session's data changed.

using System.Collections;
using System.Globalization;
using Soneta.Kalend;
using Soneta.Types;

namespace Soneta.Business
{
    public abstract class Key : IEnumerable
    {
        private List<KeyValuePair<object[], Row>> entries;
        private long version = -1;

        protected Key(Table table)
        {
            Table = table;
        }

        public Table Table { get; }
        public Session Session => Table.Session;
        public int Count => Entries.Count;

        protected abstract object[] GetData(Row row, Record rec);

        protected virtual FromTo GetFieldFromTo(Row row) => default;

        internal FromTo FieldFromTo(Row row) => GetFieldFromTo(row);

        /// <summary>The rows of the table with their key data, in key order.</summary>
        internal virtual List<KeyValuePair<object[], Row>> Entries
        {
            get
            {
                if (entries == null || version != Session.Version)
                {
                    var list = Table.Rows.Select(r => new KeyValuePair<object[], Row>(Data(r), r)).ToList();
                    list.Sort((a, b) =>
                    {
                        int c = KeyData.Compare(a.Key, b.Key);
                        return c != 0 ? c : a.Value.ID.CompareTo(b.Value.ID);
                    });
                    entries = list;
                    version = Session.Version;
                }
                return entries;
            }
        }

        /// <summary>The key data of a row; a row whose data cannot be computed (e.g. a missing part) matches no prefix.</summary>
        private object[] Data(Row row)
        {
            try
            {
                return GetData(row, row.rec) ?? new object[0];
            }
            catch (NullReferenceException)
            {
                return new object[0];
            }
        }

        /// <summary>The rows whose key data begins with <paramref name="prefix"/>, in key order.</summary>
        internal IEnumerable<Row> Select(object[] prefix) => Entries.Where(e => KeyData.StartsWith(e.Key, prefix)).Select(e => e.Value);

        internal abstract SubTable NewSubTable(object[] prefix);

        public SubTable CreateSubTable(IRow row) => NewSubTable(new object[] { row });

        /// <summary>The key data of a row (for keys made from this one).</summary>
        internal object[] DataOf(Row row) => GetData(row, row.rec);

        public IEnumerator GetEnumerator() => Entries.Select(e => e.Value).ToList().GetEnumerator();
    }

    public abstract class Key<T> : Key, IEnumerable<T>
    {
        protected Key(Table table) : base(table)
        {
        }

        /// <summary>The first row (in key order) whose key data begins with the given values, or null.</summary>
        public T Find(params object[] values) => Select(values ?? new object[] { null }).Cast<T>().FirstOrDefault();

        /// <summary>The same key over the rows that meet the condition.</summary>
        public Key<T> this[RowCondition condition] => condition == null ? this : new ConditionKey<T>(this, condition);

        public new SubTable<T> CreateSubTable(IRow row) => new SubTable<T>(this, row);

        public View<T> CreateView() => new View<T>(Session, Entries.Select(e => e.Value).ToList());

        internal override SubTable NewSubTable(object[] prefix) => new SubTable<T>(this, prefix);

        public new IEnumerator<T> GetEnumerator() => Entries.Select(e => e.Value).Cast<T>().ToList().GetEnumerator();
    }

    /// <summary>A key limited to the rows that meet a condition (Key<T>[condition]).</summary>
    internal sealed class ConditionKey<T> : Key<T>
    {
        private readonly Key<T> parent;
        private readonly RowCondition condition;

        public ConditionKey(Key<T> parent, RowCondition condition) : base(parent.Table)
        {
            this.parent = parent;
            this.condition = condition;
        }

        protected override object[] GetData(Row row, Record rec) => parent.DataOf(row);

        internal override List<KeyValuePair<object[], Row>> Entries => parent.Entries.Where(e => condition.IsTrue(e.Value)).ToList();
    }

    public abstract class SubTable : IEnumerable
    {
        internal SubTable(Key key, object[] prefix, Func<Row, bool> filter)
        {
            Key = key;
            Prefix = prefix ?? new object[0];
            Filter = filter;
        }

        public Key Key { get; }
        internal object[] Prefix { get; }
        internal Func<Row, bool> Filter { get; }
        public Session Session => Key.Session;

        internal IEnumerable<Row> Rows => Filter == null ? Key.Select(Prefix) : Key.Select(Prefix).Where(Filter);

        public int Count => Rows.Count();

        public IEnumerator GetEnumerator() => Rows.ToList().GetEnumerator();

        /// <summary>A key as the sub-table of all its rows.</summary>
        public static explicit operator SubTable(Key key) => key?.NewSubTable(new object[0]);
    }

    public class SubTable<T> : SubTable, IEnumerable<T>
    {
        public SubTable(Key key, params object[] values) : base(key, values, null)
        {
        }

        /// <summary>The rows that continue with the value (an object[] gives several key values, as the generated keys pass).</summary>
        public SubTable(SubTable parent, object value) : base(parent.Key, parent.Prefix.Concat(value as object[] ?? new[] { value }).ToArray(), parent.Filter)
        {
        }

        internal SubTable(Key key, object[] prefix, Func<Row, bool> filter) : base(key, prefix, filter)
        {
        }

        /// <summary>The rows of this sub-table that meet the condition.</summary>
        public SubTable<T> this[RowCondition condition]
        {
            get
            {
                var filter = Filter;
                if (condition == null)
                    return new SubTable<T>(Key, Prefix, filter);
                return new SubTable<T>(Key, Prefix, filter == null ? r => condition.IsTrue(r) : r => filter(r) && condition.IsTrue(r));
            }
        }

        /// <summary>The first row whose key data continues with the given value.</summary>
        public T this[object value] => Key.Select(Prefix.Append(value).ToArray()).Where(Filter ?? (r => true)).Cast<T>().FirstOrDefault();

        public T GetFirst() => Rows.Cast<T>().FirstOrDefault();

        /// <summary>The row after the given one in key order (null after the last).</summary>
        public T GetNext(T row)
        {
            var rows = Rows.ToList();
            int i = rows.IndexOf(row as Row);
            return i >= 0 && i + 1 < rows.Count ? (T)(object)rows[i + 1] : default;
        }

        /// <summary>Deletes every row of the sub-table.</summary>
        public void KillAll()
        {
            foreach (var row in Rows.ToList())
                row.Delete();
        }

        public T GetLast() => Rows.Cast<T>().LastOrDefault();

        public View<T> CreateView() => new View<T>(Session, Rows.ToList());

        public new IEnumerator<T> GetEnumerator() => Rows.Cast<T>().ToList().GetEnumerator();
    }

    /// <summary>A sub-table of rows that each cover a period (the key's GetFieldFromTo).</summary>
    public class FromToSubTable<T> : SubTable<T>
    {
        public FromToSubTable(Key key, params object[] values) : base(key, values)
        {
        }

        /// <summary>The row whose period covers the day.</summary>
        public T this[Date date] => Rows.Where(r => Covers(Key.FieldFromTo(r), date)).Cast<T>().LastOrDefault();

        private static bool Covers(FromTo period, Date date) => period.Contains(date);
    }

    /// <summary>Comparison of key data: nulls first, rows by ID, text without case, numbers and enums by value.</summary>
    internal static class KeyData
    {
        public static int Compare(object[] a, object[] b)
        {
            int n = Math.Min(a.Length, b.Length);
            for (int i = 0; i < n; i++)
            {
                int c = CompareValues(a[i], b[i]);
                if (c != 0)
                    return c;
            }
            return a.Length.CompareTo(b.Length);
        }

        public static bool StartsWith(object[] data, object[] prefix)
        {
            if (prefix.Length > data.Length)
                return false;
            for (int i = 0; i < prefix.Length; i++)
            {
                if (CompareValues(data[i], prefix[i]) != 0)
                    return false;
            }
            return true;
        }

        public static int CompareValues(object a, object b)
        {
            if (ReferenceEquals(a, b))
                return 0;
            if (a is null)
                return -1;
            if (b is null)
                return 1;
            if (a is IRow ra && b is IRow rb)
            {
                int c = ra.ID.CompareTo(rb.ID);
                return c != 0 ? c : string.CompareOrdinal(ra.GetType().Name, rb.GetType().Name);
            }
            if (a is string sa && b is string sb)
                return string.Compare(sa, sb, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
            if (IsInteger(a) && IsInteger(b))
                return Convert.ToInt64(a).CompareTo(Convert.ToInt64(b));
            if (a.GetType() == b.GetType())
            {
                if (a is IComparable ca)
                    return ca.CompareTo(b);
                return a.Equals(b) ? 0 : string.CompareOrdinal(a.ToString(), b.ToString());
            }
            if (a is IComparable cx)
            {
                try
                {
                    return cx.CompareTo(b);
                }
                catch (ArgumentException)
                {
                }
            }
            return string.CompareOrdinal(a.GetType().Name + a, b.GetType().Name + b);
        }

        private static bool IsInteger(object o) => o is Enum || o is int || o is long || o is short || o is byte || o is uint || o is ulong || o is ushort || o is sbyte;
    }
}
