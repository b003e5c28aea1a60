// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table PowiadomWnioski.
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
        /// Stores notification settings for a request definition. Each row links to a DefWniosku, a
        /// workflow step and an operator, and carries a subject, a memo body, an HR e-mail and a
        /// blocked flag. PowiadomienieWniosekRecord holds the raw values, read one after another
        /// from a RecordReader. PowiadomienieWniosekRow wraps one record, fetching it lazily on
        /// first read and entering edit before each write, and passes every change and lifecycle
        /// event to the optional static hooks in PowiadomienieWniosekSchema.
        /// PowiadomienieWniosekTable offers two keys: one by definition alone, and one by
        /// definition, step and operator.
        /// </summary>
        public sealed class PowiadomienieWniosekRecord : GuidedRecord
        {
            /// <summary>
            /// Stored as IRow and resolved to a DefWniosku by the row's Definicja getter through
            /// GetRowReference. It is filled either by Load or by the row constructor that takes a
            /// definition; the row has no setter for it.
            /// </summary>
            [Required]
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            /// <summary>
            /// Both enums are stored as their int value, as Load shows, so an int with no matching
            /// member still casts without error.
            /// </summary>
            public dorbenor.timetracking.Enums.KrokiWorkflow Krok;
            public dorbenor.timetracking.Enums.OperatorWorkflow Operator;
            [MaxLength(200)]
            public string Temat = "";
            /// <summary>
            /// Load does not read the memo and PrepareNames does not list it. It stays null until
            /// the row's Tresc getter creates it with CreateMemoText.
            /// </summary>
            public MemoText Tresc;
            [MaxLength(120)]
            public string EmailHr = "";
            public bool Zablokowana;

            /// <summary>
            /// MemberwiseClone copies every field shallowly. The memo is cloned on its own so the
            /// copy gets its own MemoText instead of sharing the original instance. Strings, enums
            /// and the Definicja reference stay shared.
            /// </summary>
            public override Record Clone()
            {
                var rec = (PowiadomienieWniosekRecord)MemberwiseClone();
                if (Tresc != null)
                    rec.Tresc = Tresc.Clone();
                return rec;
            }

            /// <summary>
            /// The reads run strictly in sequence and follow the column order of PrepareNames.
            /// Swapping two reads would put one column's value into another field.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Definicja = creator.Read_Row(DefWnioskiTableInfo);
                Krok = (dorbenor.timetracking.Enums.KrokiWorkflow)creator.Read_int();
                Operator = (dorbenor.timetracking.Enums.OperatorWorkflow)creator.Read_int();
                Temat = creator.Read_string();
                EmailHr = creator.Read_string();
                Zablokowana = creator.Read_boolean();
            }
        }

        public static partial class PowiadomienieWniosekSchema
        {
            /// <summary>
            /// Static hooks shared by every row of this type; each stays null, and the ?. call
            /// skips it, until something assigns it. BeforeEdit hooks get the new value by ref and
            /// may replace it before the setter normalises and stores it. AfterEdit hooks run once
            /// the record holds the new value.
            /// </summary>
            internal static RowDelegate<PowiadomienieWniosekRow, dorbenor.timetracking.Enums.KrokiWorkflow> KrokBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> KrokAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, dorbenor.timetracking.Enums.OperatorWorkflow> OperatorBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> OperatorAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, string> TematBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> TematAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, MemoText> TrescBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> TrescAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, string> EmailHrBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> EmailHrAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, bool> ZablokowanaBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> ZablokowanaAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> OnLoaded;
            internal static RowDelegate<PowiadomienieWniosekRow> OnAdded;
            internal static RowDelegate<PowiadomienieWniosekRow> OnEditing;
            internal static RowDelegate<PowiadomienieWniosekRow> OnDeleting;
            internal static RowDelegate<PowiadomienieWniosekRow> OnDeleted;
            internal static RowDelegate<PowiadomienieWniosekRow> OnRepacked;
            /// <summary>
            /// The rights hooks get, by ref, the rights the base class computed and may change
            /// them. OnCalcReadOnly starts from false.
            /// </summary>
            internal static RowAccessRightsDelegate<PowiadomienieWniosekRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PowiadomienieWniosekRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<PowiadomienieWniosekRow> OnCalcReadOnly;
        }

        [Caption("Powiadomienie wniosku")]
        public abstract partial class PowiadomienieWniosekRow : GuidedRow
        {
            /// <summary>
            /// Null until first use. Getters call GetRecord, and setters call GetEdit(record ==
            /// null) before writing, so the record exists by the time it is read or written.
            /// </summary>
            private PowiadomienieWniosekRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (PowiadomienieWniosekRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// CreateRow uses this constructor when the table builds an existing row. It passes
            /// false to the base, unlike the constructor for new rows, and does not check the
            /// definition, which comes from the stored record.
            /// </summary>
            protected PowiadomienieWniosekRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Creates a new row under a definition. The null check throws RequiredException before
            /// any record is obtained. The definition is then written straight into the record
            /// without any hook, and no other member can change it later.
            /// </summary>
            protected PowiadomienieWniosekRow([Required] dorbenor.timetracking.Core.DefWniosku definicja) : base(true)
            {
                if (definicja == null)
                    throw new RequiredException(this, nameof(Definicja));
                initializer();
                GetRecord();
                record.Definicja = definicja;
            }

            /// <summary>
            /// Returns the owning definition as the primary row. PoziomStruktura returns null here
            /// instead.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return Definicja; }
            }

            [Caption("Definicja")]
            [Required]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The explicit cast throws InvalidCastException if the referenced row is not a
                    // DefWniosku.
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.Definicja);
                }
            }

            [Caption("Krok")]
            public dorbenor.timetracking.Enums.KrokiWorkflow Krok
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Krok;
                }
                set
                {
                    // The steps run in this order: the hook may replace the value, GetEdit enters
                    // edit, the record is updated, and then the WgPracownikDefinicja index is
                    // resynced because Krok is one of its key columns. A detached row sits in no
                    // index, so the resync is skipped.
                    PowiadomienieWniosekSchema.KrokBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Krok = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoPowiadomienieWniosekWgPracownikDefinicja);
                    }
                    PowiadomienieWniosekSchema.KrokAfterEdit?.Invoke(this);
                }
            }

            [Caption("Operator")]
            public dorbenor.timetracking.Enums.OperatorWorkflow Operator
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Operator;
                }
                set
                {
                    // Follows the same sequence as Krok. Operator is the third column of the
                    // WgPracownikDefinicja key, so it needs the same resync.
                    PowiadomienieWniosekSchema.OperatorBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Operator = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoPowiadomienieWniosekWgPracownikDefinicja);
                    }
                    PowiadomienieWniosekSchema.OperatorAfterEdit?.Invoke(this);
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
                    // The value coming back from the hook is normalised as well. Null becomes "",
                    // and trailing whitespace is cut while leading whitespace stays, so "  Urlop
                    // " is stored as "  Urlop". The length check runs before GetEdit, so a
                    // 201-character value throws without putting the row into edit.
                    PowiadomienieWniosekSchema.TematBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 200)
                        throw new ValueToLongException(this, nameof(Temat), 200);
                    // Temat is not part of either key, so unlike Krok no index resync follows the
                    // write.
                    GetEdit(record == null);
                    record.Temat = value;
                    PowiadomienieWniosekSchema.TematAfterEdit?.Invoke(this);
                }
            }

            [Caption("Tresc")]
            public MemoText Tresc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Creates the memo on first read, so callers never get null, even after Load
                    // left it unset or the setter stored null.
                    if (record.Tresc == null)
                        record.Tresc = CreateMemoText("Tresc");
                    return record.Tresc;
                }
                set
                {
                    // The memo gets no length limit and no trimming. Null is accepted here and is
                    // replaced lazily by the getter.
                    PowiadomienieWniosekSchema.TrescBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Tresc = value;
                    PowiadomienieWniosekSchema.TrescAfterEdit?.Invoke(this);
                }
            }

            [Caption("EmailHr")]
            [MaxLength(120)]
            public string EmailHr
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.EmailHr;
                }
                set
                {
                    // Uses the same normalisation as Temat with a 120-character limit. The setter
                    // itself checks only the length, not the form of the address.
                    PowiadomienieWniosekSchema.EmailHrBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(EmailHr), 120);
                    GetEdit(record == null);
                    record.EmailHr = value;
                    PowiadomienieWniosekSchema.EmailHrAfterEdit?.Invoke(this);
                }
            }

            [Caption("Zablokowana")]
            public bool Zablokowana
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Zablokowana;
                }
                set
                {
                    // A plain flag that belongs to no key, so there is no resync.
                    PowiadomienieWniosekSchema.ZablokowanaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Zablokowana = value;
                    PowiadomienieWniosekSchema.ZablokowanaAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.PowiadomWnioski Table
            {
                get { return (dorbenor.timetracking.Model.PowiadomWnioski)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.PowiadomWnioskiTableInfo; }
            }

            /// <summary>
            /// CalcObjectRight supplies the base rights and the hook has the final say through its
            /// ref argument. The method is sealed, so subclasses can change the result only through
            /// the hook.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                PowiadomienieWniosekSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                PowiadomienieWniosekSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Does not call the base implementation. The row is read-only only if OnCalcReadOnly
            /// sets the ref result to true; with no hook assigned it returns false.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                PowiadomienieWniosekSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Each lifecycle override runs the base handler first and the matching static hook
            /// second, so the hook sees the row after the base class has processed the event.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                PowiadomienieWniosekSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                PowiadomienieWniosekSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                PowiadomienieWniosekSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                PowiadomienieWniosekSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                PowiadomienieWniosekSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                PowiadomienieWniosekSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class PowiadomienieWniosekTable : GuidedTable
        {
            /// <summary>
            /// The key object is taken from Session.Keys through its key info rather than stored on
            /// the table.
            /// </summary>
            public PowiadomienieWniosekTable.WgDefinicjaKey WgDefinicja
            {
                get { return (PowiadomienieWniosekTable.WgDefinicjaKey)Session.Keys[keyInfoPowiadomienieWniosekWgDefinicja]; }
            }

            public PowiadomienieWniosekTable.WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                get { return (PowiadomienieWniosekTable.WgPracownikDefinicjaKey)Session.Keys[keyInfoPowiadomienieWniosekWgPracownikDefinicja]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            /// <summary>
            /// Typed LINQ entry point over the concrete Model row type.
            /// </summary>
            public IQueryable<dorbenor.timetracking.Model.PowiadomienieWniosek> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Model.PowiadomienieWniosek>();
            }

            public new dorbenor.timetracking.Model.PowiadomienieWniosek this[int id]
            {
                get { return (dorbenor.timetracking.Model.PowiadomienieWniosek)base[id]; }
            }

            /// <summary>
            /// Casts the whole array, so this works only if the base returns an array whose runtime
            /// element type is PowiadomienieWniosek.
            /// </summary>
            public new dorbenor.timetracking.Model.PowiadomienieWniosek[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Model.PowiadomienieWniosek[])base[ids]; }
            }

            public new dorbenor.timetracking.Model.PowiadomienieWniosek this[Guid guid]
            {
                get { return (dorbenor.timetracking.Model.PowiadomienieWniosek)base[guid]; }
            }

            /// <summary>
            /// Builds the concrete Model subclass through the RowCreator constructor, the path used
            /// for existing rows.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Model.PowiadomienieWniosek(creator);
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Krok");
                names.Append(divider);
                names.Append("Operator");
                names.Append(divider);
                names.Append("Temat");
                names.Append(divider);
                names.Append("EmailHr");
                names.Append(divider);
                names.Append("Zablokowana");
            }

            public class WgDefinicjaKey : Key<dorbenor.timetracking.Model.PowiadomienieWniosek>
            {
                internal WgDefinicjaKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Row.ID follows the definition so that rows sharing a definition still get
                    // distinct key entries. The indexer below filters on the first column only.
                    return new object[] { ((PowiadomienieWniosekRecord)rec).Definicja, row.ID };
                }

                public SubTable<dorbenor.timetracking.Model.PowiadomienieWniosek> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get { return new SubTable<dorbenor.timetracking.Model.PowiadomienieWniosek>(this, (object)definicja); }
                }
            }

            public class WgPracownikDefinicjaKey : Key<dorbenor.timetracking.Model.PowiadomienieWniosek>
            {
                internal WgPracownikDefinicjaKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key columns are definition, step and operator with no ID. The
                    // three-argument indexer therefore looks up a single row with Find, while the
                    // shorter indexers return SubTables over a leading part of the columns.
                    return new object[] { ((PowiadomienieWniosekRecord)rec).Definicja, ((PowiadomienieWniosekRecord)rec).Krok, ((PowiadomienieWniosekRecord)rec).Operator };
                }

                public SubTable<dorbenor.timetracking.Model.PowiadomienieWniosek> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get { return new SubTable<dorbenor.timetracking.Model.PowiadomienieWniosek>(this, (object)definicja); }
                }

                public SubTable<dorbenor.timetracking.Model.PowiadomienieWniosek> this[dorbenor.timetracking.Core.DefWniosku definicja, dorbenor.timetracking.Enums.KrokiWorkflow krok]
                {
                    // For definition D and step K this gives every row with those two values,
                    // across all operators.
                    get { return new SubTable<dorbenor.timetracking.Model.PowiadomienieWniosek>(this, new object[] { definicja, krok }); }
                }

                public dorbenor.timetracking.Model.PowiadomienieWniosek this[dorbenor.timetracking.Core.DefWniosku definicja, dorbenor.timetracking.Enums.KrokiWorkflow krok, dorbenor.timetracking.Enums.OperatorWorkflow @operator]
                {
                    get { return (dorbenor.timetracking.Model.PowiadomienieWniosek)Find(definicja, krok, @operator); }
                }
            }
        }
    }
}
