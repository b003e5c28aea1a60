// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table DefObiegowElems.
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
        /// Stored columns of one element row: the required owning DefWniosku, a name of at most 80
        /// characters, a blocked flag and a kind.
        /// </summary>
        public sealed class DefObiegowkaElemRecord : GuidedRecord
        {
            /// <summary>
            /// Required owner. Only the row constructor sets it, since the row has no setter for
            /// Definicja.
            /// </summary>
            [Required]
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            /// <summary>
            /// Starts as "", the same value the Nazwa setter stores for null.
            /// </summary>
            [MaxLength(80)]
            public string Nazwa = "";
            public bool Zablokowany;
            public dorbenor.timetracking.Core.RodzajElementuObiegowka Rodzaj;

            /// <summary>
            /// MemberwiseClone alone makes the copy; no field gets separate treatment, so the copy
            /// shares the owner reference with this record.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DefObiegowkaElemRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads Guid, Definicja, Nazwa, Zablokowany and Rodzaj in that sequence, the same
            /// order in which PrepareNames writes the names. Rodzaj arrives as an int and is cast.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Definicja = creator.Read_Row(DefWnioskiTableInfo);
                Nazwa = creator.Read_string();
                Zablokowany = creator.Read_boolean();
                Rodzaj = (dorbenor.timetracking.Core.RodzajElementuObiegowka)creator.Read_int();
            }
        }

        public static partial class DefObiegowkaElemSchema
        {
            /// <summary>
            /// Static hooks: one before/after pair for each column with a setter, plus lifecycle,
            /// rights and read-only hooks. Definicja has no edit pair, matching its lack of a
            /// setter.
            /// </summary>
            internal static RowDelegate<DefObiegowkaElemRow, string> NazwaBeforeEdit;
            internal static RowDelegate<DefObiegowkaElemRow> NazwaAfterEdit;
            internal static RowDelegate<DefObiegowkaElemRow, bool> ZablokowanyBeforeEdit;
            internal static RowDelegate<DefObiegowkaElemRow> ZablokowanyAfterEdit;
            internal static RowDelegate<DefObiegowkaElemRow, dorbenor.timetracking.Core.RodzajElementuObiegowka> RodzajBeforeEdit;
            internal static RowDelegate<DefObiegowkaElemRow> RodzajAfterEdit;
            internal static RowDelegate<DefObiegowkaElemRow> OnLoaded;
            internal static RowDelegate<DefObiegowkaElemRow> OnAdded;
            internal static RowDelegate<DefObiegowkaElemRow> OnEditing;
            internal static RowDelegate<DefObiegowkaElemRow> OnDeleting;
            internal static RowDelegate<DefObiegowkaElemRow> OnDeleted;
            internal static RowDelegate<DefObiegowkaElemRow> OnRepacked;
            internal static RowAccessRightsDelegate<DefObiegowkaElemRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefObiegowkaElemRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DefObiegowkaElemRow> OnCalcReadOnly;
        }

        [Caption("Element definicji obiegówki")]
        public abstract partial class DefObiegowkaElemRow : GuidedRow
        {
            /// <summary>
            /// Filled through AssignRecord; getters call GetRecord while it is null.
            /// </summary>
            private DefObiegowkaElemRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (DefObiegowkaElemRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// Path used by the table's CreateRow. The record stays unset until a member first
            /// needs it.
            /// </summary>
            protected DefObiegowkaElemRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// A null definition throws RequiredException first. Otherwise the record is fetched
            /// and the owner stored in it directly, without hooks.
            /// </summary>
            protected DefObiegowkaElemRow([Required] dorbenor.timetracking.Core.DefWniosku definicja) : base(true)
            {
                if (definicja == null)
                    throw new RequiredException(this, nameof(Definicja));
                initializer();
                GetRecord();
                record.Definicja = definicja;
            }

            /// <summary>
            /// The owning DefWniosku is reported as the primary row.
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
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.Definicja);
                }
            }

            [Caption("Nazwa")]
            [MaxLength(80)]
            public string Nazwa
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    // The hook runs on the raw value, before null becomes "" and trailing
                    // whitespace is trimmed.
                    DefObiegowkaElemSchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // Checked after trimming. 81 characters ending in one space are stored as 80,
                    // while 81 characters with no trailing whitespace throw before GetEdit, so the
                    // record keeps its old Nazwa.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Nazwa), 80);
                    GetEdit(record == null);
                    record.Nazwa = value;
                    DefObiegowkaElemSchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Zablokowany")]
            public bool Zablokowany
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Zablokowany;
                }
                set
                {
                    DefObiegowkaElemSchema.ZablokowanyBeforeEdit?.Invoke(this, ref value);
                    // The record is written right after GetEdit, so it is expected to be assigned
                    // by then.
                    GetEdit(record == null);
                    record.Zablokowany = value;
                    DefObiegowkaElemSchema.ZablokowanyAfterEdit?.Invoke(this);
                }
            }

            [Caption("Rodzaj")]
            public dorbenor.timetracking.Core.RodzajElementuObiegowka Rodzaj
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Rodzaj;
                }
                set
                {
                    // Rodzaj is stored exactly as the hook left it; there is no check here.
                    DefObiegowkaElemSchema.RodzajBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Rodzaj = value;
                    DefObiegowkaElemSchema.RodzajAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Hides the base Table with the concrete DefObiegowElems type; Module below is read
            /// through it.
            /// </summary>
            [Browsable(false)]
            public new dorbenor.timetracking.Core.DefObiegowElems Table
            {
                get { return (dorbenor.timetracking.Core.DefObiegowElems)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.DefObiegowElemsTableInfo; }
            }

            /// <summary>
            /// Rights start from CalcObjectRight and pass through the optional hook by ref. The
            /// method is sealed, so the hook is the only way to change them.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                DefObiegowkaElemSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                DefObiegowkaElemSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Returns false unless an OnCalcReadOnly hook sets the flag.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                DefObiegowkaElemSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Every lifecycle override calls base before its hook.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                DefObiegowkaElemSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DefObiegowkaElemSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DefObiegowkaElemSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DefObiegowkaElemSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DefObiegowkaElemSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DefObiegowkaElemSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DefObiegowkaElemTable : GuidedTable
        {
            /// <summary>
            /// The key is looked up in the session's keys by keyInfoDefObiegowkaElemWgDefinicja and
            /// cast to WgDefinicjaKey.
            /// </summary>
            public DefObiegowkaElemTable.WgDefinicjaKey WgDefinicja
            {
                get { return (DefObiegowkaElemTable.WgDefinicjaKey)Session.Keys[keyInfoDefObiegowkaElemWgDefinicja]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.DefObiegowkaElem> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.DefObiegowkaElem>();
            }

            public new dorbenor.timetracking.Core.DefObiegowkaElem this[int id]
            {
                get { return (dorbenor.timetracking.Core.DefObiegowkaElem)base[id]; }
            }

            public new dorbenor.timetracking.Core.DefObiegowkaElem[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.DefObiegowkaElem[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.DefObiegowkaElem this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.DefObiegowkaElem)base[guid]; }
            }

            /// <summary>
            /// Rows made by the table go through the RowCreator constructor of the concrete
            /// DefObiegowkaElem.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.DefObiegowkaElem(creator);
            }

            /// <summary>
            /// Appends the divider and then a name for each column. With "|" the output is
            /// "|Guid|Definicja|Nazwa|Zablokowany|Rodzaj".
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Nazwa");
                names.Append(divider);
                names.Append("Zablokowany");
                names.Append(divider);
                names.Append("Rodzaj");
            }

            public class WgDefinicjaKey : Key<dorbenor.timetracking.Core.DefObiegowkaElem>
            {
                internal WgDefinicjaKey(Table table) : base(table) { }

                /// <summary>
                /// The key value is the stored Definicja followed by the row ID; the ID separates
                /// elements under the same definition.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((DefObiegowkaElemRecord)rec).Definicja, row.ID };
                }

                /// <summary>
                /// Builds a new SubTable from this key and the given definition on every call.
                /// </summary>
                public SubTable<dorbenor.timetracking.Core.DefObiegowkaElem> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.DefObiegowkaElem>(this, (object)definicja); }
                }
            }
        }
    }
}
