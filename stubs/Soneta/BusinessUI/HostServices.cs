// Stand-in for the host framework: what the host itself does with an add-on assembly: it finds the workers and their
// [Action] methods and runs one on selected rows with parameters, and it finds and calls the database initializers and
// the listeners (ISessionListener, ILoginListener) and notification provider factories by their interfaces. Used by the console host program.

using System.Globalization;
using System.Reflection;
using Soneta.Business.App;

namespace Soneta.Business.UI
{
    public static class HostServices
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static readonly List<ISessionListener> sessionListeners = new List<ISessionListener>();

        public sealed class WorkerInfo
        {
            internal WorkerInfo(System.Type type, System.Type dataType, bool registered)
            {
                WorkerType = type;
                DataType = dataType;
                Registered = registered;
                Actions = type.GetMethods(All | BindingFlags.DeclaredOnly)
                    .Where(m => m.GetCustomAttribute<ActionAttribute>() != null)
                    .Select(m => new ActionInfo(this, m)).ToList();
                // A registered extender (no [Action]): its public properties, read on the selected row, as the host's form shows them.
                if (Actions.Count == 0 && registered)
                    Actions = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(p => p.CanRead && p.GetCustomAttribute<ContextAttribute>() == null)
                        .Select(p => new ActionInfo(this, p.GetMethod)).ToList();
            }

            public System.Type WorkerType { get; }

            /// <summary>The rows (or params) type given by <c>[assembly: Worker(typeof(W), typeof(Target))]</c>; null when not given.</summary>
            public System.Type DataType { get; }

            /// <summary>True when an assembly Worker attribute registers it.</summary>
            public bool Registered { get; }

            public IReadOnlyList<ActionInfo> Actions { get; }

            public string Name => WorkerType.Name;

            public override string ToString() => Name;
        }

        public sealed class ActionInfo
        {
            internal ActionInfo(WorkerInfo worker, MethodInfo method)
            {
                Worker = worker;
                Method = method;
                Attribute = method.GetCustomAttribute<ActionAttribute>();
            }

            public WorkerInfo Worker { get; }
            public MethodInfo Method { get; }
            public ActionAttribute Attribute { get; }
            public string Name => Attribute == null && Method.Name.StartsWith("get_") ? Method.Name.Substring(4) : Method.Name;
            public string Caption => Attribute?.Caption ?? Method.DeclaringType.GetProperty(Name)?.GetCustomAttribute<Soneta.Types.CaptionAttribute>()?.Text ?? Name;

            /// <summary>The [Context] properties of the worker (Session, Context, params objects, selected rows).</summary>
            public IEnumerable<PropertyInfo> ContextProperties =>
                Worker.WorkerType.GetProperties(All).Where(p => p.GetCustomAttribute<ContextAttribute>() != null && p.CanWrite);

            /// <summary>The parameters that can be given as Name=Value: settable properties of the params objects, and method parameters.</summary>
            public IEnumerable<string> ParameterNames =>
                ContextProperties.Where(p => typeof(ContextBase).IsAssignableFrom(p.PropertyType))
                    .SelectMany(p => p.PropertyType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(q => q.CanWrite && q.GetIndexParameters().Length == 0))
                    .Select(q => q.Name + ": " + q.PropertyType.Name)
                    .Concat(Method.GetParameters().Select(q => q.Name + ": " + q.ParameterType.Name));

            public override string ToString() => $"{Worker.Name}.{Name} \"{Caption}\"";
        }

