// Stand-in for the host framework: a plain stand-in for a SQL connection to the database (Soneta.Business.App Connection,
// ExecuteMode). There is no SQL server: ExecuteCommand answers only simple queries of the form
// "SELECT col, ... | * FROM [Table] [WHERE col op value [AND|OR ...]]" (op: = <> < > <= >=) from the rows of a session
// opened on the database file (so it sees saved data, as SQL would). A reference column gives the row's ID, an enum its
// number. Other SQL is not supported (NotSupportedException).

using System.Collections;
using System.Data;
using System.Text.RegularExpressions;

namespace Soneta.Business.App
{
    public enum ExecuteMode
    {
        NonQuery,
        Scalar,
        Reader,
        ExecuteReader,
    }

    public partial class Connection : IDisposable
    {
        private static readonly Regex select = new Regex(@"^\s*SELECT\s+(?<cols>.+?)\s+FROM\s+\[?(?<table>\w+)\]?(\s+WHERE\s+(?<where>.+))?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex comparison = new Regex(@"^\[?(?<col>\w+)\]?\s*(?<op><>|<=|>=|=|<|>)\s*(?<value>'[^']*'|[-\w.]+)$");

        private readonly Session session;

        internal Connection(Session session)
        {
            this.session = session;
        }

        public object ExecuteCommand(ExecuteMode mode, string sql)
        {
            var m = select.Match(sql ?? "");
            if (!m.Success)
                throw new NotSupportedException("The stand-in connection runs only simple SELECT queries: " + sql);
            var table = (IEnumerable)session.Tables[m.Groups["table"].Value] ?? throw new ArgumentException("No table " + m.Groups["table"].Value);
            var rows = table.Cast<object>().ToList();
            var cols = m.Groups["cols"].Value.Split(',').Select(c => c.Trim().Trim('[', ']')).ToList();
            if (cols.Count == 1 && cols[0] == "*")
                cols = rows.FirstOrDefault()?.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType)).Select(p => p.Name).ToList() ?? new List<string>();
            if (m.Groups["where"].Success)
                rows = rows.Where(r => Matches(r, m.Groups["where"].Value)).ToList();
            var result = new DataTable();
            foreach (var col in cols)
                result.Columns.Add(col, typeof(object));
            foreach (var row in rows)
                result.Rows.Add(cols.Select(c => Value(RowValues.Member(row, c))).ToArray());
            if (mode == ExecuteMode.Scalar)
                return result.Rows.Count > 0 ? result.Rows[0][0] : null;
            return mode == ExecuteMode.NonQuery ? result.Rows.Count : result.CreateDataReader();
        }

        public void Commit() { }

        public void Dispose() => session.Dispose();

        private static bool Matches(object row, string where)
        {
            where = where.Replace("(", " ").Replace(")", " ");
            return Regex.Split(where, @"\s+OR\s+", RegexOptions.IgnoreCase)
                .Any(any => Regex.Split(any, @"\s+AND\s+", RegexOptions.IgnoreCase).All(part => Compare(row, part.Trim())));
        }

        private static bool Compare(object row, string part)
        {
            var m = comparison.Match(part);
            if (!m.Success)
                throw new NotSupportedException("The stand-in connection cannot evaluate: " + part);
            var value = Value(RowValues.Member(row, m.Groups["col"].Value));
            var text = m.Groups["value"].Value;
            object given = text.StartsWith("'") ? text.Trim('\'') : decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var n) ? n : text;
            int? c = RowValues.Compare(value, given);
            return m.Groups["op"].Value switch
            {
                "=" => RowValues.AreEqual(value, given),
                "<>" => !RowValues.AreEqual(value, given),
                "<" => c < 0,
                ">" => c > 0,
                "<=" => c <= 0,
                _ => c >= 0,
            };
        }

        /// <summary>The value as a SQL column holds it: a row by its ID, an enum by its number.</summary>
        private static object Value(object value) => value switch
        {
            null => DBNull.Value,
            Enum e => Convert.ToInt32(e),
            Row r => r.ID,
            _ => value,
        };

        private static bool IsSimple(System.Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || typeof(Row).IsAssignableFrom(t);
    }
}
