// Stand-in for the host framework: tables of rows in a session (Soneta.Business Table, Table<T>, GuidedTable,
// BusinessObjectTable, EntityTable<T>, RowCreator). A table holds its live rows in memory, by ID and by Guid.

using System.Collections;
using System.Reflection;
using System.Text;
using Soneta.Business.App;

namespace Soneta.Business
{
    public class RowCreator
    {
        public RowCreator(Record record)
        {
            Record = record;
        }

        public Record Record { get; }
    }

    public abstract class Table : IEnumerable
    {
        private readonly Dictionary<int, Row> rows = new Dictionary<int, Row>();
        private readonly Dictionary<Guid, Row> guids = new Dictionary<Guid, Row>();
        private System.Type rowType;
        internal int nextId;

        protected Table()
        {
        }

        public Session Session { get; private set; }
        public TableInfo TableInfo { get; private set; }
        public Module Module => Session?.Modules[TableInfo?.Module];

        internal void Init(Session session, TableInfo info)
        {
            Session = session;
            TableInfo = info;
        }

        /// <summary>The rows in ID order.</summary>
        internal IEnumerable<Row> Rows => rows.Values.OrderBy(r => r.id);

        public Row this[int id] => rows.TryGetValue(id, out var row) ? row : null;

        public Row[] this[int[] ids]
        {
            get
            {
                var result = Array.CreateInstance(RowType, ids.Length);
                for (int i = 0; i < ids.Length; i++)
                    result.SetValue(this[ids[i]], i);
                return (Row[])result;
            }
        }

        internal Row FindByGuid(Guid guid) => guids.TryGetValue(guid, out var row) ? row : null;

        /// <summary>The row class the table's indexers return (the type of row[] that this[int[]] creates).</summary>
        internal System.Type RowType
        {
            get
            {
                if (rowType == null)
                {
                    var indexer = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == typeof(int))
                        .OrderBy(p => p.DeclaringType == typeof(Table) ? 1 : 0).FirstOrDefault();
                    rowType = indexer?.PropertyType ?? typeof(Row);
                }
                return rowType;
            }
        }

        public Row AddRow(Row row)
        {
            if (row == null)
                throw new ArgumentNullException(nameof(row));
            if (row.table == this)
                return row;
            if (row.table != null)
                throw new BusException("Row " + row + " already belongs to a table.");
            if (row.rec == null)
                row.SetRecord(NewRecord(row.GetType()));
            row.table = this;
            row.id = Storage.NextId(Session, this);
            row.state = RowState.Detached;
            Session.Touch(row);
            row.state = RowState.Added;
            Register(row);
            Session.Changed();
            row.CallOnAdded();
            return row;
        }

        internal static Record NewRecord(System.Type rowType)
        {
            var type = Row.RecordType(rowType);
            if (type == null)
                return null;
            var record = (Record)Activator.CreateInstance(type, true);
            if (record is GuidedRecord g)
                g.Guid = Guid.NewGuid();
            return record;
        }

        internal void Register(Row row)
        {
            rows[row.id] = row;
            if (row.rec is GuidedRecord g && g.Guid != Guid.Empty)
                guids[g.Guid] = row;
            if (row.id > nextId)
                nextId = row.id;
        }

        internal void Unregister(Row row)
        {
            rows.Remove(row.id);
            if (row.rec is GuidedRecord g)
                guids.Remove(g.Guid);
        }

        internal void RemoveRow(Row row)
        {
            row.Status |= RowStatus.Deleting;
            try
            {
                row.CallOnDeleting();
                Session.Touch(row);
                Unregister(row);
                row.state = RowState.Deleted;
                Session.DeletedRows.Add(row);
                Session.Changed();
            }
            finally
            {
                row.Status &= ~RowStatus.Deleting;
            }
            row.CallOnDeleted();
        }

        /// <summary>Creates a row object for a stored record (when the session is read from its file).</summary>
        internal Row NewRow(Record record) => CreateRow(new RowCreator(record));

        protected virtual Row CreateRow(RowCreator creator) => CreateRow(0, creator);

        /// <summary>A row of the class that TableInfo.SetRowType gave for the subtype number.</summary>
        protected Row CreateRow(int type, RowCreator creator)
        {
            if (TableInfo == null || !TableInfo.RowTypes.TryGetValue(type, out var rowType))
                throw new BusException("No row class for subtype " + type + " of table " + TableInfo);
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            if (rowType.GetConstructor(flags, null, new[] { typeof(RowCreator) }, null) != null)
                return (Row)Activator.CreateInstance(rowType, flags, null, new object[] { creator }, null);
            return (Row)Activator.CreateInstance(rowType, true);
        }

        protected virtual void PrepareNames(StringBuilder names, string divider)
        {
        }

        public IQueryable<T> AsQuery<T>() => Rows.OfType<T>().AsQueryable();

        /// <summary>A view of all rows of the table.</summary>
        public View CreateView() => new View(this, Rows.ToList());

        public IEnumerator GetEnumerator() => Rows.ToList().GetEnumerator();

        public override string ToString() => TableInfo?.TableName ?? GetType().Name;
    }

    public abstract class Table<T> : Table, IEnumerable<T> where T : Row
    {
        public new T this[int id] => (T)base[id];

        public new IEnumerator<T> GetEnumerator() => Rows.Cast<T>().ToList().GetEnumerator();
    }

    public abstract class GuidedTable : Table
    {
        public Row this[Guid guid] => FindByGuid(guid);
    }
}
