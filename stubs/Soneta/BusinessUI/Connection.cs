// Stand-in for the host framework: a plain stand-in for a SQL connection to the database (Soneta.Business.App Connection,
// ExecuteMode). There is no SQL server: the database is the data of the sessions, so ExecuteCommand runs only simple
// statements over the rows of a table, in the newest open session of the login (or in a session opened on the file):
//   SELECT col, ... FROM [Table] [WHERE cond]        UPDATE [Table] SET col = value, ... [WHERE cond]
// cond: col op value joined by AND (parentheses are ignored; op: = <>); value: a number or a parameter @p0, @p1... (the
// parameters given). A reference column reads as the row's ID (and is set from an ID); an enum reads as its number.
// Other SQL is not supported (NotSupportedException).

using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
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
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private static readonly Regex select = new Regex(@"^\s*SELECT\s+(?<cols>.+?)\s+FROM\s+\[?(?<table>\w+)\]?(\s+WHERE\s+(?<where>.+?))?\s*;?\s*$", Options);
        private static readonly Regex update = new Regex(@"^\s*UPDATE\s+\[?(?<table>\w+)\]?\s+SET\s+(?<set>.+?)(\s+WHERE\s+(?<where>.+?))?\s*;?\s*$", Options);
        private static readonly Regex comparison = new Regex(@"^\[?(?<col>\w+)\]?\s*(?<op><>|=)\s*(?<value>[-\w.@]+)$");

        private readonly Session session;
        private readonly bool own;

        internal Connection(Session session, bool own)
        {
            this.session = session;
            this.own = own;
        }

        public object ExecuteCommand(ExecuteMode mode, string sql, params object[] parameters)
        {
            Match m;
            if ((m = update.Match(sql ?? "")).Success)
            {
                var rows = Rows(m, parameters);
                var assignments = m.Groups["set"].Value.Split(',').Select(a => a.Split('=', 2)).ToList();
                foreach (var row in rows)
                    foreach (var a in assignments)
                        Set(row, a[0].Trim().Trim('[', ']'), Value(a[1].Trim(), parameters));
                return rows.Count;
            }
            if (!(m = select.Match(sql ?? "")).Success)
                throw new NotSupportedException("The stand-in connection runs only simple SELECT and UPDATE statements: " + sql);
            var found = Rows(m, parameters);
            var cols = m.Groups["cols"].Value.Split(',').Select(c => c.Trim().Trim('[', ']')).ToList();
            var result = new DataTable();
            foreach (var col in cols)
                result.Columns.Add(col, typeof(object));
            foreach (var row in found)
                result.Rows.Add(cols.Select(c => Sql(RowValues.Member(row, c))).ToArray());
            return mode == ExecuteMode.NonQuery ? result.Rows.Count : result.CreateDataReader();
        }

        /// <summary>Saves the changes when the connection has a session of its own; in a login's open session they are saved with it.</summary>
        public void Commit()
        {
            if (own)
                session.Save();
        }

        public void Dispose()
        {
            if (own)
                session.Dispose();
        }

        private List<Row> Rows(Match m, object[] parameters)
        {
            var table = session.Tables[m.Groups["table"].Value] ?? throw new ArgumentException("No table " + m.Groups["table"].Value);
            var rows = table.Cast<Row>().ToList();
            return m.Groups["where"].Success ? rows.Where(r => Matches(r, m.Groups["where"].Value, parameters)).ToList() : rows;
        }

        private static bool Matches(Row row, string where, object[] parameters)
        {
            where = where.Replace("(", " ").Replace(")", " ");
            return Regex.Split(where, @"\s+AND\s+", RegexOptions.IgnoreCase).All(part => Compare(row, part.Trim(), parameters));
        }

        private static bool Compare(Row row, string part, object[] parameters)
        {
            var m = comparison.Match(part);
            if (!m.Success)
                throw new NotSupportedException("The stand-in connection cannot evaluate: " + part);
            var value = Sql(RowValues.Member(row, m.Groups["col"].Value));
            var given = Value(m.Groups["value"].Value, parameters);
            return m.Groups["op"].Value == "=" ? RowValues.AreEqual(value, given) : !RowValues.AreEqual(value, given);
        }

        private static object Value(string text, object[] parameters)
        {
            if (text.StartsWith("@p", StringComparison.OrdinalIgnoreCase) && int.TryParse(text.Substring(2), out var n))
                return Sql(parameters != null && n < parameters.Length ? parameters[n] : throw new ArgumentException("No parameter " + text));
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : text;
        }

        /// <summary>Sets a column: a reference column from a row ID (a row of a table whose rows fit the column), an enum from its number.</summary>
        private void Set(Row row, string column, object value)
        {
            var property = row.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name == column && p.CanWrite && p.GetIndexParameters().Length == 0).FirstOrDefault()
                ?? throw new ArgumentException($"{row.GetType().Name} has no column {column} to set");
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object converted = value switch
            {
                null or DBNull => null,
                _ when type.IsInstanceOfType(value) => value,
                _ when typeof(IRow).IsAssignableFrom(type) || type.IsInterface => FindRow(type, Convert.ToInt32(value), property.GetValue(row) as Row),
                _ when type.IsEnum => Enum.ToObject(type, Convert.ToInt64(value)),
                _ => Convert.ChangeType(value, type, CultureInfo.InvariantCulture),
            };
            property.SetValue(row, converted);
        }

        private Row FindRow(System.Type type, int id, Row current) =>
            session.Tables.All.Where(t => type.IsAssignableFrom(t.RowType) || t.RowType.IsAssignableFrom(type)).OrderByDescending(t => t == current?.Table)
                .Select(t => t[id]).FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException($"No {type.Name} with ID {id}");

        /// <summary>The value as a SQL column holds it: a row by its ID, an enum by its number.</summary>
        private static object Sql(object value) => value switch
        {
            null => DBNull.Value,
            Enum e => Convert.ToInt32(e),
            Row r => r.ID,
            _ => value,
        };
    }
}
