// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table PracownicyExt.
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
        /// Holds the raw column values of one PracownikExt row. The row class reads and writes
        /// these fields, and the WgHost key reads Host directly from the record.
        /// </summary>
        public sealed class PracownikExtRecord : GuidedRecord
        {
            /// <summary>
            /// Required reference to a Pracownik row. It is the only value in the WgHost key, so
            /// any change to it needs a key resync.
            /// </summary>
            [Required]
            [ParentTable("Pracownik")]
            public IRow Host;
            /// <summary>
            /// Optional second reference to a Pracownik row. No key is built on it, so its setter
            /// does not resync a key.
            /// </summary>
            [ParentTable("Pracownik")]
            public IRow HRBP;
            [ParentTable("Dzial")]
            public IRow Dzial;

            /// <summary>
            /// MemberwiseClone makes a shallow copy. The clone shares the same IRow references as
            /// the original record; the referenced rows themselves are not copied.
            /// </summary>
            public override Record Clone()
            {
                var rec = (PracownikExtRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads the columns in the same order that PrepareNames lists them: Guid, Host, HRBP,
            /// Dzial. Both Pracownik references are read by the table name "Pracownicy", while
            /// Dzial is read through the module's DzialyTableInfo.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Host = creator.Read_Row("Pracownicy");
                HRBP = creator.Read_Row("Pracownicy");
                Dzial = creator.Read_Row(DzialyTableInfo);
            }
        }

        public static partial class PracownikExtSchema
        {
            /// <summary>
            /// Static hook slots shared by every PracownikExt row. A BeforeEdit hook receives the
            /// incoming value by ref and can replace it. AfterEdit and lifecycle hooks run after
            /// the change. An empty slot is skipped by the ?. call.
            /// </summary>
            internal static RowDelegate<PracownikExtRow, Soneta.Kadry.Pracownik> HostBeforeEdit;
            internal static RowDelegate<PracownikExtRow> HostAfterEdit;
            internal static RowDelegate<PracownikExtRow, Soneta.Kadry.Pracownik> HRBPBeforeEdit;
            internal static RowDelegate<PracownikExtRow> HRBPAfterEdit;
            internal static RowDelegate<PracownikExtRow, dorbenor.timetracking.Model.Dzial> DzialBeforeEdit;
            internal static RowDelegate<PracownikExtRow> DzialAfterEdit;
            internal static RowDelegate<PracownikExtRow> OnLoaded;
            internal static RowDelegate<PracownikExtRow> OnAdded;
            internal static RowDelegate<PracownikExtRow> OnEditing;
            internal static RowDelegate<PracownikExtRow> OnDeleting;
            internal static RowDelegate<PracownikExtRow> OnDeleted;
            internal static RowDelegate<PracownikExtRow> OnRepacked;
            /// <summary>
            /// The rights hooks receive the rights computed by the base class by ref and can change
            /// them before they are returned.
            /// </summary>
            internal static RowAccessRightsDelegate<PracownikExtRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PracownikExtRow> OnCalcParentsObjectRight;
            /// <summary>
            /// The read-only hook starts from false. With no hook registered, CalcReadOnly returns
            /// false.
            /// </summary>
            internal static RowReadOnlyDelegate<PracownikExtRow> OnCalcReadOnly;
        }

        [Caption("Dane dodatkowe pracownika")]
        public abstract partial class PracownikExtRow : GuidedRow
        {
            /// <summary>
            /// Typed view of the row's record, assigned in AssignRecord. Every getter calls
            /// GetRecord first while this is still null.
            /// </summary>
            private PracownikExtRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (PracownikExtRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// The only constructor. PracownikExtTable.CreateRow reaches it through the
            /// PracownikExt class that it instantiates.
            /// </summary>
            protected PracownikExtRow() : base(true)
            {
                initializer();
            }

            /// <summary>
            /// Returns null, so this row reports no primary row even though Host is required.
            /// Compare PracownikZaklad, which returns its DzialPracownik.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("Host")]
            [Required]
            public Soneta.Kadry.Pracownik Host
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // GetRowReference receives the stored field by ref, and its result is cast to
                    // Pracownik.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Host);
                }
                set
                {
                    // The hook runs before the null check, so a hook can replace a null with a
                    // worker. If the value is still null afterwards, RequiredException is thrown
                    // before record.Host is assigned.
                    PracownikExtSchema.HostBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    if (value == null)
                        throw new RequiredException(this, nameof(Host));
                    record.Host = value;
                    // Host feeds the WgHost key, so an attached row resyncs that key after the
                    // assignment. A detached row skips the resync.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoPracownikExtWgHost);
                    }
                    // Runs after ResyncSet, so the AfterEdit hook sees the row after the WgHost
                    // resync.
                    PracownikExtSchema.HostAfterEdit?.Invoke(this);
                }
            }

            [Caption("HRBP")]
            public Soneta.Kadry.Pracownik HRBP
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.HRBP);
                }
                set
                {
                    // HRBP may be null: there is no required check. Because no key uses it, there
                    // is no resync either.
                    PracownikExtSchema.HRBPBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.HRBP = value;
                    PracownikExtSchema.HRBPAfterEdit?.Invoke(this);
                }
            }

            [Caption("Dzial")]
            public dorbenor.timetracking.Model.Dzial Dzial
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Model.Dzial)GetRowReference(ref record.Dzial);
                }
                set
                {
                    PracownikExtSchema.DzialBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Dzial = value;
                    PracownikExtSchema.DzialAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.PracownicyExt Table
            {
                // Narrows the base Table to the typed PracownicyExt collection; the cast fails if
                // the row belongs to another table type.
                get { return (dorbenor.timetracking.Core.PracownicyExt)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                // Reaches the module through Table, so the cast in the Table property runs first.
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.PracownicyExtTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // Base rights are computed first, then the hook may adjust them. The method is
                // sealed, so subclasses cannot override it; the OnCalcObjectRight hook is the
                // adjustment point.
                AccessRights rights = CalcObjectRight();
                PracownikExtSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                PracownikExtSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                PracownikExtSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Session verifier for Host, registered in OnAdded. Because the setter rejects null,
            /// it can fail only for a row whose Host was never assigned.
            /// </summary>
            class HostRequiredVerifier : RequiredVerifier
            {
                internal HostRequiredVerifier(IRow row) : base(row, "Host") { }

                protected override bool IsValid()
                {
                    return ((PracownikExtRow)Row).Host != null;
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // Only rows passing through OnAdded get this verifier. OnLoaded registers none.
                Session.Verifiers.Add(new HostRequiredVerifier(this));
                PracownikExtSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                PracownikExtSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                PracownikExtSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                PracownikExtSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                PracownikExtSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                PracownikExtSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class PracownikExtTable : GuidedTable
        {
            public PracownikExtTable.WgHostKey WgHost
            {
                // WgHost covers Host alone, with no row ID appended. It is fetched from the
                // session by its key info.
                get { return (PracownikExtTable.WgHostKey)Session.Keys[keyInfoPracownikExtWgHost]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.PracownikExt> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.PracownikExt>();
            }

            public new dorbenor.timetracking.Core.PracownikExt this[int id]
            {
                get { return (dorbenor.timetracking.Core.PracownikExt)base[id]; }
            }

            public new dorbenor.timetracking.Core.PracownikExt[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.PracownikExt[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.PracownikExt this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.PracownikExt)base[guid]; }
            }

            /// <summary>
            /// Every row this table creates is a new PracownikExt. The creator argument is not
            /// passed on.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.PracownikExt();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Host");
                names.Append(divider);
                names.Append("HRBP");
                names.Append(divider);
                names.Append("Dzial");
            }

            public class WgHostKey : Key<dorbenor.timetracking.Core.PracownikExt>
            {
                internal WgHostKey(Table table) : base(table) { }

                /// <summary>
                /// The key value is Host alone, so the indexer below looks up one row with Find
                /// instead of building a SubTable.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((PracownikExtRecord)rec).Host };
                }

                public dorbenor.timetracking.Core.PracownikExt this[Soneta.Kadry.Pracownik host]
                {
                    // Find searches on the given Pracownik reference, and its result is cast to
                    // PracownikExt.
                    get { return (dorbenor.timetracking.Core.PracownikExt)Find(host); }
                }
            }
        }
    }
}
