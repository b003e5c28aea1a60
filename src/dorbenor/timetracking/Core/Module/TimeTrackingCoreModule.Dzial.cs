// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table Dzialy.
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
        /// Holds the stored column values of one Dział row. DzialRow reads and writes these fields
        /// through its private record reference and keeps no copies of its own.
        /// </summary>
        public sealed class DzialRecord : GuidedRecord
        {
            [Required]
            [MaxLength(80)]
            public string Nazwa = "";
            public bool PodzialZaklady;

            /// <summary>
            /// MemberwiseClone makes a shallow copy. That is enough here because the fields are a
            /// string, which cannot be changed in place, and a bool.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DzialRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Fields are read one after another in the same order as the names listed by
            /// DzialTable.PrepareNames: Guid, Nazwa, PodzialZaklady. Keep the two lists in step
            /// when a column is added or moved.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Nazwa = creator.Read_string();
                PodzialZaklady = creator.Read_boolean();
            }
        }

        public static partial class DzialSchema
        {
            /// <summary>
            /// Static hooks shared by every Dział row. Each stays null until code in this assembly
            /// attaches a handler, and every call site uses ?.Invoke, so a missing handler is
            /// simply skipped. BeforeEdit hooks receive the new value by ref and may replace it.
            /// AfterEdit hooks run once the record holds the value.
            /// </summary>
            internal static RowDelegate<DzialRow, string> NazwaBeforeEdit;
            internal static RowDelegate<DzialRow> NazwaAfterEdit;
            internal static RowDelegate<DzialRow, bool> PodzialZakladyBeforeEdit;
            internal static RowDelegate<DzialRow> PodzialZakladyAfterEdit;
            internal static RowDelegate<DzialRow> OnLoaded;
            internal static RowDelegate<DzialRow> OnAdded;
            internal static RowDelegate<DzialRow> OnEditing;
            internal static RowDelegate<DzialRow> OnDeleting;
            internal static RowDelegate<DzialRow> OnDeleted;
            internal static RowDelegate<DzialRow> OnRepacked;
            internal static RowAccessRightsDelegate<DzialRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DzialRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DzialRow> OnCalcReadOnly;
        }

        [Caption("Dział")]
        public abstract partial class DzialRow : GuidedRow
        {
            /// <summary>
            /// Null until AssignRecord runs. In that case each getter calls GetRecord first, and
            /// each setter passes record == null to GetEdit.
            /// </summary>
            private DzialRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (DzialRecord)rec;
            }

            private void initializer()
            {
            }

            protected DzialRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                // Returns null, so this row reports no primary row.
                get { return null; }
            }

            [Caption("Nazwa")]
            [Required]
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
                    // The hook runs before trimming and the length check, so a value it
                    // substitutes is normalized and limited exactly like one from the caller.
                    DzialSchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    // Trailing whitespace is dropped and null becomes "". For example, "Produkcja
                    // " is stored as "Produkcja", while a name made only of spaces becomes "" and
                    // later fails NazwaRequiredVerifier.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit applies after trimming. A string of 83 characters that ends in 3
                    // spaces passes as 80. A string of 81 non-space characters throws before
                    // GetEdit, leaving the record unchanged.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Nazwa), 80);
                    GetEdit(record == null);
                    record.Nazwa = value;
                    // Only a row already attached to its table resyncs the WgNazwa key, whose
                    // GetData reads this same field.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzialWgNazwa);
                    }
                    DzialSchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Caption("PodzialZaklady")]
            public bool PodzialZaklady
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PodzialZaklady;
                }
                set
                {
                    // No key reads PodzialZaklady, so this setter only runs the hooks and stores
                    // the flag, with no trimming and no ResyncSet.
                    DzialSchema.PodzialZakladyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.PodzialZaklady = value;
                    DzialSchema.PodzialZakladyAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.Dzialy Table
            {
                get { return (dorbenor.timetracking.Model.Dzialy)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.DzialyTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // The base rights are passed by ref to each handler attached to OnCalcObjectRight
                // in turn. With several handlers, each one sees the value the previous one left.
                AccessRights rights = CalcObjectRight();
                DzialSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same pattern as GetObjectRight, applied to the rights that
                // CalcParentsObjectRight derives.
                AccessRights rights = CalcParentsObjectRight();
                DzialSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts as false, so the row stays editable unless an OnCalcReadOnly handler sets
                // the result to true.
                bool result = default(bool);
                DzialSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            class NazwaRequiredVerifier : RequiredVerifier
            {
                internal NazwaRequiredVerifier(IRow row) : base(row, "Nazwa") { }

                protected override bool IsValid()
                {
                    // Reads the property, so it sees the value after the setter's trimming. A name
                    // of "   " was stored as "" and is reported as missing.
                    return !string.IsNullOrEmpty(((DzialRow)Row).Nazwa);
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // The required check is registered only for rows going through OnAdded. Rows
                // arriving through OnLoaded register no verifier here.
                Session.Verifiers.Add(new NazwaRequiredVerifier(this));
                // The schema hook runs after the base handling and the verifier registration, so a
                // handler sees a row already queued for validation.
                DzialSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DzialSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DzialSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DzialSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DzialSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DzialSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DzialTable : GuidedTable
        {
            public DzialTable.WgNazwaKey WgNazwa
            {
                // The key object is fetched from the session's key collection by its key info, so
                // each session supplies its own. The cast assumes the registered key is a
                // WgNazwaKey.
                get { return (DzialTable.WgNazwaKey)Session.Keys[keyInfoDzialWgNazwa]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Model.Dzial> AsQuery()
            {
                // Narrows the generic query to the concrete Dzial model type that CreateRow
                // produces.
                return AsQuery<dorbenor.timetracking.Model.Dzial>();
            }

            public new dorbenor.timetracking.Model.Dzial this[int id]
            {
                get { return (dorbenor.timetracking.Model.Dzial)base[id]; }
            }

            public new dorbenor.timetracking.Model.Dzial[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Model.Dzial[])base[ids]; }
            }

            public new dorbenor.timetracking.Model.Dzial this[Guid guid]
            {
                get { return (dorbenor.timetracking.Model.Dzial)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // DzialRow is abstract, so rows are built as the concrete Dzial model class. The
                // casts in the indexers above rely on that.
                return new dorbenor.timetracking.Model.Dzial();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Each name is preceded by the divider. With divider "," the result is
                // ",Guid,Nazwa,PodzialZaklady", including the leading divider.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Nazwa");
                names.Append(divider);
                names.Append("PodzialZaklady");
            }

            public class WgNazwaKey : Key<dorbenor.timetracking.Model.Dzial>
            {
                internal WgNazwaKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the name with trailing whitespace removed. This also covers
                    // a record loaded with trailing spaces that never passed through the setter.
                    // Unlike the keys of the other two tables, no row ID is appended.
                    return new object[] { ((DzialRecord)rec).Nazwa.TrimEnd() };
                }

                public dorbenor.timetracking.Model.Dzial this[string nazwa]
                {
                    // Find is given the name, and its result is cast to a single Dzial. The key
                    // holds names without trailing whitespace.
                    get { return (dorbenor.timetracking.Model.Dzial)Find(nazwa); }
                }
            }
        }
    }
}
