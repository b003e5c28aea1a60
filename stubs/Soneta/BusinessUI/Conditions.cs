// Stand-in for the host framework: row conditions (Soneta.Business RowCondition, FieldCondition.*). A condition tests a row
// in memory by the values of its properties; a dotted name ("Etat.Okres") walks the properties, a collection on the way
// matches when any of its elements matches.

using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Soneta.Business
{
    public abstract partial class RowCondition
    {
        public static readonly RowCondition Empty = new Predicate(_ => true);

        /// <summary>True when the row passes the condition.</summary>
        public abstract bool IsTrue(object row);

        /// <summary>Empty (no condition, always true) joined by AND gives the other condition itself.</summary>
        public static RowCondition operator &(RowCondition a, RowCondition b) =>
            a == null || ReferenceEquals(a, Empty) ? b : b == null || ReferenceEquals(b, Empty) ? a : new Predicate(r => a.IsTrue(r) && b.IsTrue(r));

        /// <summary>Empty joined by OR stays Empty (always true).</summary>
        public static RowCondition operator |(RowCondition a, RowCondition b) =>
            a == null ? b : b == null ? a : ReferenceEquals(a, Empty) || ReferenceEquals(b, Empty) ? Empty : new Predicate(r => a.IsTrue(r) || b.IsTrue(r));

        public static RowCondition operator !(RowCondition a) => new Predicate(r => !a.IsTrue(r));

        /// <summary>The field (a period) intersects the given period.</summary>
        public static RowCondition IsIntersected(string name, object period) =>
            new Predicate(r => RowValues.Get(r, name).Any(v => v != null && period != null && (bool)((dynamic)v).IsIntersected((dynamic)period)));

        /// <summary>The field (a period) contains the given date or period.</summary>
        public static RowCondition Contains(string name, object value) =>
            new Predicate(r => RowValues.Get(r, name).Any(v => v != null && value != null && (bool)((dynamic)v).Contains((dynamic)value)));

        /// <summary>The field (a date or period) lies in the given period.</summary>
        public static RowCondition ContainsIn(string name, object period) =>
            new Predicate(r => RowValues.Get(r, name).Any(v => v != null && period != null && (bool)((dynamic)period).Contains((dynamic)v)));

        internal sealed class Predicate : RowCondition
        {
            private readonly Func<object, bool> test;

            public Predicate(Func<object, bool> test) { this.test = test; }

            public override bool IsTrue(object row) => test(row);
        }

        /// <summary>True when the table <c>tableName</c> has a row whose <c>column</c> refers to this row and that passes the condition.</summary>
        public partial class Exists : RowCondition
        {
            public Exists(string tableName, string column, RowCondition condition)
            {
                TableName = tableName;
                Column = column;
                Condition = condition ?? Empty;
            }

            public string TableName { get; }
            public string Column { get; }
            public RowCondition Condition { get; }

            public override bool IsTrue(object row) =>
                RowValues.TableRows(row, TableName).Any(r => RowValues.Get(r, Column).Any(v => Equals(v, row)) && Condition.IsTrue(r));
        }
    }

    public abstract partial class FieldCondition : RowCondition
    {
        private RowCondition joined;

        protected FieldCondition(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }

        public override bool IsTrue(object row) => joined != null ? joined.IsTrue(row) : RowValues.Get(row, Name).Any(Test);

        protected abstract bool Test(object fieldValue);

        /// <summary>A field condition joined with another one keeps its own type, so that <c>var c = new Equal(..); c &amp;= ..</c> works.</summary>
        public abstract class Of<T> : FieldCondition where T : Of<T>
        {
            protected Of(string name, object value) : base(name, value) { }

            public static T operator &(Of<T> a, RowCondition b) => a.Join((RowCondition)a & b);

            public static T operator |(Of<T> a, RowCondition b) => a.Join((RowCondition)a | b);

            private T Join(RowCondition condition)
            {
                var copy = (T)MemberwiseClone();
                copy.joined = condition;
                return copy;
            }
        }

        public partial class Equal : Of<Equal>
        {
            public Equal(string name, object value) : base(name, value) { }
            protected override bool Test(object v) => RowValues.AreEqual(v, Value);
        }

        public partial class NotEqual : Of<NotEqual>
        {
            public NotEqual(string name, object value) : base(name, value) { }
            protected override bool Test(object v) => !RowValues.AreEqual(v, Value);
        }

        public partial class Less : Of<Less>
        {
            public Less(string name, object value) : base(name, value) { }
            protected override bool Test(object v) => RowValues.Compare(v, Value) is int c && c < 0;
        }

        public partial class LessEqual : Of<LessEqual>
        {
            public LessEqual(string name, object value) : base(name, value) { }
            protected override bool Test(object v) => RowValues.Compare(v, Value) is int c && c <= 0;
        }

        public partial class GreaterEqual : Of<GreaterEqual>
        {
            public GreaterEqual(string name, object value) : base(name, value) { }
            protected override bool Test(object v) => RowValues.Compare(v, Value) is int c && c >= 0;
        }

        /// <summary>The text of the field contains the value (ignoring case); a date field lies in a period value.</summary>
        public partial class Contain : Of<Contain>
        {
            public Contain(string name, object value) : base(name, value) { }
            // A period value: the field's day (or period) lies in it; otherwise text containment.
            protected override bool Test(object v) => v != null && (Value is Soneta.Types.FromTo period
                ? (v is Soneta.Types.Date d ? period.Contains(d) : v is Soneta.Types.FromTo f && period.Contains(f))
                : (v.ToString() ?? "").Contains(Value?.ToString() ?? "", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>SQL LIKE: % any text, _ one character (ignoring case).</summary>
        public partial class Like : Of<Like>
        {
            public Like(string name, object value) : base(name, value) { }
            protected override bool Test(object v) =>
                v != null && Regex.IsMatch(v.ToString() ?? "", "^" + Regex.Escape(Value?.ToString() ?? "").Replace("%", ".*").Replace("_", ".") + "$",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public partial class In : Of<In>
        {
            public In(string name, params object[] values) : base(name, values) { }
            protected override bool Test(object v) => ((object[])Value ?? Array.Empty<object>()).Any(x => RowValues.AreEqual(v, x));
        }
    }

    /// <summary>Reading row values by a dotted property name, and comparing them.</summary>
    internal static class RowValues
    {
        /// <summary>The rows of a table, by its name, in the session of a row.</summary>
        public static IEnumerable<object> TableRows(object row, string tableName) =>
            ((IEnumerable)(row as ISessionable)?.Session?.Tables[tableName])?.Cast<object>() ?? Enumerable.Empty<object>();

        public static IEnumerable<object> Get(object row, string path)
        {
            IEnumerable<object> current = new[] { row };
            foreach (var name in path.Split('.'))
                current = current.SelectMany(o => Step(o, name));
            return current;
        }

        private static IEnumerable<object> Step(object o, string name)
        {
            if (o == null)
                yield break;
            if (o is not string && o is not Soneta.Types.FromTo && o is IEnumerable items && !(o is FeatureCollection))
            {
                foreach (var item in items)
                    foreach (var v in Step(item, name))
                        yield return v;
                yield break;
            }
            yield return Member(o, name);
        }

        private static readonly Dictionary<(System.Type, string), MemberInfo> members = new Dictionary<(System.Type, string), MemberInfo>();

        public static object Member(object o, string name)
        {
            if (o is FeatureCollection features)
                return features[name];
            var type = o.GetType();
            MemberInfo member;
            lock (members)
            {
                if (!members.TryGetValue((type, name), out member))
                {
                    member = (MemberInfo)type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.Name == name && p.GetIndexParameters().Length == 0)
                        .OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault()
                        ?? type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
                    members[(type, name)] = member;
                }
            }
            return member switch
            {
                PropertyInfo p => p.GetValue(o),
                FieldInfo f => f.GetValue(o),
                _ => throw new ArgumentException($"{type.Name} has no field {name}"),
            };
        }

        private static int Depth(System.Type t)
        {
            int d = 0;
            for (; t != null; t = t.BaseType)
                d++;
            return d;
        }

        public static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            if (a.Equals(b))
                return true;
            if (a.GetType().IsEnum || b.GetType().IsEnum || IsNumber(a) && IsNumber(b))
                return IsNumeric(a) && IsNumeric(b) && Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is string || b is string)
                return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            return false;
        }

        public static int? Compare(object a, object b)
        {
            if (a == null || b == null)
                return null;
            if (IsNumeric(a) && IsNumeric(b) && (IsNumber(a) || IsNumber(b)))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is IComparable c && a.GetType() == b.GetType())
                return c.CompareTo(b);
            if (a is string || b is string)
                return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            return null;
        }

        private static bool IsNumber(object o) => o is int or long or short or byte or decimal or double or float or uint or ulong or ushort or sbyte;

        private static bool IsNumeric(object o) => IsNumber(o) || o.GetType().IsEnum;
    }
}
