// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table PracownikZaklady.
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
        /// Raw columns of a PracownikZaklad row: a required DzialPracownik parent and a Zaklad text
        /// of at most 80 characters.
        /// </summary>
        public sealed class PracownikZakladRecord : GuidedRecord
        {
            [Required]
            [ParentTable("DzialPracownik")]
            public IRow DzialPracownik;
            /// <summary>
            /// Starts as "", matching the setter, which also stores "" for null. WgZakladKey calls
            /// TrimEnd on this field.
            /// </summary>
            [MaxLength(80)]
            public string Zaklad = "";

            /// <summary>
            /// Shallow copy. The DzialPracownik reference is shared with the original record.
            /// </summary>
            public override Record Clone()
            {
                var rec = (PracownikZakladRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads the columns in the order Guid, DzialPracownik, Zaklad, which is the same order
            /// PrepareNames appends them in.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                DzialPracownik = creator.Read_Row(DzialPracownicyTableInfo);
                Zaklad = creator.Read_string();
            }
        }

        public static partial class PracownikZakladSchema
        {
            /// <summary>
            /// Static hook slots shared by all PracownikZaklad rows. BeforeEdit hooks take the
            /// value by ref and may replace it; empty slots are skipped.
            /// </summary>
            internal static RowDelegate<PracownikZakladRow, dorbenor.timetracking.Model.DzialPracownik> DzialPracownikBeforeEdit;
            internal static RowDelegate<PracownikZakladRow> DzialPracownikAfterEdit;
            internal static RowDelegate<PracownikZakladRow, string> ZakladBeforeEdit;
            internal static RowDelegate<PracownikZakladRow> ZakladAfterEdit;
            internal static RowDelegate<PracownikZakladRow> OnLoaded;
            internal static RowDelegate<PracownikZakladRow> OnAdded;
            internal static RowDelegate<PracownikZakladRow> OnEditing;
            internal static RowDelegate<PracownikZakladRow> OnDeleting;
            internal static RowDelegate<PracownikZakladRow> OnDeleted;
            internal static RowDelegate<PracownikZakladRow> OnRepacked;
            internal static RowAccessRightsDelegate<PracownikZakladRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PracownikZakladRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<PracownikZakladRow> OnCalcReadOnly;
        }

        [Caption("Zakład pracownika działu")]
        public abstract partial class PracownikZakladRow : GuidedRow
        {
            private PracownikZakladRecord record;

            protected override void AssignRecord(Record rec)
            {
                // Keeps the typed record that the getters and setters work on. While it is null,
                // each accessor calls GetRecord first.
                record = (PracownikZakladRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// Parameterless constructor reached from PracownikZakladTable.CreateRow.
            /// DzialPracownik stays unset here; it is checked later by the verifier that OnAdded
            /// registers.
            /// </summary>
            protected PracownikZakladRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                // The DzialPracownik parent is reported as this row's primary row. Reading it goes
                // through the property getter, which fetches the record first if needed.
                get { return DzialPracownik; }
            }

            [Caption("DzialPracownik")]
            [Required]
            public dorbenor.timetracking.Model.DzialPracownik DzialPracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Model.DzialPracownik)GetRowReference(ref record.DzialPracownik);
                }
                set
                {
                    // As with Host in PracownikExt, the hook may replace a null before the check
                    // throws RequiredException. No key uses this field, so there is no resync.
                    PracownikZakladSchema.DzialPracownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    if (value == null)
                        throw new RequiredException(this, nameof(DzialPracownik));
                    record.DzialPracownik = value;
                    PracownikZakladSchema.DzialPracownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("Zaklad")]
            [MaxLength(80)]
            public string Zaklad
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Zaklad;
                }
                set
                {
                    // The hook sees the raw value before trimming, so whatever it returns is also
                    // trimmed and length-checked.
                    PracownikZakladSchema.ZakladBeforeEdit?.Invoke(this, ref value);
                    // Trailing whitespace is removed and null becomes "". For example, "Warszawa
                    // " is stored as "Warszawa" (8 characters). Leading spaces are kept.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit applies to the trimmed text and is checked before GetEdit. For
                    // example, 78 characters plus 5 trailing spaces passes, because trimming
                    // leaves 78. A trimmed text of 81 or more throws ValueToLongException, and the
                    // stored Zaklad stays as it was.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Zaklad), 80);
                    GetEdit(record == null);
                    record.Zaklad = value;
                    // Zaklad is the first part of the WgZaklad key, so an attached row resyncs
                    // that key. A detached row skips the resync.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoPracownikZakladWgZaklad);
                    }
                    PracownikZakladSchema.ZakladAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.PracownikZaklady Table
            {
                get { return (dorbenor.timetracking.Core.PracownikZaklady)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.PracownikZakladyTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                // The object-rights hook can change the base result by ref before it is returned.
                // The method is sealed, so subclasses adjust rights only through the hook.
                PracownikZakladSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                PracownikZakladSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts from false. Only an OnCalcReadOnly hook can make the row read-only here.
                bool result = default(bool);
                PracownikZakladSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Verifier for DzialPracownik. Since the setter rejects null, it can fail only while
            /// DzialPracownik has never been assigned.
            /// </summary>
            class DzialPracownikRequiredVerifier : RequiredVerifier
            {
                internal DzialPracownikRequiredVerifier(IRow row) : base(row, "DzialPracownik") { }

                protected override bool IsValid()
                {
                    return ((PracownikZakladRow)Row).DzialPracownik != null;
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // The verifier is added to the session only for rows that pass through OnAdded.
                // Loaded rows do not get one.
                Session.Verifiers.Add(new DzialPracownikRequiredVerifier(this));
                PracownikZakladSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                PracownikZakladSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                PracownikZakladSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                PracownikZakladSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                PracownikZakladSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                PracownikZakladSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class PracownikZakladTable : GuidedTable
        {
            public PracownikZakladTable.WgZakladKey WgZaklad
            {
                // The key is looked up in the session's key collection by
                // keyInfoPracownikZakladWgZaklad, the same key info that the Zaklad setter
                // resyncs.
                get { return (PracownikZakladTable.WgZakladKey)Session.Keys[keyInfoPracownikZakladWgZaklad]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.PracownikZaklad> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.PracownikZaklad>();
            }

            public new dorbenor.timetracking.Core.PracownikZaklad this[int id]
            {
                get { return (dorbenor.timetracking.Core.PracownikZaklad)base[id]; }
            }

            public new dorbenor.timetracking.Core.PracownikZaklad[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.PracownikZaklad[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.PracownikZaklad this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.PracownikZaklad)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // Every row created by this table is a new PracownikZaklad. The creator is not
                // used.
                return new dorbenor.timetracking.Core.PracownikZaklad();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("DzialPracownik");
                names.Append(divider);
                names.Append("Zaklad");
            }

            public class WgZakladKey : Key<dorbenor.timetracking.Core.PracownikZaklad>
            {
                internal WgZakladKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the trimmed Zaklad followed by the row ID. The ID keeps
                    // entries distinct when several rows share the same Zaklad, so the indexer
                    // returns a SubTable. The TrimEnd here matches the trimming done in the
                    // setter.
                    return new object[] { ((PracownikZakladRecord)rec).Zaklad.TrimEnd(), row.ID };
                }

                /// <summary>
                /// Builds a SubTable with the given text as the first key part. The argument is
                /// passed on as given.
                /// </summary>
                public SubTable<dorbenor.timetracking.Core.PracownikZaklad> this[string zaklad]
                {
                    get { return new SubTable<dorbenor.timetracking.Core.PracownikZaklad>(this, (object)zaklad); }
                }
            }
        }
    }
}
