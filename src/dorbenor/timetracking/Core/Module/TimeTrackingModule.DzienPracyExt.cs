// Generated-style code of the add-on's module dorbenor.timetracking.Model.TimeTrackingModule: table DniPracyExt.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        public static readonly TableInfo DniPracyExtTableInfo;
        private static KeyInfo keyInfoDzienPracyExtWgHost;
        private static KeyInfo keyInfoDzienPracyExtWgPracownik;

        /// <summary>
        /// Returns the session's table instance registered under DniPracyExtTableInfo, cast to the
        /// concrete DniPracyExt type.
        /// </summary>
        public dorbenor.timetracking.Model.DniPracyExt DniPracyExt
        {
            get { return (dorbenor.timetracking.Model.DniPracyExt)Session.Tables[DniPracyExtTableInfo]; }
        }

        /// <summary>
        /// Holds the raw stored values of one row; Host and Pracownik are kept as IRow references,
        /// which the row getters turn into typed objects through GetRowReference.
        /// </summary>
        public sealed class DzienPracyExtRecord : GuidedRecord
        {
            [Required]
            [ParentTable("DzienPracy")]
            public IRow Host;
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            public Time NadgodzinyDoLimituRocznego;
            public bool PracaZdalna;

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the clone's Host and Pracownik fields point
            /// to the same referenced objects as the original's.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DzienPracyExtRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads the columns in a fixed order: guid, Host from DniPracy, Pracownik from
            /// Pracownicy, the overtime time and the boolean flag. PrepareNames lists the column
            /// names in this same order.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Host = creator.Read_Row("DniPracy");
                Pracownik = creator.Read_Row("Pracownicy");
                NadgodzinyDoLimituRocznego = creator.Read_time();
                PracaZdalna = creator.Read_boolean();
            }
        }

        public static partial class DzienPracyExtSchema
        {
            /// <summary>
            /// Optional hooks that other partial code can assign; each is invoked with ?. so a null
            /// field means no hook. BeforeEdit hooks receive the new value by ref and may replace
            /// it before it is stored.
            /// </summary>
            internal static RowDelegate<DzienPracyExtRow, Soneta.Kalend.DzienPracy> HostBeforeEdit;
            internal static RowDelegate<DzienPracyExtRow> HostAfterEdit;
            internal static RowDelegate<DzienPracyExtRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<DzienPracyExtRow> PracownikAfterEdit;
            internal static RowDelegate<DzienPracyExtRow, Time> NadgodzinyDoLimituRocznegoBeforeEdit;
            internal static RowDelegate<DzienPracyExtRow> NadgodzinyDoLimituRocznegoAfterEdit;
            internal static RowDelegate<DzienPracyExtRow, bool> PracaZdalnaBeforeEdit;
            internal static RowDelegate<DzienPracyExtRow> PracaZdalnaAfterEdit;
            internal static RowDelegate<DzienPracyExtRow> OnLoaded;
            internal static RowDelegate<DzienPracyExtRow> OnAdded;
            internal static RowDelegate<DzienPracyExtRow> OnEditing;
            internal static RowDelegate<DzienPracyExtRow> OnDeleting;
            internal static RowDelegate<DzienPracyExtRow> OnDeleted;
            internal static RowDelegate<DzienPracyExtRow> OnRepacked;
            /// <summary>
            /// The rights hooks get the already computed AccessRights by ref and may change what
            /// the row reports.
            /// </summary>
            internal static RowAccessRightsDelegate<DzienPracyExtRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DzienPracyExtRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Receives a result that starts as false; the row is read-only only if this hook sets
            /// it to true.
            /// </summary>
            internal static RowReadOnlyDelegate<DzienPracyExtRow> OnCalcReadOnly;
        }

        [Caption("Dzień pracy - dane dodatkowe")]
        public abstract partial class DzienPracyExtRow : GuidedRow
        {
            /// <summary>
            /// Cached record; it stays null until GetRecord loads it, so every getter checks it
            /// first.
            /// </summary>
            private DzienPracyExtRecord record;

            protected override void AssignRecord(Record rec)
            {
                // A record of any other type fails the cast with an InvalidCastException.
                record = (DzienPracyExtRecord)rec;
            }

            private void initializer()
            {
            }

            protected DzienPracyExtRow() : base(true)
            {
                initializer();
            }

            /// <summary>
            /// Returns null, so this row reports no primary row of its own.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("Host")]
            [Required]
            public Soneta.Kalend.DzienPracy Host
            {
                // Loads the record on first access, then resolves the stored reference into a
                // DzienPracy.
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kalend.DzienPracy)GetRowReference(ref record.Host);
                }
                // The BeforeEdit hook runs before the null check, so a hook can replace the value
                // and a null it produces is still rejected. GetEdit is called before the check, so
                // the RequiredException is thrown after the row has entered edit. The WgHost key
                // is resynced only for attached rows.
                set
                {
                    DzienPracyExtSchema.HostBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    if (value == null)
                        throw new RequiredException(this, nameof(Host));
                    record.Host = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzienPracyExtWgHost);
                    }
                    DzienPracyExtSchema.HostAfterEdit?.Invoke(this);
                }
            }

            [Caption("Pracownik")]
            public Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                // Unlike Host, there is no null check here, so Pracownik may be cleared; the
                // WgPracownik key is resynced only when the row is attached.
                set
                {
                    DzienPracyExtSchema.PracownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Pracownik = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzienPracyExtWgPracownik);
                    }
                    DzienPracyExtSchema.PracownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("NadgodzinyDoLimituRocznego")]
            public Time NadgodzinyDoLimituRocznego
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NadgodzinyDoLimituRocznego;
                }
                // No key uses this column, so the setter only runs the hooks and stores the value,
                // with no resync.
                set
                {
                    DzienPracyExtSchema.NadgodzinyDoLimituRocznegoBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.NadgodzinyDoLimituRocznego = value;
                    DzienPracyExtSchema.NadgodzinyDoLimituRocznegoAfterEdit?.Invoke(this);
                }
            }

            [Caption("PracaZdalna")]
            public bool PracaZdalna
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PracaZdalna;
                }
                // Like the overtime setter, this stores the flag without any key resync, since no
                // key includes it.
                set
                {
                    DzienPracyExtSchema.PracaZdalnaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.PracaZdalna = value;
                    DzienPracyExtSchema.PracaZdalnaAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.DniPracyExt Table
            {
                // Hides the base Table with the typed DniPracyExt table; the cast fails if the row
                // belongs to another table type.
                get { return (dorbenor.timetracking.Model.DniPracyExt)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingModule.DniPracyExtTableInfo; }
            }

            /// <summary>
            /// First computes rights via CalcObjectRight, then lets OnCalcObjectRight adjust them.
            /// The method is sealed, so the hook is the way to change the result.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                DzienPracyExtSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Same pattern for the rights inherited from parent rows: CalcParentsObjectRight
            /// first, then the optional hook.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                DzienPracyExtSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Does not call the base implementation; without a hook this always returns false.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                DzienPracyExtSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Checks, when the session runs its verifiers, that Host is set. This catches rows
            /// that were added without ever assigning Host.
            /// </summary>
            class HostRequiredVerifier : RequiredVerifier
            {
                internal HostRequiredVerifier(IRow row) : base(row, "Host") { }

                protected override bool IsValid()
                {
                    return ((DzienPracyExtRow)Row).Host != null;
                }
            }

            /// <summary>
            /// Only newly added rows register the Host verifier; rows that are merely loaded get no
            /// such check.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new HostRequiredVerifier(this));
                DzienPracyExtSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DzienPracyExtSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DzienPracyExtSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DzienPracyExtSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DzienPracyExtSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DzienPracyExtSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DzienPracyExtTable : GuidedTable
        {
            /// <summary>
            /// Both key properties fetch the session's key object through the module's KeyInfo
            /// fields.
            /// </summary>
            public DzienPracyExtTable.WgHostKey WgHost
            {
                get { return (DzienPracyExtTable.WgHostKey)Session.Keys[keyInfoDzienPracyExtWgHost]; }
            }

            public DzienPracyExtTable.WgPracownikKey WgPracownik
            {
                get { return (DzienPracyExtTable.WgPracownikKey)Session.Keys[keyInfoDzienPracyExtWgPracownik]; }
            }

            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)base.Module; }
            }

            /// <summary>
            /// Returns a LINQ query over the table's rows, typed as DzienPracyExt.
            /// </summary>
            public IQueryable<dorbenor.timetracking.Model.DzienPracyExt> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Model.DzienPracyExt>();
            }

            /// <summary>
            /// Typed indexers: each casts the base lookup by id, by id array or by Guid to
            /// DzienPracyExt.
            /// </summary>
            public new dorbenor.timetracking.Model.DzienPracyExt this[int id]
            {
                get { return (dorbenor.timetracking.Model.DzienPracyExt)base[id]; }
            }

            public new dorbenor.timetracking.Model.DzienPracyExt[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Model.DzienPracyExt[])base[ids]; }
            }

            public new dorbenor.timetracking.Model.DzienPracyExt this[Guid guid]
            {
                get { return (dorbenor.timetracking.Model.DzienPracyExt)base[guid]; }
            }

            /// <summary>
            /// DzienPracyExtRow is abstract, so the table creates the concrete DzienPracyExt for
            /// each row.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Model.DzienPracyExt();
            }

            /// <summary>
            /// Writes every column name preceded by the divider, in record order, so the output
            /// starts with a divider. With divider "," it appends
            /// ",Guid,Host,Pracownik,NadgodzinyDoLimituRocznego,PracaZdalna".
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Host");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("NadgodzinyDoLimituRocznego");
                names.Append(divider);
                names.Append("PracaZdalna");
            }

            /// <summary>
            /// The key data is Host alone, and the indexer returns the single row that Find locates
            /// for the given working day.
            /// </summary>
            public class WgHostKey : Key<dorbenor.timetracking.Model.DzienPracyExt>
            {
                internal WgHostKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Uses the stored Host reference from the record, not the resolved row object.
                    return new object[] { ((DzienPracyExtRecord)rec).Host };
                }

                public dorbenor.timetracking.Model.DzienPracyExt this[Soneta.Kalend.DzienPracy host]
                {
                    get { return (dorbenor.timetracking.Model.DzienPracyExt)Find(host); }
                }
            }

            /// <summary>
            /// The key data is Pracownik followed by the row ID. Entries for one employee are
            /// therefore ordered by ID, and no two entries share the same data.
            /// </summary>
            public class WgPracownikKey : Key<dorbenor.timetracking.Model.DzienPracyExt>
            {
                internal WgPracownikKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((DzienPracyExtRecord)rec).Pracownik, row.ID };
                }

                public SubTable<dorbenor.timetracking.Model.DzienPracyExt> this[Soneta.Kadry.Pracownik pracownik]
                {
                    // Returns a SubTable over this key filtered by the employee alone, so it holds
                    // all of that employee's rows ordered by ID; a null employee selects the rows
                    // with no Pracownik.
                    get { return new SubTable<dorbenor.timetracking.Model.DzienPracyExt>(this, (object)pracownik); }
                }
            }
        }
    }
}
