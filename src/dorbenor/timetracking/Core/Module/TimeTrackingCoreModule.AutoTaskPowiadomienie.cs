// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table AutoTaskPowiadom.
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
        public sealed class AutoTaskPowiadomienieRecord : GuidedRecord
        {
            /// <summary>
            /// Reference to the owning AutoTask row, marked required. The row constructor rejects a
            /// null owner and the row exposes no setter for it, so it stays fixed once the row is
            /// built.
            /// </summary>
            [Required]
            [ParentTable("AutoTask")]
            public IRow AutoTask;
            public dorbenor.timetracking.Enums.AutoTaskOperator Operator;
            public dorbenor.timetracking.Enums.AutoTaskKtoki Krok;
            /// <summary>
            /// Starts as the empty string, the same value the row's Temat setter stores when given
            /// null.
            /// </summary>
            [MaxLength(200)]
            public string Temat = "";
            /// <summary>
            /// Load does not read this field. The row's Tresc getter creates it on first access
            /// while it is still null.
            /// </summary>
            public MemoText Tresc;
            public int Dni;
            public bool ProcesAnulowania;
            /// <summary>
            /// Unlike AutoTask, this reference has no Required mark, and the row's Poziom setter
            /// accepts null.
            /// </summary>
            [ParentTable("PoziomStruktura")]
            public IRow Poziom;
            public dorbenor.timetracking.Enums.AutoTaskMailDotyczy MailDotyczy;

            /// <summary>
            /// MemberwiseClone copies every field shallowly. Tresc is then replaced in the copy by
            /// the result of Tresc.Clone, so the copy does not keep the MemoText reference that
            /// MemberwiseClone gave it; the row references and the string stay shared.
            /// </summary>
            public override Record Clone()
            {
                var rec = (AutoTaskPowiadomienieRecord)MemberwiseClone();
                if (Tresc != null)
                    rec.Tresc = Tresc.Clone();
                return rec;
            }

            /// <summary>
            /// Values come off the reader in sequence: Guid first, then the columns in the order
            /// PrepareNames lists them, and Tresc is in neither list. Enum columns arrive as int
            /// and are cast without a range check, so a number with no matching member is kept as
            /// it is.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                AutoTask = creator.Read_Row(AutoTasksTableInfo);
                Operator = (dorbenor.timetracking.Enums.AutoTaskOperator)creator.Read_int();
                Krok = (dorbenor.timetracking.Enums.AutoTaskKtoki)creator.Read_int();
                Temat = creator.Read_string();
                Dni = creator.Read_int();
                ProcesAnulowania = creator.Read_boolean();
                Poziom = creator.Read_Row(PoziomStrukturyTableInfo);
                MailDotyczy = (dorbenor.timetracking.Enums.AutoTaskMailDotyczy)creator.Read_int();
            }
        }

        public static partial class AutoTaskPowiadomienieSchema
        {
            /// <summary>
            /// Optional hooks shared by every row of this type, because they are static. Each
            /// BeforeEdit gets the incoming value by ref and may replace it before it is stored.
            /// Each AfterEdit runs once the new value is in the record. A null hook is skipped
            /// through ?.Invoke.
            /// </summary>
            internal static RowDelegate<AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskOperator> OperatorBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> OperatorAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskKtoki> KrokBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> KrokAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, string> TematBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> TematAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, MemoText> TrescBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> TrescAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, int> DniBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> DniAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, bool> ProcesAnulowaniaBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> ProcesAnulowaniaAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, dorbenor.timetracking.Core.PoziomStruktura> PoziomBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> PoziomAfterEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskMailDotyczy> MailDotyczyBeforeEdit;
            internal static RowDelegate<AutoTaskPowiadomienieRow> MailDotyczyAfterEdit;
            /// <summary>
            /// Lifecycle hooks. Each is called from the matching row override after the base
            /// implementation has run.
            /// </summary>
            internal static RowDelegate<AutoTaskPowiadomienieRow> OnLoaded;
            internal static RowDelegate<AutoTaskPowiadomienieRow> OnAdded;
            internal static RowDelegate<AutoTaskPowiadomienieRow> OnEditing;
            internal static RowDelegate<AutoTaskPowiadomienieRow> OnDeleting;
            internal static RowDelegate<AutoTaskPowiadomienieRow> OnDeleted;
            internal static RowDelegate<AutoTaskPowiadomienieRow> OnRepacked;
            /// <summary>
            /// The rights and read-only hooks receive the computed result by ref and may change
            /// what the row returns.
            /// </summary>
            internal static RowAccessRightsDelegate<AutoTaskPowiadomienieRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<AutoTaskPowiadomienieRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<AutoTaskPowiadomienieRow> OnCalcReadOnly;
        }

        [Caption("Powiadomienie zadania automatycznego")]
        public abstract partial class AutoTaskPowiadomienieRow : GuidedRow
        {
            /// <summary>
            /// Null until fetched, and every getter calls GetRecord first while it is null.
            /// AssignRecord is the only place shown that sets it.
            /// </summary>
            private AutoTaskPowiadomienieRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (AutoTaskPowiadomienieRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// Used by the table's CreateRow. It only runs the empty initializer and leaves record
            /// unset until a member first needs it.
            /// </summary>
            protected AutoTaskPowiadomienieRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Builds a new row under its owning AutoTask. A null owner throws RequiredException
            /// before anything else runs. Otherwise the record is fetched and the owner written
            /// straight into it, with no hooks, since AutoTask has no setter.
            /// </summary>
            protected AutoTaskPowiadomienieRow([Required] dorbenor.timetracking.Core.AutoTask autotask) : base(true)
            {
                if (autotask == null)
                    throw new RequiredException(this, nameof(AutoTask));
                initializer();
                GetRecord();
                record.AutoTask = autotask;
            }

            /// <summary>
            /// The owning AutoTask is reported as this row's primary row.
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
                    // The stored IRow field is passed by ref to GetRowReference, and the result is
                    // cast to AutoTask.
                    return (dorbenor.timetracking.Core.AutoTask)GetRowReference(ref record.AutoTask);
                }
            }

            [Caption("Operator")]
            public dorbenor.timetracking.Enums.AutoTaskOperator Operator
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Operator;
                }
                set
                {
                    // The hook runs before GetEdit, so it sees the incoming value while the record
                    // still holds the old one.
                    AutoTaskPowiadomienieSchema.OperatorBeforeEdit?.Invoke(this, ref value);
                    // record is written right after this call, so it is expected to be assigned by
                    // then. The argument tells GetEdit whether the record has not been fetched
                    // yet.
                    GetEdit(record == null);
                    record.Operator = value;
                    AutoTaskPowiadomienieSchema.OperatorAfterEdit?.Invoke(this);
                }
            }

            [Caption("Krok")]
            public dorbenor.timetracking.Enums.AutoTaskKtoki Krok
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Krok;
                }
                set
                {
                    AutoTaskPowiadomienieSchema.KrokBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Krok = value;
                    AutoTaskPowiadomienieSchema.KrokAfterEdit?.Invoke(this);
                }
            }

            [Caption("Temat")]
            [MaxLength(200)]
            public string Temat
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Temat;
                }
                set
                {
                    // The hook sees the raw value; null and trailing whitespace are handled
                    // afterwards, so a hook that returns null still ends up storing "".
                    AutoTaskPowiadomienieSchema.TematBeforeEdit?.Invoke(this, ref value);
                    // Only trailing whitespace is dropped, and this happens before the length
                    // check. "Plan  " is stored as "Plan", and a 202-character value ending in two
                    // spaces passes as 200 characters.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // A value still over 200 characters throws before GetEdit is called, so the
                    // stored Temat does not change and TematAfterEdit is not reached.
                    if (value.Length > 200)
                        throw new ValueToLongException(this, nameof(Temat), 200);
                    GetEdit(record == null);
                    record.Temat = value;
                    AutoTaskPowiadomienieSchema.TematAfterEdit?.Invoke(this);
                }
            }

            [Caption("Tresc")]
            public MemoText Tresc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // A missing MemoText is created on first read and stored without calling
                    // GetEdit. If null is set later, the next read creates one again.
                    if (record.Tresc == null)
                        record.Tresc = CreateMemoText("Tresc");
                    return record.Tresc;
                }
                set
                {
                    AutoTaskPowiadomienieSchema.TrescBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Unlike Temat, there is no null or length handling here; the value is stored
                    // as the hook left it.
                    record.Tresc = value;
                    AutoTaskPowiadomienieSchema.TrescAfterEdit?.Invoke(this);
                }
            }

            [Caption("Dni")]
            public int Dni
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Dni;
                }
                set
                {
                    AutoTaskPowiadomienieSchema.DniBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Any int is accepted, including zero and negative numbers; nothing here
                    // limits the range.
                    record.Dni = value;
                    AutoTaskPowiadomienieSchema.DniAfterEdit?.Invoke(this);
                }
            }

            [Caption("ProcesAnulowania")]
            public bool ProcesAnulowania
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.ProcesAnulowania;
                }
                set
                {
                    AutoTaskPowiadomienieSchema.ProcesAnulowaniaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.ProcesAnulowania = value;
                    AutoTaskPowiadomienieSchema.ProcesAnulowaniaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Poziom")]
            public dorbenor.timetracking.Core.PoziomStruktura Poziom
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Core.PoziomStruktura)GetRowReference(ref record.Poziom);
                }
                set
                {
                    // Null is accepted and stored, clearing the optional reference. The hook is
                    // typed to PoziomStruktura while the record keeps the value as IRow.
                    AutoTaskPowiadomienieSchema.PoziomBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Poziom = value;
                    AutoTaskPowiadomienieSchema.PoziomAfterEdit?.Invoke(this);
                }
            }

            [Caption("MailDotyczy")]
            public dorbenor.timetracking.Enums.AutoTaskMailDotyczy MailDotyczy
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.MailDotyczy;
                }
                set
                {
                    AutoTaskPowiadomienieSchema.MailDotyczyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.MailDotyczy = value;
                    AutoTaskPowiadomienieSchema.MailDotyczyAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Hides the base Table with a cast to the concrete table class; Module below reads
            /// through this property.
            /// </summary>
            [Browsable(false)]
            public new dorbenor.timetracking.Core.AutoTaskPowiadom Table
            {
                get { return (dorbenor.timetracking.Core.AutoTaskPowiadom)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.AutoTaskPowiadomTableInfo; }
            }

            /// <summary>
            /// Sealed, so subclasses can adjust the rights only through OnCalcObjectRight. The hook
            /// starts from the CalcObjectRight result and may change it by ref.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                AutoTaskPowiadomienieSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Same pattern for the parents' rights, starting from CalcParentsObjectRight.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                AutoTaskPowiadomienieSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Starts from false, so without an OnCalcReadOnly hook this method never marks the row
            /// read-only. No base result is consulted.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                AutoTaskPowiadomienieSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Each lifecycle override below calls base first, so its hook sees the state the base
            /// implementation left.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                AutoTaskPowiadomienieSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                AutoTaskPowiadomienieSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                AutoTaskPowiadomienieSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                AutoTaskPowiadomienieSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                AutoTaskPowiadomienieSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                AutoTaskPowiadomienieSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class AutoTaskPowiadomienieTable : GuidedTable
        {
            /// <summary>
            /// The key object is looked up in the session's key collection by its key info field
            /// and cast to this table's key type.
            /// </summary>
            public AutoTaskPowiadomienieTable.WgAutoTaskKey WgAutoTask
            {
                get { return (AutoTaskPowiadomienieTable.WgAutoTaskKey)Session.Keys[keyInfoAutoTaskPowiadomienieWgAutoTask]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.AutoTaskPowiadomienie> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.AutoTaskPowiadomienie>();
            }

            /// <summary>
            /// These indexers only narrow the base lookups by ID, by ID array and by Guid to the
            /// concrete row type.
            /// </summary>
            public new dorbenor.timetracking.Core.AutoTaskPowiadomienie this[int id]
            {
                get { return (dorbenor.timetracking.Core.AutoTaskPowiadomienie)base[id]; }
            }

            public new dorbenor.timetracking.Core.AutoTaskPowiadomienie[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.AutoTaskPowiadomienie[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.AutoTaskPowiadomienie this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.AutoTaskPowiadomienie)base[guid]; }
            }

            /// <summary>
            /// Rows made by the table go through the RowCreator constructor, which leaves the
            /// record to be fetched lazily.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.AutoTaskPowiadomienie(creator);
            }

            /// <summary>
            /// The divider is appended before every name, so the output starts with it. With ","
            /// this appends
            /// ",Guid,AutoTask,Operator,Krok,Temat,Dni,ProcesAnulowania,Poziom,MailDotyczy". Tresc
            /// is not listed, matching Load.
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("AutoTask");
                names.Append(divider);
                names.Append("Operator");
                names.Append(divider);
                names.Append("Krok");
                names.Append(divider);
                names.Append("Temat");
                names.Append(divider);
                names.Append("Dni");
                names.Append(divider);
                names.Append("ProcesAnulowania");
                names.Append(divider);
                names.Append("Poziom");
                names.Append(divider);
                names.Append("MailDotyczy");
            }

            /// <summary>
            /// Key over the notification rows by their owning AutoTask.
            /// </summary>
            public class WgAutoTaskKey : Key<dorbenor.timetracking.Core.AutoTaskPowiadomienie>
            {
                internal WgAutoTaskKey(Table table) : base(table) { }

                /// <summary>
                /// Each key value is the stored owner reference followed by the row ID. The owner
                /// comes first, which the indexer below relies on when it builds a SubTable from
                /// the owner alone. The ID tells apart rows that share an owner.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((AutoTaskPowiadomienieRecord)rec).AutoTask, row.ID };
                }

                /// <summary>
                /// Builds a new SubTable from this key and the given AutoTask on every call.
                /// </summary>
                public SubTable<dorbenor.timetracking.Core.AutoTaskPowiadomienie> this[dorbenor.timetracking.Core.AutoTask autotask]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.AutoTaskPowiadomienie>(this, (object)autotask); }
                }
            }
        }
    }
}
