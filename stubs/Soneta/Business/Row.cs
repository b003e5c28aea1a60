// Stand-in for the host framework: rows of the data model (Soneta.Business RowBase/Row/GuidedRow/SubRow/Entity, IRow,
// RowState, AccessRights and the row hook delegates). A row keeps its record; the generated properties read and write it
// through GetRecord/GetEdit, and the session's table and transaction track the changes.

using System.Reflection;
using Soneta.Business.App;

namespace Soneta.Business
{
    public interface IRow : ISessionable
    {
        int ID { get; }
        FeatureCollection Features { get; }
    }

    public interface IRowInvoker
    {
        void Invoke(Action<RowBase> invoker);
    }

    /// <summary>A row that runs an action on its record (the generated Record(...) extensions).</summary>
    public interface IRecordInvoker<TRow, TResult>
    {
        TResult InvokeAction(object action, Action<Record, object> invoke);
    }

    /// <summary>Detached (not in a table; the other names before Added are the same state), Added, Modified,
    /// Deleted, Unchanged (also Loaded, Persistent).</summary>
    public enum RowState
    {
        Detached = 0,
        None = 0,
        Created = 0,
        Create = 0,
        New = 0,
        Original = 0,
        Normal = 0,
        Added = 1,
        Modified = 2,
        Deleted = 3,
        Unchanged = 4,
        Loaded = 4,
        Persistent = 4,
    }

    /// <summary>What is happening to a row: Deleting from OnDeleting until it is removed.</summary>
    [Flags]
    public enum RowStatus
    {
        None = 0,
        Deleting = 1,
    }

    public enum AccessRights
    {
        Granted,
        ReadOnly,
        Denied,
    }

    public delegate void RowDelegate<TRow>(TRow row);
    public delegate void RowDelegate<TRow, TValue>(TRow row, ref TValue value);
    public delegate void RowAccessRightsDelegate<TRow>(TRow row, ref AccessRights rights);
    public delegate void RowReadOnlyDelegate<TRow>(TRow row, ref bool readOnly);

    public abstract class RowBase
    {
        /// <summary>The failing verifiers of the row (with warnings or errors only).</summary>
        public VerifiersException GetVerifiers(bool withWarnings) => (this as Row)?.Session?.Verifiers.GetVerifiers(this, withWarnings) ?? new VerifiersException();
    }

    public abstract class Row : RowBase, IRow
    {
        private static readonly Dictionary<System.Type, System.Type> recordTypes = new Dictionary<System.Type, System.Type>();

        internal Record rec;
        internal Table table;
        internal int id;
        internal RowState state;
        internal FeatureCollection features;

        protected Row(bool createRecord)
        {
            if (createRecord)
            {
                var type = RecordType(GetType());
                if (type != null)
                {
                    rec = (Record)Activator.CreateInstance(type, true);
                    if (rec is GuidedRecord g)
                        g.Guid = Guid.NewGuid();
                    AssignRecord(rec);
                }
            }
        }

        public int ID => id;
        public Session Session => table?.Session;
        public Table Table => table;
        public RowState State => state;
        public RowStatus Status { get; internal set; }
        public FeatureCollection Features => features ??= new FeatureCollection(this);

        /// <summary>The attachments of the row (h-workflow's Attachments table).</summary>
        public SubTable<Soneta.Business.Db.Attachment> Attachments => Soneta.Business.Db.BusinessModule.GetInstance(this)?.Attachments.WgParent[this];

        protected virtual TableInfo TableInfo => null;
        internal TableInfo GetTableInfo() => TableInfo;
        protected virtual Row PrimaryRow => null;
        internal Record Record => rec;

        protected virtual void AssignRecord(Record record)
        {
        }

        internal void SetRecord(Record record)
        {
            rec = record;
            AssignRecord(record);
        }

        protected void GetRecord()
        {
            AssignRecord(rec);
        }

        protected void GetEdit(bool recordNull)
        {
            GetEdit(recordNull, false);
        }

        protected void GetEdit(bool recordNull, bool important)
        {
            if (state == RowState.Deleted)
                throw new BusException("Row " + this + " is deleted.");
            if (table != null)
            {
                var session = table.Session;
                session.Touch(this);
                if (state == RowState.Unchanged)
                {
                    state = RowState.Modified;
                    OnEditing();
                }
            }
            AssignRecord(rec);
        }

        internal void EditBySubRow() => GetEdit(false, false);

        protected T GetRowReference<T>(ref IRow field) where T : class => GetRowReference(ref field) as T;

        protected IRow GetRowReference(ref IRow field)
        {
            if (field is Row r && r.state == RowState.Deleted)
                return null;
            return field;
        }

        protected void ResyncSet(KeyInfo info)
        {
            table?.Session.Changed();
        }

        protected void ResyncSet(Soneta.Workflow.InfoKeyBase info)
        {
            table?.Session.Changed();
        }

        protected void ResyncSet(Soneta.Serialization.IKeyInfo info)
        {
            table?.Session.Changed();
        }

