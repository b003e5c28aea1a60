// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table CoreConfig.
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
        /// Holds the raw stored values of one configuration row; TimeTrackingCoreConfigRow reads
        /// and writes these fields directly and never keeps its own copies.
        /// </summary>
        public sealed class TimeTrackingCoreConfigRecord : GuidedRecord
        {
            public dorbenor.timetracking.Enums.TypStrukturyUI TypStruktury;
            /// <summary>
            /// The same 120-character limit is enforced in the HREmail setter, and the field starts
            /// as an empty string, so a fresh record never holds null here.
            /// </summary>
            [MaxLength(120)]
            public string HREmail = "";
            public bool BlokadaWnioskuWedługBiezacegoMiesiaca;
            /// <summary>
            /// Both row references are kept as untyped IRow values; the row's properties cast them
            /// to PoziomStruktura when read.
            /// </summary>
            [ParentTable("PoziomStruktura")]
            public IRow DomyslnyKierownik;
            [ParentTable("PoziomStruktura")]
            public IRow DomyslnyZastepca;
            /// <summary>
            /// No range is enforced for this value, here or in its setter; any int is stored unless
            /// a DzienBlokadyBeforeEdit handler replaces it.
            /// </summary>
            public int DzienBlokady;
            public dorbenor.timetracking.core.Helper.Interpretacja RodzajBlokady;

            /// <summary>
            /// MemberwiseClone makes a shallow copy: the two IRow references point to the same
            /// objects as the source, which is harmless for the strings and value-type fields.
            /// </summary>
            public override Record Clone()
            {
                var rec = (TimeTrackingCoreConfigRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Fields are read in the same order as PrepareNames lists the columns (Guid first,
            /// then the declared fields), so adding or moving a column means changing both in step.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                // Enums are stored as plain ints; the cast accepts any int, so a value with no
                // matching enum member loads without error.
                TypStruktury = (dorbenor.timetracking.Enums.TypStrukturyUI)creator.Read_int();
                HREmail = creator.Read_string();
                BlokadaWnioskuWedługBiezacegoMiesiaca = creator.Read_boolean();
                // Both references are resolved against PoziomStrukturyTableInfo, the same table
                // the ParentTable attributes name.
                DomyslnyKierownik = creator.Read_Row(PoziomStrukturyTableInfo);
                DomyslnyZastepca = creator.Read_Row(PoziomStrukturyTableInfo);
                DzienBlokady = creator.Read_int();
                RodzajBlokady = (dorbenor.timetracking.core.Helper.Interpretacja)creator.Read_int();
            }
        }

        public static partial class TimeTrackingCoreConfigSchema
        {
            /// <summary>
            /// Each column gets a pair of optional hooks: the BeforeEdit hook receives the new
            /// value by ref and may replace it before it is stored, and the AfterEdit hook runs
            /// once the record holds it. Unset hooks are null and are skipped by the ?.Invoke
            /// calls.
            /// </summary>
            internal static RowDelegate<TimeTrackingCoreConfigRow, dorbenor.timetracking.Enums.TypStrukturyUI> TypStrukturyBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> TypStrukturyAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, string> HREmailBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> HREmailAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, bool> BlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> BlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, dorbenor.timetracking.Core.PoziomStruktura> DomyslnyKierownikBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> DomyslnyKierownikAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, dorbenor.timetracking.Core.PoziomStruktura> DomyslnyZastepcaBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> DomyslnyZastepcaAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, int> DzienBlokadyBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> DzienBlokadyAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, dorbenor.timetracking.core.Helper.Interpretacja> RodzajBlokadyBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> RodzajBlokadyAfterEdit;
            /// <summary>
            /// Lifecycle hooks, each invoked after the matching base-class handler has run.
            /// </summary>
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnLoaded;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnAdded;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnEditing;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnDeleting;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnDeleted;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnRepacked;
            /// <summary>
            /// These hooks receive the computed rights or read-only flag by ref and may change
            /// them; they are the only extension point because the overrides that call them are
            /// sealed or do no other work.
            /// </summary>
            internal static RowAccessRightsDelegate<TimeTrackingCoreConfigRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<TimeTrackingCoreConfigRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<TimeTrackingCoreConfigRow> OnCalcReadOnly;
        }

        [Caption("Konfiguracja TimeTracking Core")]
        public abstract partial class TimeTrackingCoreConfigRow : GuidedRow
        {
            /// <summary>
            /// Set only through AssignRecord; while it is still null, each getter calls GetRecord
            /// before reading it.
            /// </summary>
            private TimeTrackingCoreConfigRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (TimeTrackingCoreConfigRecord)rec;
            }

            private void initializer()
            {
            }

            protected TimeTrackingCoreConfigRow() : base(true)
            {
                initializer();
            }

            /// <summary>
            /// Returns null, so this row names no primary row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("TypStruktury")]
            public dorbenor.timetracking.Enums.TypStrukturyUI TypStruktury
            {
                // Loads the record lazily on first access, so reading a property never sees a null
                // record once GetRecord has run.
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypStruktury;
                }
                set
                {
                    // Every setter runs in the same order: BeforeEdit hook, then GetEdit (told
                    // whether the record is still unloaded), then the store, then the AfterEdit
                    // hook. Skipping GetEdit would write into a record the row has not put into
                    // edit.
                    TimeTrackingCoreConfigSchema.TypStrukturyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypStruktury = value;
                    TimeTrackingCoreConfigSchema.TypStrukturyAfterEdit?.Invoke(this);
                }
            }

            [Caption("HREmail")]
            [MaxLength(120)]
            public string HREmail
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.HREmail;
                }
                set
                {
                    // The hook runs before trimming and the length check, so a value it
                    // substitutes is normalized and validated too.
                    TimeTrackingCoreConfigSchema.HREmailBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit applies after trimming, so 118 characters followed by five spaces
                    // pass. A longer value throws before GetEdit runs, leaving the row out of edit
                    // and the record unchanged.
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(HREmail), 120);
                    GetEdit(record == null);
                    record.HREmail = value;
                    TimeTrackingCoreConfigSchema.HREmailAfterEdit?.Invoke(this);
                }
            }

            [Caption("BlokadaWnioskuWedługBiezacegoMiesiaca")]
            public bool BlokadaWnioskuWedługBiezacegoMiesiaca
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.BlokadaWnioskuWedługBiezacegoMiesiaca;
                }
                set
                {
                    TimeTrackingCoreConfigSchema.BlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.BlokadaWnioskuWedługBiezacegoMiesiaca = value;
                    TimeTrackingCoreConfigSchema.BlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit?.Invoke(this);
                }
            }

            [Caption("DomyslnyKierownik")]
            public dorbenor.timetracking.Core.PoziomStruktura DomyslnyKierownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The stored IRow is passed by ref to GetRowReference, and the result is cast
                    // to PoziomStruktura; a referenced row of any other type would throw
                    // InvalidCastException here.
                    return (dorbenor.timetracking.Core.PoziomStruktura)GetRowReference(ref record.DomyslnyKierownik);
                }
                set
                {
                    // Null is not rejected, so the reference can be cleared; a PoziomStruktura
                    // converts to the IRow field without a cast.
                    TimeTrackingCoreConfigSchema.DomyslnyKierownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.DomyslnyKierownik = value;
                    TimeTrackingCoreConfigSchema.DomyslnyKierownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("DomyslnyZastepca")]
            public dorbenor.timetracking.Core.PoziomStruktura DomyslnyZastepca
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Core.PoziomStruktura)GetRowReference(ref record.DomyslnyZastepca);
                }
                set
                {
                    TimeTrackingCoreConfigSchema.DomyslnyZastepcaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.DomyslnyZastepca = value;
                    TimeTrackingCoreConfigSchema.DomyslnyZastepcaAfterEdit?.Invoke(this);
                }
            }

            [Caption("DzienBlokady")]
            public int DzienBlokady
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DzienBlokady;
                }
                set
                {
                    // There is no bounds check, so zero or negative days are stored as given.
                    TimeTrackingCoreConfigSchema.DzienBlokadyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.DzienBlokady = value;
                    TimeTrackingCoreConfigSchema.DzienBlokadyAfterEdit?.Invoke(this);
                }
            }

            [Caption("RodzajBlokady")]
            public dorbenor.timetracking.core.Helper.Interpretacja RodzajBlokady
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RodzajBlokady;
                }
                set
                {
                    TimeTrackingCoreConfigSchema.RodzajBlokadyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.RodzajBlokady = value;
                    TimeTrackingCoreConfigSchema.RodzajBlokadyAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Typed view of the base table; the cast assumes this row always lives in a CoreConfig
            /// table.
            /// </summary>
            [Browsable(false)]
            public new dorbenor.timetracking.Core.CoreConfig Table
            {
                get { return (dorbenor.timetracking.Core.CoreConfig)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            /// <summary>
            /// Ties the row to CoreConfigTableInfo, which describes the CoreConfig table.
            /// </summary>
            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.CoreConfigTableInfo; }
            }

            /// <summary>
            /// Starts from the base calculation and lets OnCalcObjectRight adjust it; since the
            /// method is sealed, subclasses can change rights only through that hook.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                TimeTrackingCoreConfigSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                TimeTrackingCoreConfigSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Starts from false and does not call the base, so the row is read-only only if an
            /// OnCalcReadOnly handler sets the flag.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                TimeTrackingCoreConfigSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// The base handler runs first, so hook handlers see the row after the framework has
            /// processed it; the same order holds for the other lifecycle overrides.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                TimeTrackingCoreConfigSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                TimeTrackingCoreConfigSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                TimeTrackingCoreConfigSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                TimeTrackingCoreConfigSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                TimeTrackingCoreConfigSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                TimeTrackingCoreConfigSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class TimeTrackingCoreConfigTable : GuidedTable
        {
            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            /// <summary>
            /// Typed LINQ entry point over the table's rows, delegating to the generic base
            /// AsQuery.
            /// </summary>
            public IQueryable<dorbenor.timetracking.Core.TimeTrackingCoreConfig> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.TimeTrackingCoreConfig>();
            }

            /// <summary>
            /// Lookups by ID, ID array or Guid delegate to the base indexers and cast the result to
            /// the concrete row type.
            /// </summary>
            public new dorbenor.timetracking.Core.TimeTrackingCoreConfig this[int id]
            {
                get { return (dorbenor.timetracking.Core.TimeTrackingCoreConfig)base[id]; }
            }

            public new dorbenor.timetracking.Core.TimeTrackingCoreConfig[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.TimeTrackingCoreConfig[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.TimeTrackingCoreConfig this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.TimeTrackingCoreConfig)base[guid]; }
            }

            /// <summary>
            /// Every row this table materializes is the concrete TimeTrackingCoreConfig class,
            /// whatever the creator holds.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.TimeTrackingCoreConfig();
            }

            /// <summary>
            /// Writes a divider before every name, so with divider "," the output is
            /// ",Guid,TypStruktury,HREmail,…". The order must match the Load sequence, and the
            /// attribute keeps these column names out of translation.
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("TypStruktury");
                names.Append(divider);
                names.Append("HREmail");
                names.Append(divider);
                names.Append("BlokadaWnioskuWedługBiezacegoMiesiaca");
                names.Append(divider);
                names.Append("DomyslnyKierownik");
                names.Append(divider);
                names.Append("DomyslnyZastepca");
                names.Append(divider);
                names.Append("DzienBlokady");
                names.Append(divider);
                names.Append("RodzajBlokady");
            }
        }
    }
}
