// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table DefWnioskiKal.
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
        /// Stored form of one link row: its Guid plus two row references, one to the owning
        /// DefWniosku and one to a calendar. MemberwiseClone makes a shallow copy, so the clone
        /// holds the same IRow references as the original.
        /// </summary>
        public sealed class DefWnioskuKalendarzRecord : GuidedRecord
        {
            [Required]
            [ParentTable("DefWniosku")]
            public IRow DefWniosku;
            [Required]
            [ParentTable("KalendarzBase")]
            public IRow Kalendarz;

            public override Record Clone()
            {
                var rec = (DefWnioskuKalendarzRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads Guid, DefWniosku and Kalendarz in that order, the same three columns in the
            /// same order that PrepareNames lists.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                // The parent reference is read by table info, while the calendar reference on the
                // next line is read by the table name "Kalendarze".
                DefWniosku = creator.Read_Row(DefWnioskiTableInfo);
                Kalendarz = creator.Read_Row("Kalendarze");
            }
        }

        public static partial class DefWnioskuKalendarzSchema
        {
            /// <summary>
            /// Static hooks that other code in the assembly may assign. Each call site uses
            /// ?.Invoke, so a hook that is left null has no effect. The ref-based hooks can change
            /// the value or result they are passed.
            /// </summary>
            internal static RowDelegate<DefWnioskuKalendarzRow, Soneta.Kalend.KalendarzBase> KalendarzBeforeEdit;
            internal static RowDelegate<DefWnioskuKalendarzRow> KalendarzAfterEdit;
            internal static RowDelegate<DefWnioskuKalendarzRow> OnLoaded;
            internal static RowDelegate<DefWnioskuKalendarzRow> OnAdded;
            internal static RowDelegate<DefWnioskuKalendarzRow> OnEditing;
            internal static RowDelegate<DefWnioskuKalendarzRow> OnDeleting;
            internal static RowDelegate<DefWnioskuKalendarzRow> OnDeleted;
            internal static RowDelegate<DefWnioskuKalendarzRow> OnRepacked;
            internal static RowAccessRightsDelegate<DefWnioskuKalendarzRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefWnioskuKalendarzRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DefWnioskuKalendarzRow> OnCalcReadOnly;
        }

        [Caption("Kalendarz definicji wniosku")]
        public abstract partial class DefWnioskuKalendarzRow : GuidedRow
        {
            /// <summary>
            /// Cached record, set through AssignRecord; the property getters call GetRecord first
            /// when it is still null.
            /// </summary>
            private DefWnioskuKalendarzRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (DefWnioskuKalendarzRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// Constructor reached through CreateRow; the creator argument is not used here and the
            /// base gets false.
            /// </summary>
            protected DefWnioskuKalendarzRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Constructor for a new row: the null check runs before GetRecord, so a null parent
            /// throws before any record is obtained. DefWniosku has no setter, so this is the only
            /// place in this code that assigns the parent.
            /// </summary>
            protected DefWnioskuKalendarzRow([Required] dorbenor.timetracking.Core.DefWniosku defwniosku) : base(true)
            {
                if (defwniosku == null)
                    throw new RequiredException(this, nameof(DefWniosku));
                initializer();
                GetRecord();
                record.DefWniosku = defwniosku;
            }

            /// <summary>
            /// The parent definition serves as this row's primary row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return DefWniosku; }
            }

            [Caption("DefWniosku")]
            [Required]
            public dorbenor.timetracking.Core.DefWniosku DefWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Resolves the stored IRow through GetRowReference, passing the record field
                    // by ref, and casts it to DefWniosku.
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.DefWniosku);
                }
            }

            [Caption("Kalendarz")]
            [Required]
            public Soneta.Kalend.KalendarzBase Kalendarz
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kalend.KalendarzBase)GetRowReference(ref record.Kalendarz);
                }
                set
                {
                    // The before-edit hook runs first and may replace value through ref, so the
                    // null check below tests the hook's result. GetEdit is called before that
                    // check, so a null value throws only after the edit has begun. The after-edit
                    // hook runs only when the assignment succeeds.
                    DefWnioskuKalendarzSchema.KalendarzBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    if (value == null)
                        throw new RequiredException(this, nameof(Kalendarz));
                    record.Kalendarz = value;
                    DefWnioskuKalendarzSchema.KalendarzAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.DefWnioskiKal Table
            {
                get { return (dorbenor.timetracking.Model.DefWnioskiKal)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.DefWnioskiKalTableInfo; }
            }

            /// <summary>
            /// Starts from CalcObjectRight and then lets the OnCalcObjectRight hook adjust the
            /// rights through ref.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                DefWnioskuKalendarzSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Same pattern as GetObjectRight, for the rights derived from parent rows.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                DefWnioskuKalendarzSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Starts from false and does not call the base, so with no OnCalcReadOnly hook the row
            /// is never read-only by this method.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                DefWnioskuKalendarzSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Verifier that fails while Kalendarz is null. A row made through the parent-only
            /// constructor has no calendar until the setter runs, so this check reports the gap if
            /// it is never filled.
            /// </summary>
            class KalendarzRequiredVerifier : RequiredVerifier
            {
                internal KalendarzRequiredVerifier(IRow row) : base(row, "Kalendarz") { }

                protected override bool IsValid()
                {
                    return ((DefWnioskuKalendarzRow)Row).Kalendarz != null;
                }
            }

            /// <summary>
            /// Base handling runs first, then the Kalendarz verifier is registered with the
            /// session, then the hook runs. OnLoaded registers no verifier, so rows created through
            /// CreateRow are not given this check.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new KalendarzRequiredVerifier(this));
                DefWnioskuKalendarzSchema.OnAdded?.Invoke(this);
            }

            /// <summary>
            /// This and the following lifecycle overrides all call the base method first and only
            /// then invoke the matching schema hook.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                DefWnioskuKalendarzSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DefWnioskuKalendarzSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DefWnioskuKalendarzSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DefWnioskuKalendarzSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DefWnioskuKalendarzSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DefWnioskuKalendarzTable : GuidedTable
        {
            /// <summary>
            /// Looks up the session's key instance by its key info and casts it to WgDefWnioskuKey.
            /// </summary>
            public DefWnioskuKalendarzTable.WgDefWnioskuKey WgDefWniosku
            {
                get { return (DefWnioskuKalendarzTable.WgDefWnioskuKey)Session.Keys[keyInfoDefWnioskuKalendarzWgDefWniosku]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            /// <summary>
            /// Typed query over the rows of this table.
            /// </summary>
            public IQueryable<dorbenor.timetracking.Core.DefWnioskuKalendarz> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.DefWnioskuKalendarz>();
            }

            /// <summary>
            /// The indexers below pass the ID, ID array or Guid to the base lookup and cast the
            /// result to DefWnioskuKalendarz.
            /// </summary>
            public new dorbenor.timetracking.Core.DefWnioskuKalendarz this[int id]
            {
                get { return (dorbenor.timetracking.Core.DefWnioskuKalendarz)base[id]; }
            }

            public new dorbenor.timetracking.Core.DefWnioskuKalendarz[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.DefWnioskuKalendarz[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.DefWnioskuKalendarz this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.DefWnioskuKalendarz)base[guid]; }
            }

            /// <summary>
            /// Creates a row through the constructor that takes a RowCreator, which does not set
            /// the parent.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.DefWnioskuKalendarz(creator);
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("DefWniosku");
                names.Append(divider);
                names.Append("Kalendarz");
            }

            public class WgDefWnioskuKey : Key<dorbenor.timetracking.Core.DefWnioskuKalendarz>
            {
                internal WgDefWnioskuKey(Table table) : base(table) { }

                /// <summary>
                /// Key data is the parent reference followed by the row ID, so two links to the
                /// same DefWniosku still have different key data.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((DefWnioskuKalendarzRecord)rec).DefWniosku, row.ID };
                }

                /// <summary>
                /// Each access builds a new SubTable from this key with the given DefWniosku as its
                /// value.
                /// </summary>
                public SubTable<dorbenor.timetracking.Core.DefWnioskuKalendarz> this[dorbenor.timetracking.Core.DefWniosku defwniosku]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.DefWnioskuKalendarz>(this, (object)defwniosku); }
                }
            }
        }
    }
}
