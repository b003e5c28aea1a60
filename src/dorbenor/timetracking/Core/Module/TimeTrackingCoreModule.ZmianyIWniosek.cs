// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table ZmianyIWnioski.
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
        /// Raw stored values of one change entry; the row class below reads and writes these fields
        /// directly.
        /// </summary>
        public sealed class ZmianyIWniosekRecord : GuidedRecord
        {
            /// <summary>
            /// Has no ParentTable attribute and Load reads it with an empty table name, so the
            /// referenced row's table is not fixed here; the property exposes it as IWniosekBase.
            /// </summary>
            public IRow Wniosek;
            /// <summary>
            /// Load resolves this reference through the "Pracownicy" table name, and the property
            /// casts it to Soneta.Kadry.Pracownik.
            /// </summary>
            [ParentTable("Pracownik")]
            public IRow Zmieniajacy;
            [MaxLength(200)]
            public string ZmieniajacyOpis = "";
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            public Date DataZmiany;
            public Time CzasZmiany;

            /// <summary>
            /// Shallow copy: both IRow references are shared with the source record.
            /// </summary>
            public override Record Clone()
            {
                var rec = (ZmianyIWniosekRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// The read order (Guid, Wniosek, Zmieniajacy, ZmieniajacyOpis, StatusWniosku,
            /// DataZmiany, CzasZmiany) matches PrepareNames, so the two must change together.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Wniosek = creator.Read_Row(string.Empty);
                Zmieniajacy = creator.Read_Row("Pracownicy");
                ZmieniajacyOpis = creator.Read_string();
                // The status is stored as an int; any int loads, including values with no matching
                // StatusWniosku member.
                StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
                DataZmiany = creator.Read_date();
                CzasZmiany = creator.Read_time();
            }
        }

        public static partial class ZmianyIWniosekSchema
        {
            /// <summary>
            /// Optional per-column hooks: BeforeEdit may replace the incoming value by ref before
            /// it is stored, and AfterEdit runs once it is stored. Null hooks are skipped.
            /// </summary>
            internal static RowDelegate<ZmianyIWniosekRow, dorbenor.timetracking.Interface.IWniosekBase> WniosekBeforeEdit;
            internal static RowDelegate<ZmianyIWniosekRow> WniosekAfterEdit;
            internal static RowDelegate<ZmianyIWniosekRow, Soneta.Kadry.Pracownik> ZmieniajacyBeforeEdit;
            internal static RowDelegate<ZmianyIWniosekRow> ZmieniajacyAfterEdit;
            internal static RowDelegate<ZmianyIWniosekRow, string> ZmieniajacyOpisBeforeEdit;
            internal static RowDelegate<ZmianyIWniosekRow> ZmieniajacyOpisAfterEdit;
            internal static RowDelegate<ZmianyIWniosekRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static RowDelegate<ZmianyIWniosekRow> StatusWnioskuAfterEdit;
            internal static RowDelegate<ZmianyIWniosekRow, Date> DataZmianyBeforeEdit;
            internal static RowDelegate<ZmianyIWniosekRow> DataZmianyAfterEdit;
            internal static RowDelegate<ZmianyIWniosekRow, Time> CzasZmianyBeforeEdit;
            internal static RowDelegate<ZmianyIWniosekRow> CzasZmianyAfterEdit;
            internal static RowDelegate<ZmianyIWniosekRow> OnLoaded;
            internal static RowDelegate<ZmianyIWniosekRow> OnAdded;
            internal static RowDelegate<ZmianyIWniosekRow> OnEditing;
            internal static RowDelegate<ZmianyIWniosekRow> OnDeleting;
            internal static RowDelegate<ZmianyIWniosekRow> OnDeleted;
            internal static RowDelegate<ZmianyIWniosekRow> OnRepacked;
            /// <summary>
            /// Rights and read-only hooks receive the computed value by ref; the overrides that
            /// call them are sealed or do no other work, so these hooks are the only way to adjust
            /// the results.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmianyIWniosekRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<ZmianyIWniosekRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<ZmianyIWniosekRow> OnCalcReadOnly;
        }

        [Caption("Zmiana wniosku")]
        public abstract partial class ZmianyIWniosekRow : GuidedRow
        {
            /// <summary>
            /// Filled through AssignRecord; getters call GetRecord first while it is null.
            /// </summary>
            private ZmianyIWniosekRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (ZmianyIWniosekRecord)rec;
            }

            private void initializer()
            {
            }

            protected ZmianyIWniosekRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("Wniosek")]
            public dorbenor.timetracking.Interface.IWniosekBase Wniosek
            {
                // Loads the record on demand, then resolves the stored reference and casts it to
                // IWniosekBase.
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Interface.IWniosekBase)GetRowReference(ref record.Wniosek);
                }
                set
                {
                    // The hook sees the IWniosekBase value before the cast to IRow, so it may swap
                    // in a different request or null.
                    ZmianyIWniosekSchema.WniosekBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // The value must also be an IRow; an implementation that is not one throws
                    // InvalidCastException here, after GetEdit has already run. Null passes
                    // through the cast.
                    record.Wniosek = (IRow)value;
                    // WgWniosekKey indexes rows by this column, so an attached row must resync
                    // that key after the change or lookups by the old request would still return
                    // it. Detached rows are skipped because State is Detached.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoZmianyIWniosekWgWniosek);
                    }
                    ZmianyIWniosekSchema.WniosekAfterEdit?.Invoke(this);
                }
            }

            [Caption("Zmieniajacy")]
            public Soneta.Kadry.Pracownik Zmieniajacy
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Zmieniajacy);
                }
                set
                {
                    // There is no resync here because no key in this table uses Zmieniajacy.
                    ZmianyIWniosekSchema.ZmieniajacyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Zmieniajacy = value;
                    ZmianyIWniosekSchema.ZmieniajacyAfterEdit?.Invoke(this);
                }
            }

            [Caption("ZmieniajacyOpis")]
            [MaxLength(200)]
            public string ZmieniajacyOpis
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.ZmieniajacyOpis;
                }
                set
                {
                    // The hook runs before trimming and the length check, so whatever it returns
                    // is still normalized and validated.
                    ZmianyIWniosekSchema.ZmieniajacyOpisBeforeEdit?.Invoke(this, ref value);
                    // Trailing whitespace is dropped and null becomes an empty string, so the
                    // stored description is never null.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit is checked after trimming: 200 characters plus trailing spaces are
                    // accepted, 201 throw. The throw happens before GetEdit, so the record stays
                    // untouched.
                    if (value.Length > 200)
                        throw new ValueToLongException(this, nameof(ZmieniajacyOpis), 200);
                    GetEdit(record == null);
                    record.ZmieniajacyOpis = value;
                    ZmianyIWniosekSchema.ZmieniajacyOpisAfterEdit?.Invoke(this);
                }
            }

            [Caption("StatusWniosku")]
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.StatusWniosku;
                }
                set
                {
                    ZmianyIWniosekSchema.StatusWnioskuBeforeEdit?.Invoke(this, ref value);
                    // Any StatusWniosku value is accepted; no transition between statuses is
                    // checked here.
                    GetEdit(record == null);
                    record.StatusWniosku = value;
                    ZmianyIWniosekSchema.StatusWnioskuAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Date and time of the change are kept in two separate columns with no cross-check;
            /// each setter stores its part independently.
            /// </summary>
            [Caption("DataZmiany")]
            public Date DataZmiany
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DataZmiany;
                }
                set
                {
                    ZmianyIWniosekSchema.DataZmianyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.DataZmiany = value;
                    ZmianyIWniosekSchema.DataZmianyAfterEdit?.Invoke(this);
                }
            }

            [Caption("CzasZmiany")]
            public Time CzasZmiany
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.CzasZmiany;
                }
                set
                {
                    ZmianyIWniosekSchema.CzasZmianyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.CzasZmiany = value;
                    ZmianyIWniosekSchema.CzasZmianyAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.ZmianyIWnioski Table
            {
                get { return (dorbenor.timetracking.Core.ZmianyIWnioski)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.ZmianyIWnioskiTableInfo; }
            }

            /// <summary>
            /// Rights come from the base calculation and then OnCalcObjectRight; the method is
            /// sealed, so the hook is the only override point.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                ZmianyIWniosekSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                ZmianyIWniosekSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Defaults to false and skips the base, so only an OnCalcReadOnly handler can make the
            /// row read-only.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                ZmianyIWniosekSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Base handlers run before the hooks in each lifecycle override, so handlers see the
            /// framework's completed step.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                ZmianyIWniosekSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                ZmianyIWniosekSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                ZmianyIWniosekSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                ZmianyIWniosekSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                ZmianyIWniosekSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                ZmianyIWniosekSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class ZmianyIWniosekTable : GuidedTable
        {
            /// <summary>
            /// Returns this session's instance of the WgWniosek key from Session.Keys, cast to
            /// WgWniosekKey.
            /// </summary>
            public ZmianyIWniosekTable.WgWniosekKey WgWniosek
            {
                get { return (ZmianyIWniosekTable.WgWniosekKey)Session.Keys[keyInfoZmianyIWniosekWgWniosek]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            /// <summary>
            /// Typed LINQ query over all change entries.
            /// </summary>
            public IQueryable<dorbenor.timetracking.Core.ZmianyIWniosek> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.ZmianyIWniosek>();
            }

            /// <summary>
            /// ID, ID-array and Guid lookups reuse the base indexers and cast to ZmianyIWniosek.
            /// </summary>
            public new dorbenor.timetracking.Core.ZmianyIWniosek this[int id]
            {
                get { return (dorbenor.timetracking.Core.ZmianyIWniosek)base[id]; }
            }

            public new dorbenor.timetracking.Core.ZmianyIWniosek[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.ZmianyIWniosek[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.ZmianyIWniosek this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.ZmianyIWniosek)base[guid]; }
            }

            /// <summary>
            /// Each loaded or added row is the concrete ZmianyIWniosek class.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.ZmianyIWniosek();
            }

            /// <summary>
            /// Each name is preceded by the divider, giving for example
            /// ",Guid,Wniosek,Zmieniajacy,…" with ","; the attribute keeps these column names out
            /// of translation.
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Wniosek");
                names.Append(divider);
                names.Append("Zmieniajacy");
                names.Append(divider);
                names.Append("ZmieniajacyOpis");
                names.Append(divider);
                names.Append("StatusWniosku");
                names.Append(divider);
                names.Append("DataZmiany");
                names.Append(divider);
                names.Append("CzasZmiany");
            }

            /// <summary>
            /// Index over change entries ordered by request and then by row ID, used to list all
            /// changes of one request.
            /// </summary>
            public class WgWniosekKey : Key<dorbenor.timetracking.Core.ZmianyIWniosek>
            {
                internal WgWniosekKey(Table table) : base(table) { }

                /// <summary>
                /// The key value is (Wniosek, ID). The ID keeps entries unique and ordered among
                /// rows of the same request; for example, changes with IDs 7 and 3 on one request
                /// sort as 3, 7.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianyIWniosekRecord)rec).Wniosek, row.ID };
                }

                /// <summary>
                /// Builds a new SubTable on each access, restricted to entries whose first key part
                /// equals the given request; a request with no changes yields an empty subtable.
                /// </summary>
                public SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> this[dorbenor.timetracking.Interface.IWniosekBase wniosek]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>(this, (object)wniosek); }
                }
            }
        }
    }
}
