// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table StrukturyWniosek.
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
        /// Raw columns of a StrukturaWniosek row: the worker it belongs to, the structure type, an
        /// optional Kierownik, a Poziom and a Dzial.
        /// </summary>
        public sealed class StrukturaWniosekRecord : GuidedRecord
        {
            /// <summary>
            /// Required worker reference. It is written only by the constructor that takes a
            /// Pracownik, because the row has no setter for it.
            /// </summary>
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            /// <summary>
            /// Enum value stored as a number. Load reads it with Read_int and casts it to
            /// TypStruktury.
            /// </summary>
            public dorbenor.timetracking.Enums.TypStruktury TypStruktury;
            /// <summary>
            /// A second, optional reference into the Pracownik table. It is indexed by the
            /// WgKierownik key.
            /// </summary>
            [ParentTable("Pracownik")]
            public IRow Kierownik;
            /// <summary>
            /// Optional reference to a PoziomStruktura row, indexed by the WgPoziom key.
            /// </summary>
            [ParentTable("PoziomStruktura")]
            public IRow Poziom;
            [ParentTable("Dzial")]
            public IRow Dzial;

            /// <summary>
            /// Shallow copy. All IRow references are shared with the original record.
            /// </summary>
            public override Record Clone()
            {
                var rec = (StrukturaWniosekRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads the columns in the order Guid, Pracownik, TypStruktury, Kierownik, Poziom,
            /// Dzial. PrepareNames appends them in the same order. Both worker references are read
            /// by the table name "Pracownicy".
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Pracownik = creator.Read_Row("Pracownicy");
                TypStruktury = (dorbenor.timetracking.Enums.TypStruktury)creator.Read_int();
                Kierownik = creator.Read_Row("Pracownicy");
                Poziom = creator.Read_Row(PoziomStrukturyTableInfo);
                Dzial = creator.Read_Row(DzialyTableInfo);
            }
        }

        public static partial class StrukturaWniosekSchema
        {
            /// <summary>
            /// There are no BeforeEdit/AfterEdit hooks for Pracownik, since Pracownik has no
            /// setter. A BeforeEdit hook gets the value by ref and may replace it; empty slots are
            /// skipped.
            /// </summary>
            internal static RowDelegate<StrukturaWniosekRow, dorbenor.timetracking.Enums.TypStruktury> TypStrukturyBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> TypStrukturyAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> KierownikAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, dorbenor.timetracking.Core.PoziomStruktura> PoziomBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> PoziomAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, dorbenor.timetracking.Model.Dzial> DzialBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> DzialAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow> OnLoaded;
            internal static RowDelegate<StrukturaWniosekRow> OnAdded;
            internal static RowDelegate<StrukturaWniosekRow> OnEditing;
            internal static RowDelegate<StrukturaWniosekRow> OnDeleting;
            internal static RowDelegate<StrukturaWniosekRow> OnDeleted;
            internal static RowDelegate<StrukturaWniosekRow> OnRepacked;
            /// <summary>
            /// The rights hooks receive the computed rights by ref and may change them before they
            /// are returned.
            /// </summary>
            internal static RowAccessRightsDelegate<StrukturaWniosekRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<StrukturaWniosekRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<StrukturaWniosekRow> OnCalcReadOnly;
        }

        [Caption("Struktura wniosków")]
        public abstract partial class StrukturaWniosekRow : GuidedRow
        {
            /// <summary>
            /// Typed record used by every accessor. Each getter calls GetRecord first while this is
            /// still null.
            /// </summary>
            private StrukturaWniosekRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (StrukturaWniosekRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// Constructor that StrukturaWniosekTable.CreateRow calls with its RowCreator. It
            /// passes false to the base class and sets no field, so no null check on Pracownik
            /// happens on this path.
            /// </summary>
            protected StrukturaWniosekRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Constructor for code that builds a row for a given worker. It first rejects null
            /// with RequiredException, then fetches the record with GetRecord so record is not
            /// null, and finally writes the worker straight into the record. No hook runs and no
            /// key is resynced for this assignment.
            /// </summary>
            protected StrukturaWniosekRow([Required] Soneta.Kadry.Pracownik pracownik) : base(true)
            {
                if (pracownik == null)
                    throw new RequiredException(this, nameof(Pracownik));
                initializer();
                GetRecord();
                record.Pracownik = pracownik;
            }

            /// <summary>
            /// Returns null, so this row reports no primary row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            /// <summary>
            /// Getter only. After construction the worker cannot be changed through the row, so no
            /// setter needs to resync the WgPracownik key.
            /// </summary>
            [Caption("Pracownik")]
            [Required]
            public Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
            }

            [Caption("TypStruktury")]
            public dorbenor.timetracking.Enums.TypStruktury TypStruktury
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypStruktury;
                }
                set
                {
                    // No key uses TypStruktury, so the setter does no resync. The enum value left
                    // by the hook is stored as given, with no range check.
                    StrukturaWniosekSchema.TypStrukturyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypStruktury = value;
                    StrukturaWniosekSchema.TypStrukturyAfterEdit?.Invoke(this);
                }
            }

            [Caption("Kierownik")]
            public Soneta.Kadry.Pracownik Kierownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Kierownik);
                }
                set
                {
                    // Kierownik may be null because there is no required check. It is the first
                    // part of the WgKierownik key, so an attached row resyncs that key after the
                    // assignment.
                    StrukturaWniosekSchema.KierownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Kierownik = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoStrukturaWniosekWgKierownik);
                    }
                    StrukturaWniosekSchema.KierownikAfterEdit?.Invoke(this);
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
                    // Poziom may be null. It feeds WgPoziom, so an attached row resyncs that key;
                    // a detached row skips the resync.
                    StrukturaWniosekSchema.PoziomBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Poziom = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoStrukturaWniosekWgPoziom);
                    }
                    StrukturaWniosekSchema.PoziomAfterEdit?.Invoke(this);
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
                    // Dzial is not part of any key, so the setter only runs the hooks and stores
                    // the value.
                    StrukturaWniosekSchema.DzialBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Dzial = value;
                    StrukturaWniosekSchema.DzialAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.StrukturyWniosek Table
            {
                get { return (dorbenor.timetracking.Core.StrukturyWniosek)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                // Reaches the module through the typed Table property, casting twice along the
                // way.
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.StrukturyWniosekTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // Base rights are computed first, then the OnCalcObjectRight hook may adjust them.
                // The method is sealed against further overrides.
                AccessRights rights = CalcObjectRight();
                StrukturaWniosekSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                StrukturaWniosekSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Returns false unless an OnCalcReadOnly hook sets the result to true.
                bool result = default(bool);
                StrukturaWniosekSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            protected override void OnAdded()
            {
                // No verifier is registered here, unlike the other two rows. The requirement on
                // Pracownik is enforced only by the worker constructor's null check.
                base.OnAdded();
                StrukturaWniosekSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                StrukturaWniosekSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                StrukturaWniosekSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                StrukturaWniosekSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                StrukturaWniosekSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                StrukturaWniosekSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class StrukturaWniosekTable : GuidedTable
        {
            /// <summary>
            /// Each of the three keys appends the row ID to its value, so each one's indexer
            /// returns a SubTable of rows rather than a single row.
            /// </summary>
            public StrukturaWniosekTable.WgPracownikKey WgPracownik
            {
                get { return (StrukturaWniosekTable.WgPracownikKey)Session.Keys[keyInfoStrukturaWniosekWgPracownik]; }
            }

            public StrukturaWniosekTable.WgKierownikKey WgKierownik
            {
                get { return (StrukturaWniosekTable.WgKierownikKey)Session.Keys[keyInfoStrukturaWniosekWgKierownik]; }
            }

            public StrukturaWniosekTable.WgPoziomKey WgPoziom
            {
                get { return (StrukturaWniosekTable.WgPoziomKey)Session.Keys[keyInfoStrukturaWniosekWgPoziom]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.StrukturaWniosek> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.StrukturaWniosek>();
            }

            public new dorbenor.timetracking.Core.StrukturaWniosek this[int id]
            {
                get { return (dorbenor.timetracking.Core.StrukturaWniosek)base[id]; }
            }

            public new dorbenor.timetracking.Core.StrukturaWniosek[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.StrukturaWniosek[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.StrukturaWniosek this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.StrukturaWniosek)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // Passes the creator to the RowCreator constructor, so rows built by the table
                // skip the Pracownik null check in the other constructor.
                return new dorbenor.timetracking.Core.StrukturaWniosek(creator);
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("TypStruktury");
                names.Append(divider);
                names.Append("Kierownik");
                names.Append(divider);
                names.Append("Poziom");
                names.Append(divider);
                names.Append("Dzial");
            }

            public class WgPracownikKey : Key<dorbenor.timetracking.Core.StrukturaWniosek>
            {
                internal WgPracownikKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the worker followed by the row ID. All StrukturaWniosek
                    // rows of one worker are returned by the indexer as one SubTable.
                    return new object[] { ((StrukturaWniosekRecord)rec).Pracownik, row.ID };
                }

                public SubTable<dorbenor.timetracking.Core.StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.StrukturaWniosek>(this, (object)pracownik); }
                }
            }

            public class WgKierownikKey : Key<dorbenor.timetracking.Core.StrukturaWniosek>
            {
                internal WgKierownikKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is Kierownik plus the row ID. The indexer returns the rows
                    // that name the given worker as Kierownik, which is a different set from the
                    // WgPracownik subtable for the same worker.
                    return new object[] { ((StrukturaWniosekRecord)rec).Kierownik, row.ID };
                }

                public SubTable<dorbenor.timetracking.Core.StrukturaWniosek> this[Soneta.Kadry.Pracownik kierownik]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.StrukturaWniosek>(this, (object)kierownik); }
                }
            }

            public class WgPoziomKey : Key<dorbenor.timetracking.Core.StrukturaWniosek>
            {
                internal WgPoziomKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is Poziom plus the row ID, kept current by the resync in the
                    // Poziom setter.
                    return new object[] { ((StrukturaWniosekRecord)rec).Poziom, row.ID };
                }

                public SubTable<dorbenor.timetracking.Core.StrukturaWniosek> this[dorbenor.timetracking.Core.PoziomStruktura poziom]
                {
                    // Builds a SubTable with the given PoziomStruktura as the first key part.
                    get { return new SubTable<dorbenor.timetracking.Core.StrukturaWniosek>(this, (object)poziom); }
                }
            }
        }
    }
}