        /// <summary>The workers of an assembly: those its [assembly: Worker] attributes register, and (unless registeredOnly)
        /// every other class that has [Action] methods.</summary>
        public static IReadOnlyList<WorkerInfo> FindWorkers(Assembly assembly, bool registeredOnly = true)
        {
            var registered = assembly.GetCustomAttributes<WorkerAttribute>().ToList();
            var workers = registered.Select(w => new WorkerInfo(w.WorkerType, w.DataType, true)).ToList();
            if (!registeredOnly)
            {
                workers.AddRange(LoadableTypes(assembly)
                    .Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && registered.All(w => w.WorkerType != t))
                    .Where(t => t.GetMethods(All | BindingFlags.DeclaredOnly).Any(m => m.GetCustomAttribute<ActionAttribute>() != null))
                    .Select(t => new WorkerInfo(t, null, false)));
            }
            return workers.Where(w => w.Actions.Count > 0).OrderBy(w => w.Name).ToList();
        }

        /// <summary>Finds an action by worker name (class name) and action name (method name or caption), ignoring case.</summary>
        public static ActionInfo FindAction(Assembly assembly, string worker, string action) =>
            FindWorkers(assembly, false)
                .Where(w => string.Equals(w.Name, worker, StringComparison.OrdinalIgnoreCase) || string.Equals(w.WorkerType.FullName, worker, StringComparison.OrdinalIgnoreCase))
                .SelectMany(w => w.Actions)
                .FirstOrDefault(a => string.Equals(a.Name, action, StringComparison.OrdinalIgnoreCase) || string.Equals(a.Caption, action, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Runs an action as the host's menu does: creates the worker, fills its [Context] properties (Session, Context,
        /// params objects made with their (Context) constructor and set from the Name=Value parameters, the selected rows:
        /// an array property gets every selected row of its element type, another property the first one of its type),
        /// and calls the method (its own parameters are also taken from the Name=Value parameters). When the result is a
        /// question (MessageBoxInformation with a YesHandler) the answer is yes (or no when answerYes is false) and the
        /// handler's result is returned.
        /// </summary>
        public static object InvokeAction(ActionInfo action, Session session, IEnumerable<object> rows, IDictionary<string, string> parameters,
            bool answerYes = true, Func<System.Type, string, object> convert = null)
        {
            var selected = (rows ?? Enumerable.Empty<object>()).Where(r => r != null).ToList();
            var values = new Dictionary<string, string>(parameters ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
            convert ??= (type, text) => ConvertValue(type, text, session);
            var context = new Context(session);
            foreach (var row in selected)
                context.Set(row);
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var worker = Activator.CreateInstance(action.Worker.WorkerType, true);
            foreach (var property in action.ContextProperties)
            {
                // A context value may also be given by name, as the context's date is chosen in the host's window.
                var value = values.TryGetValue(property.Name, out var given) && used.Add(property.Name)
                    ? convert(property.PropertyType, given)
                    : ContextValue(property.PropertyType, session, context, selected, values, used, convert);
                if (property.GetCustomAttribute<ContextAttribute>().Required && (value == null || value is Array { Length: 0 }))
                    throw new ArgumentException($"{action} needs selected rows of type {property.PropertyType.Name}");
                property.SetValue(worker, value);
            }
            // The action's hooks (IsVisible<Action>, IsEnabled<Action>): the host neither shows nor runs an action they turn off.
            foreach (var hook in action.Worker.WorkerType.GetMethods(All | BindingFlags.Static)
                         .Where(m => m.ReturnType == typeof(bool) && (m.Name == "IsVisible" + action.Name || m.Name == "IsEnabled" + action.Name)))
            {
                var hookArguments = hook.GetParameters().Select(p => ContextValue(p.ParameterType, session, context, selected, values, used, convert)).ToArray();
                if (!(bool)hook.Invoke(hook.IsStatic ? null : worker, hookArguments))
                    throw new InvalidOperationException($"{action} is not available here ({hook.Name} is false)");
            }
            var arguments = action.Method.GetParameters().Select(p =>
            {
                if (values.TryGetValue(p.Name, out var text))
                {
                    used.Add(p.Name);
                    return convert(p.ParameterType, text);
                }
                return ContextValue(p.ParameterType, session, context, selected, values, used, convert) ?? (p.HasDefaultValue ? p.DefaultValue : null);
            }).ToArray();
            var unknown = values.Keys.Where(k => !used.Contains(k)).ToList();
            if (unknown.Count > 0)
                throw new ArgumentException($"Unknown parameters of {action}: {string.Join(", ", unknown)}; known: {string.Join(", ", action.ParameterNames)}");
            object result;
            try
            {
                result = action.Method.Invoke(worker, arguments);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            if (result is MessageBoxInformation question && (question.YesHandler != null || question.NoHandler != null))
                return answerYes ? question.YesHandler?.Invoke() : question.NoHandler?.Invoke();
            return result;
        }

        private static object ContextValue(System.Type type, Session session, Context context, List<object> selected,
            Dictionary<string, string> values, HashSet<string> used, Func<System.Type, string, object> convert)
        {
            if (type == typeof(Session))
                return session;
            if (type == typeof(Context))
                return context;
            if (type == typeof(Login))
                return session?.Login;
            if (typeof(ContextBase).IsAssignableFrom(type))
            {
                var ctor = type.GetConstructor(All, null, new[] { typeof(Context) }, null);
                var parameters = ctor != null ? ctor.Invoke(new object[] { context }) : Activator.CreateInstance(type, true);
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.CanWrite && p.GetIndexParameters().Length == 0 && values.TryGetValue(p.Name, out var text))
                    {
                        p.SetValue(parameters, convert(p.PropertyType, text));
                        used.Add(p.Name);
                    }
                }
                context.Set(parameters);
                return parameters;
            }
            if (type.IsArray)
            {
                var items = selected.Where(type.GetElementType().IsInstanceOfType).ToArray();
                var array = Array.CreateInstance(type.GetElementType(), items.Length);
                Array.Copy(items, array, items.Length);
                return array;
            }
            return selected.FirstOrDefault(type.IsInstanceOfType) ?? context[type];
        }

        /// <summary>
        /// Converts the text of a parameter or field: strings, numbers, bool, enums by name (or number), Nullable,
        /// types with a static Parse(string) (Date yyyy-mm-dd, Time hh:mm, YearMonth...), a file as NamedStream (its path),
        /// and a row as "Table:id" (or just the id when the type's table is known by the rows of the session).
        /// </summary>
        public static object ConvertValue(System.Type type, string text, Session session)
        {
            var inner = Nullable.GetUnderlyingType(type);
            if (inner != null)
                return string.IsNullOrEmpty(text) ? null : ConvertValue(inner, text, session);
            if (type == typeof(string) || type == typeof(object))
                return text;
            if (type.IsEnum)
                return int.TryParse(text, out var n) ? Enum.ToObject(type, n) : Enum.Parse(type, text, true);
            if (type == typeof(bool))
                return text == "1" || bool.Parse(text);
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(NamedStream))
                return NamedStream.FromFile(text);
            if (typeof(IRow).IsAssignableFrom(type) || typeof(Row).IsAssignableFrom(type))
                return FindRow(session, text, type);
            var parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null)
                return parse.Invoke(null, new object[] { text });
            var ctor = type.GetConstructor(new[] { typeof(string) });
            if (ctor != null)
                return ctor.Invoke(new object[] { text });
            throw new ArgumentException($"Cannot convert '{text}' to {type.Name}");
        }

        /// <summary>A row given as "Table:id".</summary>
        public static Row FindRow(Session session, string text, System.Type type = null)
        {
            var parts = text.Split(':');
            if (parts.Length != 2 || !int.TryParse(parts[1], out var id))
                throw new ArgumentException($"A row is given as <Table>:<id>, not '{text}'");
            var table = session.Tables[parts[0]] ?? throw new ArgumentException($"No table {parts[0]}");
            var row = table[id] ?? throw new ArgumentException($"No row {text}");
            if (type != null && !type.IsInstanceOfType(row))
                throw new ArgumentException($"{text} is a {row.GetType().Name}, not a {type.Name}");
            return row;
        }

        /// <summary>Creates one instance of every class of the assembly that implements the interface.</summary>
        public static List<object> CreateInstances(Assembly assembly, System.Type interfaceType) => CreateInstances(assembly, t => interfaceType.IsAssignableFrom(t));

        private static List<object> CreateInstances(Assembly assembly, Func<System.Type, bool> filter) =>
            LoadableTypes(assembly)
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && filter(t) && t.GetConstructor(All, null, System.Type.EmptyTypes, null) != null)
                .OrderBy(t => Number(t.Name)).ThenBy(t => t.FullName)
                .Select(t => Activator.CreateInstance(t, true)).ToList();

        /// <summary>Calls every IDatabaseInitializer of the assembly (in the order of the number in their names) with the
        /// database's version (0 for a new database). Returns how many ran.</summary>
        public static int RunDatabaseInitializers(Assembly assembly, Login login, int version)
        {
            var initializers = CreateInstances(assembly, typeof(IDatabaseInitializer)).Cast<IDatabaseInitializer>().ToList();
            foreach (var initializer in initializers)
                initializer.Initialize(login, version);
            return initializers.Count;
        }

        private static bool loginSaved;

        /// <summary>Calls AfterLogin(login) of every ILoginListener of the assembly; the first login of the process then saves
        /// its own (read-only) session, as the running host has saved sessions before any command, so listeners heard Saved.</summary>
        public static int RunLoginListeners(Assembly assembly, Login login)
        {
            var listeners = CreateInstances(assembly, typeof(ILoginListener)).Cast<ILoginListener>().ToList();
            foreach (var listener in listeners)
                listener.AfterLogin(login);
            if (!loginSaved)
            {
                loginSaved = true;
                using (var session = login.CreateSession(true, false))
                    session.Save();
            }
            return listeners.Count;
        }

        /// <summary>The host shows the failing warnings of a save, which do not stop it (the console host prints them).</summary>
        public static event Action<string> Warning;

        internal static void ShowWarning(string warning) => Warning?.Invoke(warning);

        /// <summary>Creates the session listeners of the assembly; from now on every session tells them its events.</summary>
        public static int RegisterSessionListeners(Assembly assembly)
        {
            var listeners = CreateInstances(assembly, typeof(ISessionListener)).Cast<ISessionListener>().ToList();
            lock (sessionListeners)
            {
                sessionListeners.RemoveAll(l => listeners.Any(n => n.GetType() == l.GetType()));
                sessionListeners.AddRange(listeners);
            }
            return listeners.Count;
        }

        /// <summary>Finds the notification provider factories of the assembly by their interface, as listeners are; the host's
        /// template notifications (a session listener of the host's own) go through the providers they make.</summary>
        public static int RegisterNotificationProviders(Assembly assembly)
        {
            var factories = CreateInstances(assembly, typeof(Soneta.Business.Db.Notifications.Provider.ISysNotificationProviderFactory))
                .Cast<Soneta.Business.Db.Notifications.Provider.ISysNotificationProviderFactory>().ToList();
            lock (providerFactories)
            {
                providerFactories.RemoveAll(f => factories.Any(n => n.GetType() == f.GetType()));
                providerFactories.AddRange(factories);
            }
            lock (sessionListeners)
                if (!sessionListeners.Any(l => l is Soneta.Business.Db.Notifications.Provider.TemplateNotifications))
                    sessionListeners.Add(new Soneta.Business.Db.Notifications.Provider.TemplateNotifications());
            return factories.Count;
        }

        public static IReadOnlyList<Soneta.Business.Db.Notifications.Provider.ISysNotificationProviderFactory> NotificationProviderFactories
        {
            get
            {
                lock (providerFactories)
                    return providerFactories.ToList();
            }
        }

        private static readonly List<Soneta.Business.Db.Notifications.Provider.ISysNotificationProviderFactory> providerFactories = new();

        public static IReadOnlyList<ISessionListener> SessionListeners
        {
            get
            {
                lock (sessionListeners)
                    return sessionListeners.ToList();
            }
        }

        /// <summary>Tells every registered session listener an event, e.g. <c>Notify(l => l.Saving(session))</c> (the session calls it).</summary>
        public static void Notify(Action<ISessionListener> call)
        {
            foreach (var listener in SessionListeners)
                call(listener);
        }

        private static int Number(string name)
        {
            var digits = new string(name.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            return int.TryParse(digits, out var n) ? n : 0;
        }

        /// <summary>The types of every loaded assembly (as the host finds an add-on's scripts).</summary>
        internal static IEnumerable<System.Type> LoadedTypes() =>
            AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(LoadableTypes);

        internal static IEnumerable<System.Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}
