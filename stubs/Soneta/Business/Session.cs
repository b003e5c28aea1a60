// Stand-in for the host framework: the session (Soneta.Business Session, ITransaction). A session holds the tables and
// keys of every loaded module in memory; Logout(true) opens a transaction whose Dispose without Commit undoes its
// changes; Save runs ICommittable.OnCommitting of changed rows and the verifiers, then writes the session's file.

using Soneta.Business.App;
using Soneta.Business.UI;

namespace Soneta.Business
{
    public interface ITransaction : IDisposable
    {
        void Commit();
        void CommitUI();
    }

    public class TableCollection
    {
        private readonly Dictionary<TableInfo, Table> tables = new Dictionary<TableInfo, Table>();
        private readonly Session session;

        internal TableCollection(Session session)
        {
            this.session = session;
        }

        /// <summary>The session's table of the TableInfo (made on first use for a module registered after the session opened).</summary>
        public Table this[TableInfo info]
        {
            get
            {
                if (info == null)
                    return null;
                if (!tables.TryGetValue(info, out var table) && info.TableType != null && !info.TableType.IsAbstract)
                {
                    table = (Table)Activator.CreateInstance(info.TableType, true);
                    table.Init(session, info);
                    tables[info] = table;
                }
                return table;
            }
        }

        public Table this[string tableName] => tables.Values.FirstOrDefault(t => string.Equals(t.TableInfo.TableName, tableName, StringComparison.OrdinalIgnoreCase));

        internal IEnumerable<Table> All => tables.Values;
    }

    public class KeyCollection
    {
        private readonly Session session;
        private readonly Dictionary<KeyInfo, Key> keys = new Dictionary<KeyInfo, Key>();

        internal KeyCollection(Session session)
        {
            this.session = session;
        }

        public Key this[KeyInfo info]
        {
            get
            {
                if (info == null)
                    return null;
                if (!keys.TryGetValue(info, out var key))
                {
                    var table = session.Tables[info.Table];
                    key = (Key)Activator.CreateInstance(info.KeyType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                        null, new object[] { table }, null);
                    keys[info] = key;
                }
                return key;
            }
        }
    }

    public class Session : ISessionable, IDisposable, IServiceProvider
    {
        private readonly List<Transaction> transactions = new List<Transaction>();
        private bool disposed;
        private readonly Dictionary<System.Type, object> services = new Dictionary<System.Type, object>();

        /// <summary>Opens a session on a database file (read when it exists; written by Save). A null file: in memory only.</summary>
        public Session(string fileName)
        {
            FileName = fileName;
            Name = fileName == null ? "memory" : Path.GetFileNameWithoutExtension(fileName);
            Modules = new ModuleCollection(this);
            Keys = new KeyCollection(this);
            Verifiers = new VerifierCollection(this);
            ModuleInfo.Discover();
            Tables = new TableCollection(this);
            foreach (var info in ModuleInfo.All.SelectMany(m => m.Tables))
                _ = Tables[info];
            if (fileName != null)
                Storage.Opened(fileName);
            if (fileName != null && File.Exists(fileName))
                Storage.Read(this, fileName);
            HostServices.Notify(l => l.Created(this));
        }

        public string FileName { get; }
        public string Name { get; }
        Session ISessionable.Session => this;
        public Login Login { get; set; }
        public bool IsInternal { get; set; }
        public bool InImport => false;
        /// <summary>True while a save writes its rows (between ServerSaving and ServerSaved).</summary>
        public bool InServerSaving { get; private set; }
        public bool ReadOnly { get; set; }
        /// <summary>The employee the web user of the login stands for, as a row of this session (null when none).</summary>
        public Row WebOperator => this[Login?.WebUserInstance?.Host];
        public ModuleCollection Modules { get; }
        public TableCollection Tables { get; }
        public KeyCollection Keys { get; }
        public VerifierCollection Verifiers { get; }

        /// <summary>Rows deleted since the last save.</summary>
        internal List<Row> DeletedRows { get; } = new List<Row>();

        public event EventHandler Disposed;
        public event EventHandler Changes;

        /// <summary>Grows with every change of data; keys recompute their order when it moved.</summary>
        internal long Version { get; private set; }

        internal void Changed() => Version++;

        /// <summary>The same row (same table and ID) in this session.</summary>
        public Row this[IRow row]
        {
            get
            {
                if (row is not Row r)
                    return null;
                if (r.Table == null)
                    return r is Soneta.Business.App.Operator ? r : null; // operators have no table: the same in every session
                if (r.Session == this)
                    return r;
                return Tables[r.Table.TableInfo]?[r.ID];
            }
        }

        public GuidedRow this[GuidedRow row] => (GuidedRow)this[(IRow)row];

        public Row AddRow(Row row)
        {
            var table = Tables[row.GetTableInfo()];
            if (table == null)
                throw new BusException("No table for row " + row.GetType().Name);
            return table.AddRow(row);
        }

