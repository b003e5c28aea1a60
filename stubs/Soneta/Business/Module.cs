// Stand-in for the host framework: modules and their metadata (Soneta.Business Module/ModuleAttribute/ISessionable,
// Soneta.Business.App ModuleInfo/TableInfo/KeyInfo). A module's static constructor builds its ModuleInfo, TableInfos and
// KeyInfos; a session creates one instance of each module, table and key.

using System.Reflection;
using Soneta.Business.App;

namespace Soneta.Business
{
    public interface ISessionable
    {
        Session Session { get; }
    }

    public abstract class Module : ISessionable
    {
        protected Module(Session session)
        {
            Session = session;
        }

        public Session Session { get; }

        public override string ToString() => GetType().Name;
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ModuleAttribute : Attribute
    {
        public ModuleAttribute(System.Type moduleType)
        {
            ModuleType = moduleType;
        }

        public System.Type ModuleType { get; }
    }

    /// <summary>The module instances of one session, created on first use.</summary>
    public class ModuleCollection
    {
        private readonly Session session;
        private readonly Dictionary<ModuleInfo, Module> modules = new Dictionary<ModuleInfo, Module>();

        internal ModuleCollection(Session session)
        {
            this.session = session;
        }

        public Module this[ModuleInfo info]
        {
            get
            {
                if (info == null)
                    return null;
                if (!modules.TryGetValue(info, out var module))
                {
                    module = (Module)Activator.CreateInstance(info.ModuleType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                        null, new object[] { session }, null);
                    modules[info] = module;
                }
                return module;
            }
        }

        public Module GetModule(System.Type type) => this[ModuleInfo.All.FirstOrDefault(m => m.ModuleType == type)];
    }
}

namespace Soneta.Business.App
{
    public class ModuleInfo
    {
        private static readonly List<ModuleInfo> all = new List<ModuleInfo>();
        private static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        public ModuleInfo(System.Type moduleType, string name)
        {
            ModuleType = moduleType;
            Name = name;
            lock (all)
                all.Add(this);
        }

        public System.Type ModuleType { get; }
        public string Name { get; }
        public List<TableInfo> Tables { get; } = new List<TableInfo>();
        public List<KeyInfo> Keys { get; } = new List<KeyInfo>();

        /// <summary>Every module registered so far (after Discover).</summary>
        public static IReadOnlyList<ModuleInfo> All
        {
            get
            {
                lock (all)
                    return all.ToArray();
            }
        }

        /// <summary>
        /// Loads the assemblies of the program's folder that use this stand-in, then runs the static constructors of the
        /// modules named by [assembly: Module] in the loaded assemblies.
        /// </summary>
        public static void Discover()
        {
            LoadAddOns();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                lock (scanned)
                {
                    if (!scanned.Add(assembly))
                        continue;
                }
                if (assembly.IsDynamic)
                    continue;
                foreach (var attribute in assembly.GetCustomAttributes<ModuleAttribute>())
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(attribute.ModuleType.TypeHandle);
            }
        }

        private static bool addOnsLoaded;

        private static void LoadAddOns()
        {
            lock (scanned)
            {
                if (addOnsLoaded)
                    return;
                addOnsLoaded = true;
            }
            var self = typeof(ModuleInfo).Assembly.GetName().Name;
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name), StringComparer.OrdinalIgnoreCase);
            foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                try
                {
                    using var stream = File.OpenRead(path);
                    using var pe = new System.Reflection.PortableExecutable.PEReader(stream);
                    if (!pe.HasMetadata)
                        continue;
                    var metadata = System.Reflection.Metadata.PEReaderExtensions.GetMetadataReader(pe);
                    if (!metadata.IsAssembly)
                        continue;
                    var name = metadata.GetString(metadata.GetAssemblyDefinition().Name);
                    if (loaded.Contains(name))
                        continue;
                    if (metadata.AssemblyReferences.Any(h => metadata.GetString(metadata.GetAssemblyReference(h).Name) == self))
                        Assembly.Load(new AssemblyName(name));
                }
                catch (Exception e) when (e is BadImageFormatException || e is IOException || e is FileLoadException)
                {
                }
            }
        }

        public override string ToString() => Name;
    }

    public class TableInfo
    {
        /// <summary>
        /// tableType: the concrete table class (created by each session with its parameterless constructor); rowTypes: the row
        /// class of subtype 0, 1, ... (what the default CreateRow builds).
        /// </summary>
        public TableInfo(ModuleInfo module, string tableName, System.Type tableType, params System.Type[] rowTypes)
        {
            Module = module;
            TableName = tableName;
            TableType = tableType;
            for (int i = 0; i < rowTypes.Length; i++)
                RowTypes[i] = rowTypes[i];
            module?.Tables.Add(this);
        }

        /// <summary>For tables whose CreateRow calls base.CreateRow(subtype, creator): the row class of a subtype number.</summary>
        public void SetRowType(int subtype, System.Type rowType)
        {
            RowTypes[subtype] = rowType;
        }

        public ModuleInfo Module { get; }
        public string TableName { get; }
        public System.Type TableType { get; }
        public Dictionary<int, System.Type> RowTypes { get; } = new Dictionary<int, System.Type>();

        public override string ToString() => TableName;
    }

    public class KeyInfo : Soneta.Workflow.InfoKeyBase
    {
        /// <summary>keyType: the key class, constructed with (Table table).</summary>
        public KeyInfo(TableInfo table, string name, System.Type keyType)
        {
            Table = table;
            Name = name;
            KeyType = keyType;
            table?.Module?.Keys.Add(this);
        }

        public TableInfo Table { get; }
        public string Name { get; }
        public System.Type KeyType { get; }

        public override string ToString() => Table?.TableName + "." + Name;
    }
}
