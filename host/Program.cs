// The start: does the host's part for the add-on. Usage: host <database file> <command> ...
// It opens a stand-in session on the database file, loads the add-on's modules from [assembly: Module],
// runs one command, saves, and prints what changed.
using System.Globalization;
using System.Reflection;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace Host
{
    /// <summary>
    /// Every command goes through Run. Main only checks the argument count and turns exceptions
    /// into exit codes: 0 for success, 1 for an error, 2 for usage.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed to standard error, with exit code 2, when fewer than two arguments are given or
        /// the command is unknown.
        /// </summary>
        const string Usage = @"usage: host <database file> <command> [arguments]
commands:
  info                                       modules and registered worker actions of the add-on
  init                                       a new database; runs the database initializers
  add <Table> Field=Value ...                adds a row (dates yyyy-mm-dd, times hh:mm, enums by name, rows <Table>:<id>)
  edit <Table> <id> Field=Value ...          edits a row
  delete <Table> <id>                        deletes a row
  list <Table>                               lists the rows of a table
  actions                                    lists the workers' actions
  action <Worker> <Action> [<Table> <id>,...] [Param=Value ...] [-- Field=Value ...]
                                             runs an action on the selected rows (a ConfirmSave action's row, or a
                                             task's or workflow's request, is filled in with the Field=Value ones
                                             after -- before the save)
  task <Symbol> [yyyy-mm]                    runs an automatic task, as the host's scheduler does
  task <Processor> <file> ...                runs a scheduler process of the add-on by its class name
  workflow <Method> <Table> <id> [args]      a workflow step: a method of WFWorkflowExtensions on a request or workflow,
                                             or a script's call of a method of the request
                                             (<Table>:<id> and yyyy-mm arguments go into its context;
                                             Field=Value ones fill in the request's form before the save)";

        /// <summary>
        /// The add-on's assembly. HostServices and the reflection code below search it for session,
        /// notification and login listeners, database initializers, workers and their actions, and
        /// scheduler process classes.
        /// </summary>
        public static readonly Assembly AddOn = typeof(dorbenor.timetracking.Model.TimeTrackingModule).Assembly;

        public static int Main(string[] args)
        {
            // Makes parsing and formatting use the invariant culture, such as int.Parse of row ids
            // and the values Describe prints, so the output does not depend on the machine's
            // locale.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            // Both the database file and the command are required; everything after them is passed
            // to Run as the command's arguments.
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
                // Methods run through reflection (actions, workflow steps, processors) throw a
                // wrapped exception, so it is unwrapped down to the innermost cause so that its
                // message is the one printed.
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                // With HOST_TRACE=1 the whole exception, stack trace included, is printed;
                // otherwise only its message.
                Console.Error.WriteLine(Environment.GetEnvironmentVariable("HOST_TRACE") == "1" ? $"error: {e}" : $"error: {e.Message}");
                return 1;
            }
        }

        /// <summary>Runs one command on the database file and writes what it did.</summary>
        public static int Run(string file, string command, string[] args, TextWriter output)
        {
            // Created first so that trace output and save warnings from every step below are
            // printed. Disposing it at the end of Run unhooks it again.
            using var shown = new HostOutput(output);
            // The listeners and providers are registered before the Login is created and any
            // session is opened, so they see the whole run.
            HostServices.RegisterSessionListeners(AddOn);
            HostServices.RegisterNotificationProviders(AddOn);
            // Makes code-page encodings available to Encoding.GetEncoding, which .NET Core does
            // not provide by default.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            // init always starts with no file: an existing database at that path is deleted before
            // the Login opens it.
            if (command == "init" && File.Exists(file))
                File.Delete(file);
            var login = new Login(file);
            // Login listeners run for every command, including info and actions, which never open
            // a session.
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
                        // The number of initializers that ran is returned and reported. A session
                        // is then opened and saved once before the command finishes.
                        int count = HostServices.RunDatabaseInitializers(AddOn, login, 0);
                        using var session = login.CreateSession();
                        session.Save();
                        output.WriteLine($"new database {file}: {count} initializers ran");
                        return 0;
                    }
                case "actions":
                    // Each line reads: worker, action, quoted caption, "on" and the worker's data
                    // type (or "-" when it has none), then the parameter names in parentheses when
                    // there are any.
                    foreach (var worker in HostServices.FindWorkers(AddOn))
                        foreach (var action in worker.Actions)
                            output.WriteLine($"{worker.Name} {action.Name} \"{action.Caption}\" on {worker.DataType?.Name ?? "-"}" +
                                             (action.ParameterNames.Any() ? $" ({string.Join(", ", action.ParameterNames)})" : ""));
                    return 0;
            }
            // The commands below need a session. An unknown command also reaches this point, so it
            // prints the usage only after the session has been opened and the web login applied.
            using (var session = login.CreateSession())
            {
                // When TIMETRACKING_WEB_USER is unset or empty, the session keeps the desktop
                // operator.
                WebLogin(session, Environment.GetEnvironmentVariable("TIMETRACKING_WEB_USER"));
                switch (command)
                {
                    case "add":
                        {
                            // args[0] is the table name and the remaining arguments are
                            // Field=Value pairs. If the table name is missing, the index error is
                            // reported through Main as exit code 1.
                            var table = FindTable(session, args[0]);
                            var fields = Parameters(args.Skip(1));
                            Row row;
                            using (var t = session.Logout(true))
                            {
                                // NewRow removes from fields the entries it used as constructor
                                // arguments, so SetFields sets only the rest. It runs after
                                // AddRow, when the row is no longer detached and a Host setter
                                // resyncs its key.
                                row = NewRow(session, table, fields);
                                table.AddRow(row);
                                SetFields(session, row, fields);
                                t.Commit();
                            }
                            session.Save();
                            // The row is described after the save, so it shows the ID the table
                            // gave it.
                            output.WriteLine($"added {Describe(row)}");
                            return 0;
                        }
                    case "edit":
                        {
                            var row = FindRow(session, args[0], args[1]);
                            using (var t = session.Logout(true))
                            {
                                // The Field=Value pairs follow the table name and id. The edits
                                // are committed in the transaction and then written by Save.
                                SetFields(session, row, Parameters(args.Skip(2)));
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
                            // The row is gone after the save, so the table and id are printed from
                            // the arguments instead of through Describe.
                            output.WriteLine($"deleted {args[0]}:{args[1]}");
                            return 0;
                        }
                    case "list":
                        // Describe prints one line for each row the table enumerates.
                        foreach (Row row in FindTable(session, args[0]))
                            output.WriteLine(Describe(row));
                        return 0;
                    case "action":
                        {
                            var action = HostServices.FindAction(AddOn, args[0], args[1])
                                         ?? throw new ArgumentException($"no action {args[0]} {args[1]}");
                            var rest = args.Skip(2).ToList();
                            var rows = new List<object>();
                            // A leading argument that is neither Field=Value nor "--" is taken as
                            // a table name, and the argument after it as a comma list of ids. For
                            // example, with "Projects 3,5 Rate=2 -- Name=x", rows Projects:3 and
                            // Projects:5 are selected, parameters is {Rate: 2} and form is {Name:
                            // x}.
                            if (rest.Count >= 2 && !rest[0].Contains('=') && rest[0] != "--")
                            {
                                rows.AddRange(rest[1].Split(',').Select(id => FindRow(session, rest[0], id)));
                                rest.RemoveRange(0, 2);
                            }
                            // A ConfirmSave action returns the row the host opens in its form (a task or a workflow: its
                            // request's form): Field=Value arguments after "--" fill in that form before the save.
                            var form = Parameters(rest.SkipWhile(a => a != "--").Skip(1));
                            // Only the arguments before "--" become the action's parameters. If
                            // there is no "--", form is empty.
                            var parameters = Parameters(rest.TakeWhile(a => a != "--"));
                            var result = HostServices.InvokeAction(action, session, rows, parameters);
                            // The form fields are used only when the action has the ConfirmSave
                            // mode and returned a Row. In every other case, the arguments after
                            // "--" are ignored.
                            if (form.Count > 0 && result is Row made && action.Attribute.Mode.HasFlag(ActionMode.ConfirmSave))
                                using (var t = session.Logout(true))
                                {
                                    // The workflow is either the returned row itself or the
                                    // WFWorkflow of a returned task. The form then fills the row
                                    // that workflow.WgWFWorkflow() returns, falling back to the
                                    // returned row.
                                    var workflow = made as WFWorkflow ?? (made as Soneta.Business.Db.Task)?.WFWorkflow as WFWorkflow;
                                    SetFields(session, workflow?.WgWFWorkflow() as Row ?? made, form);
                                    t.Commit();
                                }
                            session.Save();
                            // A null result is printed as "done".
                            output.WriteLine($"{action}: {result ?? "done"}");
                            return 0;
                        }
                    case "task":
                        return RunTask(session, args, output);
                    case "workflow":
                        {
                            // args[0] is the step's method, and args[1] and args[2] are the row's
                            // table and id. The rest are passed on to WorkflowStep, which runs
                            // inside a transaction committed before the save.
                            var row = FindRow(session, args[1], args[2]);
                            object result;
                            using (var t = session.Logout(true))
                            {
                                result = WorkflowStep(session, args[0], row, args.Skip(3).ToList());
                                t.Commit();
                            }
                            session.Save();
                            // Prints the step's result (a Row in Describe form, otherwise the
                            // value or "done"), then the row's state after the save.
                            output.WriteLine($"{args[0]}: {(result is Row r ? Describe(r) : result ?? "done")}");
                            output.WriteLine(Describe(row));
                            return 0;
                        }
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }
        }

        /// <summary>The host's web login: the start acts as the web account of the employee with the given code (none: the
        /// desktop operator).</summary>
        public static void WebLogin(Session session, string code)
        {
            // An unknown employee code throws, and the run ends with exit code 1.
            if (!string.IsNullOrEmpty(code))
                session.Login.WebUserInstance.Host = Soneta.Kadry.KadryModule.GetInstance(session).Pracownicy.WgKodu[code]
                                                     ?? throw new ArgumentException($"no employee {code}");
        }

        /// <summary>The host's output window and its warnings while a command runs: what workers write through Trace, and
        /// the failing warnings of a save, a line each ("SHOWOUTPUT" only opens the window, "Progress" moves its bar).</summary>
        sealed class HostOutput : System.Diagnostics.TraceListener
        {
            /// <summary>
            /// The writer that Run was given. Trace lines and warnings are written to it alongside
            /// the command's own output.
            /// </summary>
            readonly TextWriter output;

            /// <summary>
            /// Subscribes to both Trace and HostServices.Warning for as long as the command runs.
            /// Dispose undoes both, so a later Run call does not print every line twice.
            /// </summary>
            public HostOutput(TextWriter output)
            {
                this.output = output;
                System.Diagnostics.Trace.Listeners.Add(this);
                HostServices.Warning += Warn;
            }

            void Warn(string warning) => output.WriteLine($"warning: {warning}");

            /// <summary>
            /// Partial writes are not buffered: each Write becomes a line of its own.
            /// </summary>
            public override void Write(string message) => WriteLine(message);

            public override void WriteLine(string message)
            {
                // For example, "Progress: 40%" and a message ending in SHOWOUTPUT are dropped,
                // while any other message prints as "trace: message".
                if (!message.EndsWith("SHOWOUTPUT") && !message.StartsWith("Progress: "))
                    output.WriteLine($"trace: {message}");
            }

            protected override void Dispose(bool disposing)
            {
                System.Diagnostics.Trace.Listeners.Remove(this);
                HostServices.Warning -= Warn;
                base.Dispose(disposing);
            }
        }

        /// <summary>The host's scheduler: an automatic task by its symbol, or a scheduler process of the add-on by its class name.</summary>
        static int RunTask(Session session, string[] args, TextWriter output)
        {
            // A scheduler process class is looked up first: its type name must match args[0] and
            // its namespace must contain ".SchedulerProcesses". So a class takes precedence over
            // an automatic task with the same symbol.
            var processor = AddOn.GetTypes().FirstOrDefault(t => t.Name == args[0] && t.Namespace.Contains(".SchedulerProcesses"));
            if (processor != null)
                return RunProcessor(session, processor, args.Skip(1).ToArray(), output);
            var task = TimeTrackingCoreModule.GetInstance(session).AutoTasks.WgSymbol[args[0]]
                       ?? throw new ArgumentException($"unknown automatic task {args[0]}");
            // The IDs of the log rows that exist before the task runs. After the run, only log
            // rows with new IDs are printed.
            var logs = TimeTrackingCoreModule.GetInstance(session).AutoTasksLog.Cast<Row>().Select(r => r.ID).ToHashSet();
            // An optional second argument in yyyy-mm form gives the month the task processes.
            if (args.Length > 1)
                task.Process(YearMonth.Parse(args[1]));
            else
                task.Process();
            // The logs are read through a new session of the same login, which is disposed when
            // RunTask returns.
            using var after = session.Login.CreateSession();
            foreach (Row log in TimeTrackingCoreModule.GetInstance(after).AutoTasksLog)
                if (!logs.Contains(log.ID))
                    output.WriteLine(Describe(log));
            return 0;
        }

        static int RunProcessor(Session session, System.Type type, string[] args, TextWriter output)
        {
            // A class with a ProcessFiles method is created with its parameterless constructor and
            // given args[0] and args[1] as its two file arguments.
            if (type.GetMethod("ProcessFiles") is MethodInfo files)
            {
                files.Invoke(Activator.CreateInstance(type), new object[] { args[0], args[1] });
                output.WriteLine($"{type.Name}: {args[0]} -> {args[1]}");
                return 0;
            }
            // Otherwise args[0] is a CSV file mapped to CsvFileModel rows. The separator is the
            // first character of args[1], or ';' when it is absent: "task X data.csv ," uses ','.
            // The class is then built from the session and those rows, its InitializeLogger (if it
            // has one) gets the CSV's folder, Run is called and the session is saved.
            var nodes = dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow.ModelMapper
                .MapSourceToModel<dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow.CsvFileModel>(File.ReadAllText(args[0]), args.Length > 1 ? args[1][0] : ';')
                .ToList();
            var run = Activator.CreateInstance(type, session, nodes);
            type.GetMethod("InitializeLogger")?.Invoke(run, new object[] { Path.GetDirectoryName(Path.GetFullPath(args[0])) });
            type.GetMethod("Run").Invoke(run, null);
            session.Save();
            output.WriteLine($"{type.Name}: {nodes.Count} rows, log {type.GetProperty("LoggerFilePath")?.GetValue(run)}");
            return 0;
        }

        /// <summary>The host's workflow engine calls a method of WFWorkflowExtensions; its workflow, task and context come from the row.</summary>
        static object WorkflowStep(Session session, string name, Row row, List<string> rest)
        {
            // The step works on a row that is itself a WFWorkflow, or on a row whose WFWorkflow
            // field holds one. Any other row throws.
            var workflow = row as WFWorkflow ?? row.GetFieldValue("WFWorkflow") as WFWorkflow
                           ?? throw new ArgumentException($"{row.Table}:{row.ID} has no workflow");
            // The method name is matched case-insensitively, and the first public static method
            // found with that name is used.
            var method = typeof(WFWorkflowExtensions).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
            // Otherwise the step's script calls a method of the request itself (TSP: Powiadom).
            if (method == null)
                return (row.GetType().GetMethod(name, System.Type.EmptyTypes) ?? throw new ArgumentException($"no workflow method {name}")).Invoke(row, null);
            // For a generic method, the first remaining argument names a table, and that table's
            // RowType becomes the type argument.
            if (method.IsGenericMethodDefinition)
            {
                method = method.MakeGenericMethod(FindTable(session, rest[0]).RowType);
                rest.RemoveAt(0);
            }
            // The context always holds the row. Arguments of the form Table:id, where the table
            // exists, add that row to the context, and yyyy-mm arguments add a YearMonth. Both
            // kinds are removed from rest, so they never fill method parameters.
            var context = session.GetEmptyContext();
            context.Set(row);
            foreach (var text in rest.Where(a => a.Contains(':') && session.Tables[a.Split(':')[0]] != null).ToList())
            {
                context.Set(FindRow(session, text.Split(':')[0], text.Split(':')[1]));
                rest.Remove(text);
            }
            foreach (var text in rest.Where(a => System.Text.RegularExpressions.Regex.IsMatch(a, @"^\d{4}-\d{2}$")).ToList())
            {
                context.Set(YearMonth.Parse(text));
                rest.Remove(text);
            }
            // Field=Value arguments: what the person fills in the form of the request the step opens, before it is saved.
            var form = Parameters(rest.Where(a => a.Contains('=')));
            // What is left after this is the positional arguments, in order.
            rest.RemoveAll(a => a.Contains('='));
            // Parameters are filled by type where possible (the workflow, the workflow cast to
            // Task, the context, or a new notification-content object for the by-ref argument).
            // Every other parameter takes the next positional argument. For example, for a method
            // with parameters (WFWorkflow wf, string note, int days = 1) and rest ["x"], the
            // values are wf, "x" and 1.
            var values = method.GetParameters().Select(p =>
            {
                if (p.ParameterType == typeof(WFWorkflow)) return workflow;
                if (p.ParameterType == typeof(Soneta.Business.Db.Task)) return (object)(Soneta.Business.Db.Task)workflow;
                if (p.ParameterType == typeof(Context)) return context;
                if (p.ParameterType == typeof(Soneta.CRM.SysNotificationContentHandleEventArgs).MakeByRefType()) return new Soneta.CRM.SysNotificationContentHandleEventArgs();
                // When the positional arguments run out, a parameter without a default value
                // throws and names the missing parameter.
                if (rest.Count == 0) return p.HasDefaultValue ? p.DefaultValue : throw new ArgumentException($"{name} needs {p.Name}");
                var text = rest[0];
                rest.RemoveAt(0);
                return HostServices.ConvertValue(p.ParameterType, text, session);
            }).ToArray();
            var result = method.Invoke(null, values);
            // When the step's row is the workflow itself and WgWFWorkflow() returns a row, the
            // form fills that row; otherwise it fills the given row.
            if (form.Count > 0)
                SetFields(session, row is WFWorkflow && workflow.WgWFWorkflow() is Row made ? made : row, form);
            // Invoke writes by-ref arguments back into values, so the notification content read
            // here is the one the method left there. Send's result decides which text is returned.
            if (values.OfType<Soneta.CRM.SysNotificationContentHandleEventArgs>().FirstOrDefault() is { } content)
                return content.Send(session) ? $"mailed to {content.To}: {content.Subject}" : $"not mailed (no recipient): {content.Subject}";
            return result;
        }

        /// <summary>A new row of the table, made through the constructor whose parameters the given fields name (the generated rows take their parent there).</summary>
        static Row NewRow(Session session, Table table, Dictionary<string, string> fields)
        {
            // Candidate types are tried in this order: the table's registered row types, then its
            // own RowType when it is concrete, then concrete subclasses from the same assembly
            // that are not already listed.
            var types = new List<System.Type>(table.TableInfo.RowTypes.Values);
            if (!table.RowType.IsAbstract)
                types.Add(table.RowType);
            types.AddRange(table.RowType.Assembly.GetTypes().Where(t => !t.IsAbstract && table.RowType.IsAssignableFrom(t) && !types.Contains(t)));
            // A field value equal to a registered row-type key, or to the name of the type
            // registered under a key (ignoring case), moves that type to the front. For example,
            // with Kind=Special, a registered type named Special is tried first.
            var subtype = fields.Values.SelectMany(v => table.TableInfo.RowTypes.Keys.Where(k => v == k.ToString() ||
                types.Any(t => t.Name.Equals(v, StringComparison.OrdinalIgnoreCase) && table.TableInfo.RowTypes[k] == t))).ToList();
            foreach (var k in subtype)
                types.Insert(0, table.TableInfo.RowTypes[k]);
            // Within each type, constructors are tried from the most parameters down.
            // Parameterless constructors are skipped here, and a constructor is taken only if each
            // of its parameters has a default value or a field with the same name (ignoring case).
            foreach (var type in types)
                foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
                {
                    var ps = ctor.GetParameters();
                    if (ps.Length == 0 || !ps.All(p => p.HasDefaultValue || fields.Keys.Any(k => k.Equals(p.Name, StringComparison.OrdinalIgnoreCase))))
                        continue;
                    var values = ps.Select(p =>
                    {
                        var key = fields.Keys.FirstOrDefault(k => k.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                        if (key == null)
                            return p.DefaultValue;
                        var value = HostServices.ConvertValue(p.ParameterType, fields[key], session);
                        // A field used as a constructor argument is removed, so SetFields does not
                        // set it again.
                        fields.Remove(key);
                        return value;
                    }).ToArray();
                    return (Row)ctor.Invoke(values);
                }
            // If no constructor matched, the first type with a parameterless constructor is used;
            // if there is none, the table makes the row from a new record of its RowType.
            var plain = types.FirstOrDefault(t => t.GetConstructor(System.Type.EmptyTypes) != null);
            return plain != null ? (Row)Activator.CreateInstance(plain) : table.NewRow(Table.NewRecord(table.RowType));
        }

        /// <summary>
        /// Tables are looked up by name in session.Tables, and an unknown name throws.
        /// </summary>
        static Table FindTable(Session session, string name) =>
            session.Tables[name] ?? throw new ArgumentException($"no table {name}");

        /// <summary>
        /// A non-numeric id throws from int.Parse. An id with no matching row throws an
        /// ArgumentException.
        /// </summary>
        static Row FindRow(Session session, string table, string id) =>
            FindTable(session, table)[int.Parse(id)] ?? throw new ArgumentException($"no row {table}:{id}");

        /// <summary>
        /// Splits each argument at its first '=' only, so "Note=a=b" gives Note and "a=b", while an
        /// argument with no '=' gets an empty value. A repeated field name throws from
        /// ToDictionary.
        /// </summary>
        static Dictionary<string, string> Parameters(IEnumerable<string> args) =>
            args.Select(a => a.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");

        /// <summary>Sets Field=Value pairs through the row's properties, as a person would in the host's form.</summary>
        static void SetFields(Session session, Row row, Dictionary<string, string> fields)
        {
            foreach (var (name, text) in fields)
            {
                if (name.StartsWith("Features.", StringComparison.OrdinalIgnoreCase))
                {
                    // A history feature takes its value from a day on: Features.Name=yyyy-mm-dd=value.
                    var feature = name["Features.".Length..];
                    // The value is set on the feature for that date, and the history is assigned
                    // back to row.Features. Any other text, or a history value without a date, is
                    // assigned directly.
                    if (row.Features[feature] is HistoryFeature history && text.Split('=', 2) is [var from, var value])
                    {
                        history[Date.Parse(from)] = value;
                        row.Features[feature] = history;
                    }
                    else
                        row.Features[feature] = text;
                    continue;
                }
                // A dotted name follows properties from the row. For example, "Host.Name=x" reads
                // Host, then sets Name on the object it returns. Only the last property is
                // converted and set.
                object target = row;
                var path = name.Split('.');
                foreach (var part in path.SkipLast(1))
                    target = Property(target, part).GetValue(target);
                var property = Property(target, path[^1]);
                property.SetValue(target, HostServices.ConvertValue(property.PropertyType, text, session));
            }
        }

        /// <summary>
        /// Property names are matched ignoring case. When several properties match, such as a
        /// property hidden with new, a writable one is preferred.
        /// </summary>
        static PropertyInfo Property(object target, string name) =>
            target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(p => p.CanWrite).FirstOrDefault()
            ?? throw new ArgumentException($"{target.GetType().Name} has no field {name}");

        /// <summary>
        /// Walks from the row's own type up through its base types. The first non-public instance
        /// field declared as a Record gives the names: that record type's public fields, except
        /// Guid. For a DefinicjaNieobecnosciExt row, these are Host, WyswietlacOpisNaWniosku,
        /// OpisPlNaWniosku and OpisEnNaWniosku.
        /// </summary>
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
            // A field that fails to read is shown as "?" instead of ending the command.
            var fields = RecordFields(row).Select(f =>
            {
                object value;
                try { value = row.GetFieldValue(f); }
                catch (Exception) { value = "?"; }
                // Null, false, an int 0, a Record, an empty string, or a value with empty text is
                // left out. A row reference is shown as Table:id. For example: "Table:7
                // Host=Other:3 WyswietlacOpisNaWniosku=True".
                return value switch
                {
                    null or false or 0 or Record => null,
                    Row r => $"{f}={r.Table}:{r.ID}",
                    string s when s.Length == 0 => null,
                    _ when string.IsNullOrEmpty(value.ToString()) => null,
                    // A value with aliases is shown under its first declared name.
                    Enum e => $"{f}={e.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(x => x.GetValue(null).Equals(e))?.Name ?? e.ToString()}",
                    _ => $"{f}={value}"
                };
            }).Where(f => f != null);
            return $"{row.Table}:{row.ID} {string.Join(" ", fields)}";
        }
    }
}