        /// <summary>
        /// Both arguments are ignored in this stub, so Logout(false) also returns a transaction in
        /// which rows can be edited and whose Dispose without Commit undoes those edits. In the
        /// host framework, Logout(false) gives a read-only transaction.
        /// </summary>
        public ITransaction Logout(bool editMode = true, bool UseFeatures = false)
        {
            var t = new Transaction(this);
            transactions.Add(t);
            return t;
        }

        /// <summary>Logs the row's state before its first change inside the open transaction.</summary>
        internal void Touch(Row row)
        {
            if (transactions.Count > 0)
                transactions[transactions.Count - 1].Log(row);
        }

        internal IEnumerable<Row> ChangedRows => Tables.All.SelectMany(t => t.Rows).Where(r => r.State == RowState.Added || r.State == RowState.Modified).ToList();

        public void Save()
        {
            HostServices.Notify(l => l.Saving(this));
            var context = GetEmptyContext();
            foreach (var row in ChangedRows)
            {
                if (row is ICommittable c)
                    c.OnCommitting(context);
            }
            Verifiers.OnSaving();
            var changed = ChangedRows.ToList();
            var deleted = DeletedRows.Where(r => r.State == RowState.Deleted).ToList();
            InServerSaving = true;
            try
            {
                HostServices.Notify(l => l.ServerSaving(this));
                if (FileName != null && !ReadOnly)
                    Storage.Write(this, FileName, changed, deleted);
                HostServices.Notify(l => l.ServerSaved(this));
            }
            finally
            {
                InServerSaving = false;
            }
            DeletedRows.Clear();
            foreach (var row in changed)
                row.state = RowState.Unchanged;
            foreach (var row in changed)
            {
                if (row is ICommittable c)
                    c.OnCommitted(context);
            }
            HostServices.Notify(l => l.Saved(this));
            Changes?.Invoke(this, EventArgs.Empty);
        }

        public void InvokeChanged()
        {
            Changed();
            Changes?.Invoke(this, EventArgs.Empty);
        }

        public T ExecuteSpecialAccessSection<T>(Func<T> action) => action();

        /// <summary>The language of the session: Polish, as the host's sessions start.</summary>
        public System.Globalization.CultureInfo GetCultureInfo() => System.Globalization.CultureInfo.GetCultureInfo("pl-PL");

        /// <summary>A service of the host: the session itself, or one instance per session of a class that implements it.</summary>
        public object GetService(System.Type type)
        {
            if (type == null)
                return null;
            if (type.IsInstanceOfType(this))
                return this;
            if (!services.TryGetValue(type, out var service))
            {
                var implementation = new[] { typeof(Session).Assembly, type.Assembly }.Distinct().SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => type.IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && t.GetConstructor(System.Type.EmptyTypes) != null);
                service = implementation == null ? null : Activator.CreateInstance(implementation);
                services[type] = service;
            }
            return service;
        }

        public T GetRequiredService<T>() => (T)(GetService(typeof(T)) ?? throw new InvalidOperationException("No service " + typeof(T).Name + " in the session."));

        public Context GetEmptyContext() => new Context(this);

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            for (int i = transactions.Count - 1; i >= 0; i--)
                transactions[i].Dispose();
            if (FileName != null)
                Storage.Closed(FileName);
            Disposed?.Invoke(this, EventArgs.Empty);
            Disposed = null;
        }

        public override string ToString() => Name;

        private sealed class Transaction : ITransaction
        {
            private readonly Session session;
            private readonly List<(Row Row, RowState State, Record Record)> log = new List<(Row, RowState, Record)>();
            private readonly HashSet<Row> logged = new HashSet<Row>();
            private bool done;

            public Transaction(Session session)
            {
                this.session = session;
            }

            public void Log(Row row)
            {
                if (logged.Add(row))
                    log.Add((row, row.state, row.rec?.Clone()));
            }

            public void Commit()
            {
                if (done)
                    return;
                done = true;
                session.transactions.Remove(this);
                HostServices.Notify(l => l.BusinessCommit(session));
                // The outer transaction takes over the undo log.
                if (session.transactions.Count > 0)
                {
                    var outer = session.transactions[session.transactions.Count - 1];
                    foreach (var entry in log)
                    {
                        if (outer.logged.Add(entry.Row))
                            outer.log.Add(entry);
                    }
                }
            }

            public void CommitUI() => Commit();

            public void Dispose()
            {
                if (done)
                    return;
                done = true;
                session.transactions.Remove(this);
                for (int i = log.Count - 1; i >= 0; i--)
                {
                    var (row, state, record) = log[i];
                    var table = row.table;
                    if (row.state != RowState.Deleted && table != null)
                        table.Unregister(row);
                    row.state = state;
                    if (record != null)
                        row.SetRecord(record);
                    if (state == RowState.Detached)
                        row.table = null;
                    else
                        table?.Register(row);
                }
                session.Changed();
            }
        }
    }
}
