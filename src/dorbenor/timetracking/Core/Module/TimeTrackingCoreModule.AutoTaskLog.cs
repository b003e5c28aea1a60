// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table AutoTasksLog.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    public partial class TimeTrackingCoreModule
    {
        /// <summary>
        /// Field storage for one AutoTaskLog row. AutoTask is a required reference to the parent
        /// task. Numer is a nested record that backs the row's Numer object.
        /// </summary>
        public sealed class AutoTaskLogRecord : GuidedRecord
        {
            [Required]
            [ParentTable("AutoTask")]
            public IRow AutoTask;
            /// <summary>
            /// Created together with the record. Clone copies it separately.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            [MaxLength(10)]
            public string Symbol = "";
            public Date Data;
            public Time Czas;
            public dorbenor.timetracking.Enums.AutoTaskStatus StatusZadania;
            /// <summary>
            /// Starts null. Load does not read it and PrepareNames does not list it. The row's Log
            /// getter creates it through CreateMemoText when it is still null.
            /// </summary>
            public MemoText Log;
            /// <summary>
            /// The three counters are plain ints. Nothing here checks them against each other; for
            /// example, IloscPoprawnych plus IloscBledow is not compared with IloscProcesowanych.
            /// </summary>
            public int IloscProcesowanych;
            public int IloscPoprawnych;
            public int IloscBledow;

            /// <summary>
            /// Makes a shallow copy, then clones the two mutable members. Numer is always cloned.
            /// Log is cloned only when non-null; a null Log stays null in the copy.
            /// </summary>
            public override Record Clone()
            {
                var rec = (AutoTaskLogRecord)MemberwiseClone();
                rec.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
                if (Log != null)
                    rec.Log = Log.Clone();
                return rec;
            }

            /// <summary>
            /// Reads in stored order: Guid, AutoTask through AutoTasksTableInfo, the nested Numer
            /// columns, then Symbol through IloscBledow. This order must match
            /// AutoTaskLogTable.PrepareNames. StatusZadania is read as int and cast with no range
            /// check.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                AutoTask = creator.Read_Row(AutoTasksTableInfo);
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                Czas = creator.Read_time();
                StatusZadania = (dorbenor.timetracking.Enums.AutoTaskStatus)creator.Read_int();
                IloscProcesowanych = creator.Read_int();
                IloscPoprawnych = creator.Read_int();
                IloscBledow = creator.Read_int();
            }
        }

        public static partial class AutoTaskLogSchema
        {
            /// <summary>
            /// The same hook pattern as AutoTaskSchema: BeforeEdit gets the value by ref before the
            /// write, and AfterEdit runs after it. There are no hooks for AutoTask, which has no
            /// setter, or for Numer.
            /// </summary>
            internal static RowDelegate<AutoTaskLogRow, string> SymbolBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> SymbolAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, Date> DataBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> DataAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, Time> CzasBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> CzasAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, dorbenor.timetracking.Enums.AutoTaskStatus> StatusZadaniaBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> StatusZadaniaAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, MemoText> LogBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> LogAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, int> IloscProcesowanychBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> IloscProcesowanychAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, int> IloscPoprawnychBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> IloscPoprawnychAfterEdit;
            internal static RowDelegate<AutoTaskLogRow, int> IloscBledowBeforeEdit;
            internal static RowDelegate<AutoTaskLogRow> IloscBledowAfterEdit;
            /// <summary>
            /// Lifecycle hooks. The matching overrides in AutoTaskLogRow call each one after the
            /// base implementation.
            /// </summary>
            internal static RowDelegate<AutoTaskLogRow> OnLoaded;
            internal static RowDelegate<AutoTaskLogRow> OnAdded;
            internal static RowDelegate<AutoTaskLogRow> OnEditing;
            internal static RowDelegate<AutoTaskLogRow> OnDeleting;
            internal static RowDelegate<AutoTaskLogRow> OnDeleted;
            internal static RowDelegate<AutoTaskLogRow> OnRepacked;
            internal static RowAccessRightsDelegate<AutoTaskLogRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<AutoTaskLogRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<AutoTaskLogRow> OnCalcReadOnly;
        }

        [Caption("Log zadania automatycznego")]
        public abstract partial class AutoTaskLogRow : GuidedRow
        {
            /// <summary>
            /// Backing record. Getters call GetRecord when this is null.
            /// </summary>
            private AutoTaskLogRecord record;

            [Caption("Numer")]
            public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

            /// <summary>
            /// Keeps the row and its Numer child on the same record. A null rec gives the child
            /// null.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (AutoTaskLogRecord)rec;
                Numer.AssignRecord(record?.Numer);
            }

            private void initializer()
            {
                // Binds the Numer child to this row under the name "Numer". Both constructors call
                // this.
                Numer.AssignParent(this, nameof(Numer));
            }

            /// <summary>
            /// Used through AutoTaskLogTable.CreateRow, which passes a RowCreator. It passes false
            /// to the base and sets no fields itself.
            /// </summary>
            protected AutoTaskLogRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Constructor for a new log under a given task. A null task throws RequiredException
            /// before any setup. Otherwise it loads the record and writes AutoTask straight into
            /// it. The row exposes no setter for AutoTask, so the parent is fixed here.
            /// </summary>
            protected AutoTaskLogRow([Required] dorbenor.timetracking.Core.AutoTask autotask) : base(true)
            {
                if (autotask == null)
                    throw new RequiredException(this, nameof(AutoTask));
                initializer();
                GetRecord();
                record.AutoTask = autotask;
            }

            /// <summary>
            /// The owning AutoTask is this row's primary row. AutoTaskRow returns null instead.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return AutoTask; }
            }

            [Caption("AutoTask")]
            [Required]
            public dorbenor.timetracking.Core.AutoTask AutoTask
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Resolves the stored reference through GetRowReference and casts it to
                    // AutoTask. The property is read-only.
                    return (dorbenor.timetracking.Core.AutoTask)GetRowReference(ref record.AutoTask);
                }
            }

            [Caption("Symbol")]
            [MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    AutoTaskLogSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                    // Same normalisation as AutoTaskRow.Symbol: null becomes "" and trailing
                    // spaces go before the 10-char check. Unlike there, no key is resynced and no
                    // verifier requires a value, so "" is accepted.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 10)
                        throw new ValueToLongException(this, nameof(Symbol), 10);
                    GetEdit(record == null);
                    record.Symbol = value;
                    AutoTaskLogSchema.SymbolAfterEdit?.Invoke(this);
                }
            }

            [Caption("Data")]
            public Date Data
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Data;
                }
                set
                {
                    AutoTaskLogSchema.DataBeforeEdit?.Invoke(this, ref value);
                    // Data and Czas are stored separately and as given. Nothing here validates
                    // them or relates one to the other.
                    GetEdit(record == null);
                    record.Data = value;
                    AutoTaskLogSchema.DataAfterEdit?.Invoke(this);
                }
            }

            [Caption("Czas")]
            public Time Czas
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Czas;
                }
                set
                {
                    AutoTaskLogSchema.CzasBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Czas = value;
                    AutoTaskLogSchema.CzasAfterEdit?.Invoke(this);
                }
            }

            [Caption("StatusZadania")]
            public dorbenor.timetracking.Enums.AutoTaskStatus StatusZadania
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.StatusZadania;
                }
                set
                {
                    AutoTaskLogSchema.StatusZadaniaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.StatusZadania = value;
                    AutoTaskLogSchema.StatusZadaniaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Log")]
            public MemoText Log
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Creates the memo on first read. The getter therefore returns a MemoText even
                    // when the record has none stored.
                    if (record.Log == null)
                        record.Log = CreateMemoText("Log");
                    return record.Log;
                }
                set
                {
                    AutoTaskLogSchema.LogBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // The setter accepts null. The next read then creates a fresh memo through the
                    // getter.
                    record.Log = value;
                    AutoTaskLogSchema.LogAfterEdit?.Invoke(this);
                }
            }

            [Caption("IloscProcesowanych")]
            public int IloscProcesowanych
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.IloscProcesowanych;
                }
                set
                {
                    AutoTaskLogSchema.IloscProcesowanychBeforeEdit?.Invoke(this, ref value);
                    // The counters have no range check, so negatives are stored as given.
                    // IloscPoprawnych and IloscBledow behave the same way.
                    GetEdit(record == null);
                    record.IloscProcesowanych = value;
                    AutoTaskLogSchema.IloscProcesowanychAfterEdit?.Invoke(this);
                }
            }

            [Caption("IloscPoprawnych")]
            public int IloscPoprawnych
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.IloscPoprawnych;
                }
                set
                {
                    AutoTaskLogSchema.IloscPoprawnychBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.IloscPoprawnych = value;
                    AutoTaskLogSchema.IloscPoprawnychAfterEdit?.Invoke(this);
                }
            }

            [Caption("IloscBledow")]
            public int IloscBledow
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.IloscBledow;
                }
                set
                {
                    AutoTaskLogSchema.IloscBledowBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.IloscBledow = value;
                    AutoTaskLogSchema.IloscBledowAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.AutoTasksLog Table
            {
                get { return (dorbenor.timetracking.Core.AutoTasksLog)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.AutoTasksLogTableInfo; }
            }

            /// <summary>
            /// Starts from the base CalcObjectRight result, which OnCalcObjectRight may change by
            /// ref. It is sealed like its AutoTaskRow counterpart.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                AutoTaskLogSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                AutoTaskLogSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts from false. Without an OnCalcReadOnly hook, the row is never reported
                // read-only by this method.
                bool result = default(bool);
                AutoTaskLogSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Unlike AutoTaskRow.OnAdded, this registers no verifier. It calls the base, then the
            /// hook.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                AutoTaskLogSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                AutoTaskLogSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                AutoTaskLogSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                AutoTaskLogSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                AutoTaskLogSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                AutoTaskLogSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class AutoTaskLogTable : GuidedTable
        {
            public AutoTaskLogTable.WgAutoTaskKey WgAutoTask
            {
                // Fetches the key object from Session.Keys under keyInfoAutoTaskLogWgAutoTask.
                get { return (AutoTaskLogTable.WgAutoTaskKey)Session.Keys[keyInfoAutoTaskLogWgAutoTask]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.AutoTaskLog> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.AutoTaskLog>();
            }

            public new dorbenor.timetracking.Core.AutoTaskLog this[int id]
            {
                get { return (dorbenor.timetracking.Core.AutoTaskLog)base[id]; }
            }

            public new dorbenor.timetracking.Core.AutoTaskLog[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.AutoTaskLog[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.AutoTaskLog this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.AutoTaskLog)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // Passes creator on, so the row is built through AutoTaskLog's RowCreator
                // constructor rather than the one taking a task.
                return new dorbenor.timetracking.Core.AutoTaskLog(creator);
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Lists columns in the same order Load reads them. Numer's names come from its
                // record's PrepareNames with the prefix divider + "Numer". Log is not listed.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("AutoTask");
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Data");
                names.Append(divider);
                names.Append("Czas");
                names.Append(divider);
                names.Append("StatusZadania");
                names.Append(divider);
                names.Append("IloscProcesowanych");
                names.Append(divider);
                names.Append("IloscPoprawnych");
                names.Append(divider);
                names.Append("IloscBledow");
            }

            public class WgAutoTaskKey : Key<dorbenor.timetracking.Core.AutoTaskLog>
            {
                internal WgAutoTaskKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the parent AutoTask reference followed by the row ID.
                    // Entries therefore group by task, and within one task they are told apart by
                    // ID.
                    return new object[] { ((AutoTaskLogRecord)rec).AutoTask, row.ID };
                }

                public SubTable<dorbenor.timetracking.Core.AutoTaskLog> this[dorbenor.timetracking.Core.AutoTask autotask]
                {
                    // Each access builds a new SubTable over this key for the given task, holding
                    // that task's log rows.
                    get { return new SubTable<dorbenor.timetracking.Core.AutoTaskLog>(this, (object)autotask); }
                }
            }
        }
    }
}
