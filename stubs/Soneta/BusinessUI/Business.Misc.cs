// Stand-in for the host framework: smaller Soneta.Business types (Log, FeatureCollection, NamedStream, IDataSource,
// ISessionListener, ITaskUser, Message and the assembly attributes of an add-on).

namespace Soneta.Business
{
    /// <summary>A named log of an operation; its lines go to the console (standard error) and stay in Lines.</summary>
    public partial class Log
    {
        public Log(string name) : this(name, false) { }

        public Log(string name, bool show)
        {
            Name = name;
            Show = show;
        }

        public string Name { get; }
        public bool Show { get; }
        public List<string> Lines { get; } = new List<string>();

        public void WriteLine(string text)
        {
            Lines.Add(text);
            Console.Error.WriteLine($"[{Name}] {text}");
        }

        public void WriteLine(string format, params object[] args) => WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));

        public void WriteLine(Exception exception) => WriteLine(exception?.ToString());
    }

    /// <summary>The features (extra named values) of a row.</summary>
    public partial class FeatureCollection
    {
        public FeatureCollection(object owner)
        {
            Owner = owner;
        }

        public object Owner { get; }

        public IDictionary<string, object> Values { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get => Values.TryGetValue(name, out var value) ? value : Default(name);
            set
            {
                (Owner as Row)?.EditBySubRow();
                Values[name] = value;
            }
        }

        /// <summary>An unset feature declared in FeatureDefs (TableName, Name, TypeName) reads as the default of its type.</summary>
        private object Default(string name)
        {
            if (Owner is not Row row || row.Session == null)
                return null;
            var def = Soneta.Business.Db.BusinessModule.GetInstance(row).FeatureDefs.Cast<Soneta.Business.Db.FeatureDefinition>()
                .FirstOrDefault(d => d.TableName == row.Table?.ToString() && string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
            var type = def == null ? null : def.TypeName switch
            {
                "int" => typeof(int),
                "bool" => typeof(bool),
                "decimal" => typeof(decimal),
                "string" => typeof(string),
                var t => System.Type.GetType(t) ?? typeof(FeatureCollection).Assembly.GetTypes().FirstOrDefault(x => x.Name == t && x.Namespace == "Soneta.Types")
            };
            // A history feature starts as an empty history kept on the row, so values set into it are saved.
            if (type == typeof(Soneta.Types.HistoryFeature))
                return Values[name] = new Soneta.Types.HistoryFeature();
            return type == typeof(string) ? "" : type is { IsValueType: true } ? Activator.CreateInstance(type) : null;
        }

        /// <summary>The names of the features the row has.</summary>
        public ICollection<string> Definitions => Values.Keys;

        public bool Exists(string name) => Values.ContainsKey(name);

        public string GetString(string name) => this[name]?.ToString() ?? "";

        public bool GetBool(string name) => this[name] is bool b ? b : this[name] is string s && bool.TryParse(s, out var p) && p;

        public int GetInt(string name) => this[name] switch { int i => i, null => 0, var v => int.TryParse(v.ToString(), out var n) ? n : 0 };

        public Soneta.Types.Date GetDate(string name) => this[name] is Soneta.Types.Date d ? d : default;

        public Soneta.Types.Time GetTime(string name) => this[name] is Soneta.Types.Time t ? t : default;

        /// <summary>A history feature; a feature given one plain value holds that value from the start.</summary>
        public Soneta.Types.HistoryFeature GetHistory(string name) =>
            this[name] is null or Soneta.Types.HistoryFeature ? this[name] as Soneta.Types.HistoryFeature : new Soneta.Types.HistoryFeature { [Soneta.Types.Date.MinValue] = this[name] };
    }

    /// <summary>A file given to an action: its name and bytes.</summary>
    public partial class NamedStream
    {
        private readonly byte[] data;

        public NamedStream(string fileName, byte[] data)
        {
            FileName = fileName;
            this.data = data ?? Array.Empty<byte>();
        }

        /// <summary>Reads the file from disk.</summary>
        public static NamedStream FromFile(string path) => new NamedStream(Path.GetFileName(path), File.ReadAllBytes(path));

        public string FileName { get; }

        public byte[] GetData() => data;

        public override string ToString() => FileName;
    }

    /// <summary>A listener the host calls at the events of every session.</summary>
    public partial interface ISessionListener
    {
        void Created(Session session);
        void BusinessCommit(Session session);
        void Saving(Session session);
        void ServerSaving(Session session);
        void ServerSaved(Session session);
        void Saved(Session session);
        void OnLoaded(Row row);
        void OnAdded(Row row);
        void OnDeleting(Row row);
        void OnDeleted(Row row);
    }

    /// <summary>Someone a workflow task can be given to (an employee, an operator).</summary>
    public partial interface ITaskUser
    {
    }

    public partial class Message
    {
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public partial class ExtensionAttribute : Attribute
    {
        public ExtensionAttribute(System.Type type)
        {
            Type = type;
        }

        public System.Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public partial class ProgramPartAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public partial class ProgramPartAssemblyVersionAttribute : Attribute
    {
        public ProgramPartAssemblyVersionAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; }
    }
}