        protected void CheckAccessDenied(IRow row)
        {
            if (row is Row r && r.GetObjectRight() == AccessRights.Denied)
                throw new BusException("Access denied: " + r);
        }

        protected virtual void LockGuidedRoot()
        {
        }

        protected void LockGuidedRoot(IRow row)
        {
        }

        public virtual GuidedRow GetGuidedRoot() => this as GuidedRow ?? PrimaryRow?.GetGuidedRoot();

        public virtual AccessRights GetObjectRight() => CalcObjectRight();

        protected virtual AccessRights GetParentsObjectRight() => CalcParentsObjectRight();

        protected AccessRights CalcObjectRight()
        {
            var parents = GetParentsObjectRight();
            return parents;
        }

        protected virtual AccessRights CalcParentsObjectRight() => PrimaryRow?.GetObjectRight() ?? AccessRights.Granted;

        protected virtual bool CalcReadOnly() => false;

        public bool IsReadOnly() => CalcReadOnly() || GetObjectRight() != AccessRights.Granted;

        protected bool AllowsEditImportantFields(string name) => true;

        protected MemoText CreateMemoText(string name) => new MemoText();

        /// <summary>The stored value of a record field (first part of a dotted path; a property when the record has no such field).</summary>
        public object GetFieldValue(string name)
        {
            object value = this;
            var parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                if (value == null)
                    return null;
                var field = i == 0 ? rec?.GetType().GetField(parts[0], BindingFlags.Public | BindingFlags.Instance) : null;
                if (field != null)
                {
                    value = field.GetValue(rec);
                    continue;
                }
                var property = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(p => p.Name == parts[i] && p.GetIndexParameters().Length == 0);
                if (property == null)
                    return null;
                value = property.GetValue(value);
            }
            return value;
        }

        public void Delete()
        {
            if (table == null || state == RowState.Deleted)
                return;
            table.RemoveRow(this);
        }

        protected virtual void OnAdded()
        {
        }

        protected virtual void OnLoaded()
        {
        }

        protected virtual void OnEditing()
        {
        }

        protected virtual void OnDeleting()
        {
        }

        protected virtual void OnDeleted()
        {
        }

        protected virtual void OnRepacked()
        {
        }

        internal void CallOnAdded()
        {
            OnAdded();
            Soneta.Business.UI.HostServices.Notify(l => l.OnAdded(this));
        }

        internal void CallOnLoaded()
        {
            OnLoaded();
            Soneta.Business.UI.HostServices.Notify(l => l.OnLoaded(this));
        }

        internal void CallOnDeleting()
        {
            OnDeleting();
            Soneta.Business.UI.HostServices.Notify(l => l.OnDeleting(this));
        }

        internal void CallOnDeleted()
        {
            OnDeleted();
            Soneta.Business.UI.HostServices.Notify(l => l.OnDeleted(this));
        }

        public override string ToString() => (table?.TableInfo?.TableName ?? GetType().Name) + ":" + id;

        /// <summary>The record class of a row class: the type of its field that holds a Record.</summary>
        internal static System.Type RecordType(System.Type rowType)
        {
            lock (recordTypes)
            {
                if (recordTypes.TryGetValue(rowType, out var found))
                    return found;
            }
            // The generated field is named "record"; otherwise the first field of a record class, from the row class up.
            var fields = new List<FieldInfo>();
            for (var t = rowType; t != null && t != typeof(Row); t = t.BaseType)
                fields.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .Where(f => typeof(Record).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract));
            var result = (fields.FirstOrDefault(f => f.Name.TrimStart('@', '_').Equals("record", StringComparison.OrdinalIgnoreCase)) ?? fields.FirstOrDefault())?.FieldType;
            lock (recordTypes)
                recordTypes[rowType] = result;
            return result;
        }
    }

    public abstract class GuidedRow : Row
    {
        protected GuidedRow(bool createRecord) : base(createRecord)
        {
        }

        /// <summary>Set when rows with known Guids are imported (e.g. request definitions).</summary>
        public Guid Guid
        {
            get => (rec as GuidedRecord)?.Guid ?? Guid.Empty;
            set
            {
                GetEdit(false);
                ((GuidedRecord)rec).Guid = value;
            }
        }

        /// <summary>Gives a document its number (h-workflow's numbering).</summary>
        protected void RecalcNumber() => DokumentNumbering.RecalcNumber(this);
    }

    /// <summary>A part of a row (e.g. a document number) kept as a sub-record in a field of the parent's record.</summary>
    public abstract class SubRow : RowBase
    {
        public IRow Parent { get; private set; }
        public string Name { get; private set; }

        public void AssignParent(IRow parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        /// <summary>The sub-record in the parent's record (the record field named as this sub-row).</summary>
        protected Record Record
        {
            get
            {
                var record = (Parent as Row)?.Record;
                var info = record?.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                return info?.GetValue(record) as Record;
            }
        }

        /// <summary>Puts the parent row into edit before a sub-record field is written.</summary>
        protected void GetEdit()
        {
            (Parent as Row)?.EditBySubRow();
        }
    }
}
