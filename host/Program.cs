// The start: does the host's part for the add-on. Usage: host <database file> <command> ...
// It opens a stand-in session on the database file, loads the add-on's modules from [assembly: Module],
// runs one command, saves, and prints what changed.
using System.Globalization;
using System.Reflection;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;

namespace Host
{
    public static class Program
    {
        const string Usage = @"usage: host <database file> <command> [arguments]
commands:
  info                                       modules and registered worker actions of the add-on
  init                                       a new database; runs the database initializers
  add <Table> Field=Value ...                adds a row (dates yyyy-mm-dd, times hh:mm, enums by name, rows <Table>:<id>)
  edit <Table> <id> Field=Value ...          edits a row
  delete <Table> <id>                        deletes a row
  list <Table>                               lists the rows of a table
  actions                                    lists the workers' actions
  action <Worker> <Action> [<Table> <id>,...] [Param=Value ...]   runs an action on the selected rows";

        public static readonly Assembly AddOn = typeof(dorbenor.timetracking.Model.TimeTrackingModule).Assembly;

        public static int Main(string[] args)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            if (args.Length < 2)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            try
            {
                return Run(args[0], args[1], args.Skip(2).ToArray(), Console.Out);
            }
            catch (Exception e) when (e is not OutOfMemoryException)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Console.Error.WriteLine($"error: {e.Message}");
                return 1;
            }
        }

        /// <summary>Runs one command on the database file and writes what it did.</summary>
        public static int Run(string file, string command, string[] args, TextWriter output)
        {
            HostServices.RegisterSessionListeners(AddOn);
            if (command == "init" && File.Exists(file))
                File.Delete(file);
            var login = new Login(file);
            HostServices.RunLoginListeners(AddOn, login);
            switch (command)
            {
                case "info":
                    ModuleInfo.Discover();
                    foreach (var module in ModuleInfo.All)
                        output.WriteLine($"module: {module.Name} ({module.Tables.Count()} tables)");
                    foreach (var worker in HostServices.FindWorkers(AddOn))
                        foreach (var action in worker.Actions)
                            output.WriteLine($"action: {action}");
                    return 0;
                case "init":
                    {
                        int count = HostServices.RunDatabaseInitializers(AddOn, login, 0);
                        using var session = login.CreateSession();
                        session.Save();
                        output.WriteLine($"new database {file}: {count} initializers ran");
                        return 0;
                    }
                case "actions":
                    foreach (var worker in HostServices.FindWorkers(AddOn))
                        foreach (var action in worker.Actions)
                            output.WriteLine($"{worker.Name} {action.Name} \"{action.Caption}\" on {worker.DataType?.Name ?? "-"}" +
                                             (action.ParameterNames.Any() ? $" ({string.Join(", ", action.ParameterNames)})" : ""));
                    return 0;
            }
            using (var session = login.CreateSession())
            {
                switch (command)
                {
                    case "add":
                        {
                            var table = FindTable(session, args[0]);
                            Row row;
                            using (var t = session.Logout(true))
                            {
                                row = table.NewRow(Table.NewRecord(table.RowType));
                                table.AddRow(row);
                                SetFields(session, row, args.Skip(1));
                                t.Commit();
                            }
                            session.Save();
                            output.WriteLine($"added {Describe(row)}");
                            return 0;
                        }
                    case "edit":
                        {
                            var row = FindRow(session, args[0], args[1]);
                            using (var t = session.Logout(true))
                            {
                                SetFields(session, row, args.Skip(2));
                                t.Commit();
                            }
                            session.Save();
                            output.WriteLine($"edited {Describe(row)}");
                            return 0;
                        }
                    case "delete":
                        {
                            var row = FindRow(session, args[0], args[1]);
                            using (var t = session.Logout(true))
                            {
                                row.Delete();
                                t.Commit();
                            }
                            session.Save();
                            output.WriteLine($"deleted {args[0]}:{args[1]}");
                            return 0;
                        }
                    case "list":
                        foreach (Row row in FindTable(session, args[0]))
                            output.WriteLine(Describe(row));
                        return 0;
                    case "action":
                        {
                            var action = HostServices.FindAction(AddOn, args[0], args[1])
                                         ?? throw new ArgumentException($"no action {args[0]} {args[1]}");
                            var rest = args.Skip(2).ToList();
                            var rows = new List<object>();
                            if (rest.Count >= 2 && !rest[0].Contains('='))
                            {
                                rows.AddRange(rest[1].Split(',').Select(id => FindRow(session, rest[0], id)));
                                rest.RemoveRange(0, 2);
                            }
                            var result = HostServices.InvokeAction(action, session, rows, Parameters(rest));
                            session.Save();
                            output.WriteLine($"{action}: {result ?? "done"}");
                            return 0;
                        }
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }
        }

        static Table FindTable(Session session, string name) =>
            session.Tables[name] ?? throw new ArgumentException($"no table {name}");

        static Row FindRow(Session session, string table, string id) =>
            FindTable(session, table)[int.Parse(id)] ?? throw new ArgumentException($"no row {table}:{id}");

        static Dictionary<string, string> Parameters(IEnumerable<string> args) =>
            args.Select(a => a.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");

        /// <summary>Sets Field=Value pairs through the row's properties, as a person would in the host's form.</summary>
        static void SetFields(Session session, Row row, IEnumerable<string> args)
        {
            foreach (var (name, text) in Parameters(args))
            {
                object target = row;
                var path = name.Split('.');
                foreach (var part in path.SkipLast(1))
                    target = Property(target, part).GetValue(target);
                var property = Property(target, path[^1]);
                property.SetValue(target, HostServices.ConvertValue(property.PropertyType, text, session));
            }
        }

        static PropertyInfo Property(object target, string name) =>
            target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(p => p.CanWrite).FirstOrDefault()
            ?? throw new ArgumentException($"{target.GetType().Name} has no field {name}");

        static IEnumerable<string> RecordFields(Row row)
        {
            for (var type = row.GetType(); type != null; type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (typeof(Record).IsAssignableFrom(field.FieldType))
                        return field.FieldType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                            .Where(f => f.Name != "Guid").Select(f => f.Name);
            return Enumerable.Empty<string>();
        }

        /// <summary>A row as "Table:id Field=Value ...", with the fields of its record.</summary>
        public static string Describe(Row row)
        {
            var fields = RecordFields(row).Select(f =>
            {
                object value;
                try { value = row.GetFieldValue(f); }
                catch (Exception) { value = "?"; }
                return value switch
                {
                    null => null,
                    Row r => $"{f}={r.Table}:{r.ID}",
                    string s when s.Length == 0 => null,
                    _ => $"{f}={value}"
                };
            }).Where(f => f != null);
            return $"{row.Table}:{row.ID} {string.Join(" ", fields)}";
        }
    }
}
