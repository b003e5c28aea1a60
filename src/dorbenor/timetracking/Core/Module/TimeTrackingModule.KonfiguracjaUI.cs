// Generated-style code of the add-on's module dorbenor.timetracking.Model.TimeTrackingModule: table KonfiguracjeUI.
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
        /// <summary>
        /// Static, readonly descriptor of the KonfiguracjeUI table. Being static readonly, it can
        /// be assigned only during static initialization of TimeTrackingModule. The table property,
        /// the rows and the table type all look themselves up through this descriptor.
        /// </summary>
        public static readonly TableInfo KonfiguracjeUITableInfo;
        /// <summary>
        /// Descriptor of the name key. The Nazwa setter passes it to ResyncSet, and
        /// KonfiguracjaUITable.WgNazwa uses it to fetch the key object from the session.
        /// </summary>
        private static KeyInfo keyInfoKonfiguracjaUIWgNazwa;

        public dorbenor.timetracking.Model.KonfiguracjeUI KonfiguracjeUI
        {
            // Looks up this module's table in the session by its descriptor and casts it to the
            // concrete KonfiguracjeUI class.
            get { return (dorbenor.timetracking.Model.KonfiguracjeUI)Session.Tables[KonfiguracjeUITableInfo]; }
        }

        /// <summary>
        /// Plain data holder for one stored row. The row class reads and writes its fields, and
        /// Load fills them in column order.
        /// </summary>
        public sealed class KonfiguracjaUIRecord : GuidedRecord
        {
            [Required]
            [MaxLength(80)]
            public string Nazwa = "";

            public override Record Clone()
            {
                // MemberwiseClone makes a shallow copy. That is enough here because, apart from
                // the Guid, the only field is an immutable string.
                var rec = (KonfiguracjaUIRecord)MemberwiseClone();
                return rec;
            }

            public override void Load(RecordReader creator)
            {
                // Reads columns in the same order PrepareNames lists them: Guid first, then Nazwa.
                // Changing one order without the other would put values into the wrong fields.
                Guid = creator.Read_guid();
                Nazwa = creator.Read_string();
            }
        }

        public static partial class KonfiguracjaUISchema
        {
            internal static RowDelegate<KonfiguracjaUIRow, string> NazwaBeforeEdit;
            internal static RowDelegate<KonfiguracjaUIRow> NazwaAfterEdit;
            internal static RowDelegate<KonfiguracjaUIRow> OnLoaded;
            internal static RowDelegate<KonfiguracjaUIRow> OnAdded;
            internal static RowDelegate<KonfiguracjaUIRow> OnEditing;
            internal static RowDelegate<KonfiguracjaUIRow> OnDeleting;
            internal static RowDelegate<KonfiguracjaUIRow> OnDeleted;
            internal static RowDelegate<KonfiguracjaUIRow> OnRepacked;
            internal static RowAccessRightsDelegate<KonfiguracjaUIRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<KonfiguracjaUIRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<KonfiguracjaUIRow> OnCalcReadOnly;
        }

        [Caption("Konfiguracja UI")]
        public abstract partial class KonfiguracjaUIRow : GuidedRow
        {
            /// <summary>
            /// Cached record, null until AssignRecord runs. For that reason the getter calls
            /// GetRecord first and the setter passes record == null to GetEdit.
            /// </summary>
            private KonfiguracjaUIRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (KonfiguracjaUIRecord)rec;
            }

            private void initializer()
            {
            }

            protected KonfiguracjaUIRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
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
                    // The BeforeEdit hook sees the raw value and may replace it by ref. Whatever
                    // it leaves still goes through the trimming and the length check below.
                    KonfiguracjaUISchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    // Trailing whitespace is dropped and null becomes "". For example, "Projekt  "
                    // is stored as "Projekt", and a value made only of spaces becomes "", which
                    // later fails NazwaRequiredVerifier.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // Length is checked after trimming. An 82-character value ending in two spaces
                    // becomes 80 characters and passes, while 81 non-space characters throw before
                    // anything is written.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Nazwa), 80);
                    // Puts the row into edit mode before the field is written, asking for the
                    // record to be fetched when it has not been loaded yet.
                    GetEdit(record == null);
                    record.Nazwa = value;
                    // A detached row takes no part in the WgNazwa key, so only attached rows have
                    // their key position refreshed after the name changes.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoKonfiguracjaUIWgNazwa);
                    }
                    // Runs only after the new value is stored and the key resynced, so handlers
                    // see the final state.
                    KonfiguracjaUISchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.KonfiguracjeUI Table
            {
                get { return (dorbenor.timetracking.Model.KonfiguracjeUI)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingModule.KonfiguracjeUITableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // Starts from the rights computed by the base class. The optional
                // OnCalcObjectRight hook may then change them by ref before they are returned.
                AccessRights rights = CalcObjectRight();
                KonfiguracjaUISchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                KonfiguracjaUISchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts from false and does not consult the base class. The row becomes read-only
                // only if a registered OnCalcReadOnly handler sets the result.
                bool result = default(bool);
                KonfiguracjaUISchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            class NazwaRequiredVerifier : RequiredVerifier
            {
                internal NazwaRequiredVerifier(IRow row) : base(row, "Nazwa") { }

                protected override bool IsValid()
                {
                    // Because the setter trims and turns null into "", this check also rejects
                    // names made only of whitespace.
                    return !string.IsNullOrEmpty(((KonfiguracjaUIRow)Row).Nazwa);
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // The verifier is added to the session only when a row is added. Rows that arrive
                // through OnLoaded do not get one here.
                Session.Verifiers.Add(new NazwaRequiredVerifier(this));
                KonfiguracjaUISchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                KonfiguracjaUISchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                KonfiguracjaUISchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                KonfiguracjaUISchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                KonfiguracjaUISchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                KonfiguracjaUISchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class KonfiguracjaUITable : GuidedTable
        {
            public KonfiguracjaUITable.WgNazwaKey WgNazwa
            {
                // Fetches the session's key object for keyInfoKonfiguracjaUIWgNazwa and casts it
                // to WgNazwaKey.
                get { return (KonfiguracjaUITable.WgNazwaKey)Session.Keys[keyInfoKonfiguracjaUIWgNazwa]; }
            }

            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Model.KonfiguracjaUI> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Model.KonfiguracjaUI>();
            }

            public new dorbenor.timetracking.Model.KonfiguracjaUI this[int id]
            {
                get { return (dorbenor.timetracking.Model.KonfiguracjaUI)base[id]; }
            }

            public new dorbenor.timetracking.Model.KonfiguracjaUI[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Model.KonfiguracjaUI[])base[ids]; }
            }

            public new dorbenor.timetracking.Model.KonfiguracjaUI this[Guid guid]
            {
                get { return (dorbenor.timetracking.Model.KonfiguracjaUI)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // Always creates the concrete KonfiguracjaUI class, which the casts in the
                // indexers rely on.
                return new dorbenor.timetracking.Model.KonfiguracjaUI();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Appends the column names, each preceded by the divider, in the same order
                // KonfiguracjaUIRecord.Load reads them. For example, with divider "," the builder
                // gains ",Guid,Nazwa".
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Nazwa");
            }

            public class WgNazwaKey : Key<dorbenor.timetracking.Model.KonfiguracjaUI>
            {
                internal WgNazwaKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the name trimmed at the end, the same form the Nazwa setter
                    // stores.
                    return new object[] { ((KonfiguracjaUIRecord)rec).Nazwa.TrimEnd() };
                }

                public dorbenor.timetracking.Model.KonfiguracjaUI this[string nazwa]
                {
                    // Looks up a single row through this key by its name and casts the result to
                    // KonfiguracjaUI.
                    get { return (dorbenor.timetracking.Model.KonfiguracjaUI)Find(nazwa); }
                }
            }
        }
    }
}
