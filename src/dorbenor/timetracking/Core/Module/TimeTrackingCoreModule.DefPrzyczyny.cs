// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table DefPrzyczyn.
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
        /// Stored columns of a row under a DefWniosku: the required owner reference and a name of
        /// at most 80 characters.
        /// </summary>
        public sealed class DefPrzyczynyRecord : GuidedRecord
        {
            [Required]
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            [MaxLength(80)]
            public string Nazwa = "";

            /// <summary>
            /// MemberwiseClone alone makes the copy; the copy shares the owner reference and the
            /// Nazwa string with this record.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DefPrzyczynyRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads Guid, Definicja and Nazwa in the same order that PrepareNames lists them.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Definicja = creator.Read_Row(DefWnioskiTableInfo);
                Nazwa = creator.Read_string();
            }
        }

        public static partial class DefPrzyczynySchema
        {
            /// <summary>
            /// Only Nazwa has edit hooks, because it is the only column with a setter. All hooks
            /// are static and shared by every row.
            /// </summary>
            internal static RowDelegate<DefPrzyczynyRow, string> NazwaBeforeEdit;
            internal static RowDelegate<DefPrzyczynyRow> NazwaAfterEdit;
            internal static RowDelegate<DefPrzyczynyRow> OnLoaded;
            internal static RowDelegate<DefPrzyczynyRow> OnAdded;
            internal static RowDelegate<DefPrzyczynyRow> OnEditing;
            internal static RowDelegate<DefPrzyczynyRow> OnDeleting;
            internal static RowDelegate<DefPrzyczynyRow> OnDeleted;
            internal static RowDelegate<DefPrzyczynyRow> OnRepacked;
            internal static RowAccessRightsDelegate<DefPrzyczynyRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefPrzyczynyRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DefPrzyczynyRow> OnCalcReadOnly;
        }

        [Caption("Przyczyna wniosku")]
        public abstract partial class DefPrzyczynyRow : GuidedRow
        {
            /// <summary>
            /// Assigned in AssignRecord; getters call GetRecord while it is still null.
            /// </summary>
            private DefPrzyczynyRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (DefPrzyczynyRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// Constructor for rows the table creates in CreateRow; record stays null here.
            /// </summary>
            protected DefPrzyczynyRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Builds a new row under a definition. A null definition throws RequiredException;
            /// otherwise the record is fetched and the reference stored in it with no hooks run.
            /// </summary>
            protected DefPrzyczynyRow([Required] dorbenor.timetracking.Core.DefWniosku definicja) : base(true)
            {
                if (definicja == null)
                    throw new RequiredException(this, nameof(Definicja));
                initializer();
                GetRecord();
                record.Definicja = definicja;
            }

            /// <summary>
            /// The owning definition is reported as the primary row.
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
                    // The stored IRow is passed by ref to GetRowReference, and the result is cast
                    // to DefWniosku.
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
                    // The hook may replace the value, even with null, which the next step turns
                    // into "".
                    DefPrzyczynySchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    // Only the end is trimmed, so leading spaces stay: "  Abc " is stored as "
                    // Abc".
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit applies to the trimmed text and throws before GetEdit, so a
                    // rejected name leaves the stored Nazwa as it was and skips NazwaAfterEdit.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Nazwa), 80);
                    GetEdit(record == null);
                    record.Nazwa = value;
                    DefPrzyczynySchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.DefPrzyczyn Table
            {
                get { return (dorbenor.timetracking.Core.DefPrzyczyn)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.DefPrzyczynTableInfo; }
            }

            /// <summary>
            /// Computed rights pass through OnCalcObjectRight by ref. The method is sealed, so
            /// subclasses cannot get past the hook.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                DefPrzyczynySchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Same pattern for the parents' rights, starting from CalcParentsObjectRight.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                DefPrzyczynySchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// False by default; only an OnCalcReadOnly hook can turn it to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                DefPrzyczynySchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Base first, then the hook, in this and each lifecycle override below.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                DefPrzyczynySchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DefPrzyczynySchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DefPrzyczynySchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DefPrzyczynySchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DefPrzyczynySchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DefPrzyczynySchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DefPrzyczynyTable : GuidedTable
        {
            /// <summary>
            /// The key is taken from the session's keys by keyInfoDefPrzyczynyWgDefinicja.
            /// </summary>
            public DefPrzyczynyTable.WgDefinicjaKey WgDefinicja
            {
                get { return (DefPrzyczynyTable.WgDefinicjaKey)Session.Keys[keyInfoDefPrzyczynyWgDefinicja]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.DefPrzyczyny> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.DefPrzyczyny>();
            }

            public new dorbenor.timetracking.Core.DefPrzyczyny this[int id]
            {
                get { return (dorbenor.timetracking.Core.DefPrzyczyny)base[id]; }
            }

            public new dorbenor.timetracking.Core.DefPrzyczyny[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.DefPrzyczyny[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.DefPrzyczyny this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.DefPrzyczyny)base[guid]; }
            }

            /// <summary>
            /// Creates the concrete DefPrzyczyny through its RowCreator constructor.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.DefPrzyczyny(creator);
            }

            /// <summary>
            /// With divider ";" this appends ";Guid;Definicja;Nazwa", in the same order Load reads
            /// the values.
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
            }

            public class WgDefinicjaKey : Key<dorbenor.timetracking.Core.DefPrzyczyny>
            {
                internal WgDefinicjaKey(Table table) : base(table) { }

                /// <summary>
                /// The key value pairs the stored Definicja with the row ID, owner first; the ID
                /// distinguishes entries that have the same owner.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((DefPrzyczynyRecord)rec).Definicja, row.ID };
                }

                /// <summary>
                /// Builds a new SubTable from this key and the given definition on every call.
                /// </summary>
                public SubTable<dorbenor.timetracking.Core.DefPrzyczyny> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.DefPrzyczyny>(this, (object)definicja); }
                }
            }
        }
    }
}
