// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table PoziomStruktury.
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
        /// Stores named structure levels, each with a number and three flags. PoziomStrukturaRecord
        /// holds the raw values, read one after another from a RecordReader. PoziomStrukturaRow
        /// wraps one record, fetching it lazily on first read and entering edit before each write,
        /// and calls the optional static hooks in PoziomStrukturaSchema from every setter and
        /// lifecycle override. A level has no parent row and is looked up by name through the
        /// WgNazwa key, which the Nazwa setter resyncs after each change. A row added in the
        /// session also gets a verifier that rejects an empty name.
        /// </summary>
        public sealed class PoziomStrukturaRecord : GuidedRecord
        {
            /// <summary>
            /// The setter does not enforce Required and accepts "". NazwaRequiredVerifier,
            /// registered for added rows, is what rejects an empty name.
            /// </summary>
            [Required]
            [MaxLength(80)]
            public string Nazwa = "";
            /// <summary>
            /// Any int is accepted, including zero and negative values; neither the record nor the
            /// setter checks a range.
            /// </summary>
            public int Poziom;
            public bool Akceptacja;
            public bool Grafik;
            public bool PublikacjaGrafik;

            /// <summary>
            /// A shallow copy is enough here: every field is a string or a value type, and there is
            /// no memo that needs its own copy.
            /// </summary>
            public override Record Clone()
            {
                var rec = (PoziomStrukturaRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// The reads run in sequence and follow the column order of PrepareNames. Reordering
            /// them would put values into the wrong fields.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Nazwa = creator.Read_string();
                Poziom = creator.Read_int();
                Akceptacja = creator.Read_boolean();
                Grafik = creator.Read_boolean();
                PublikacjaGrafik = creator.Read_boolean();
            }
        }

        public static partial class PoziomStrukturaSchema
        {
            /// <summary>
            /// Static hooks shared by every row of this type; each is skipped while null.
            /// BeforeEdit hooks may replace the value by ref before the setter normalises it, and
            /// AfterEdit hooks run after the record is updated.
            /// </summary>
            internal static RowDelegate<PoziomStrukturaRow, string> NazwaBeforeEdit;
            internal static RowDelegate<PoziomStrukturaRow> NazwaAfterEdit;
            internal static RowDelegate<PoziomStrukturaRow, int> PoziomBeforeEdit;
            internal static RowDelegate<PoziomStrukturaRow> PoziomAfterEdit;
            internal static RowDelegate<PoziomStrukturaRow, bool> AkceptacjaBeforeEdit;
            internal static RowDelegate<PoziomStrukturaRow> AkceptacjaAfterEdit;
            internal static RowDelegate<PoziomStrukturaRow, bool> GrafikBeforeEdit;
            internal static RowDelegate<PoziomStrukturaRow> GrafikAfterEdit;
            internal static RowDelegate<PoziomStrukturaRow, bool> PublikacjaGrafikBeforeEdit;
            internal static RowDelegate<PoziomStrukturaRow> PublikacjaGrafikAfterEdit;
            internal static RowDelegate<PoziomStrukturaRow> OnLoaded;
            internal static RowDelegate<PoziomStrukturaRow> OnAdded;
            internal static RowDelegate<PoziomStrukturaRow> OnEditing;
            internal static RowDelegate<PoziomStrukturaRow> OnDeleting;
            internal static RowDelegate<PoziomStrukturaRow> OnDeleted;
            internal static RowDelegate<PoziomStrukturaRow> OnRepacked;
            internal static RowAccessRightsDelegate<PoziomStrukturaRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PoziomStrukturaRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<PoziomStrukturaRow> OnCalcReadOnly;
        }

        [Caption("Poziom struktury")]
        public abstract partial class PoziomStrukturaRow : GuidedRow
        {
            /// <summary>
            /// Null until first use. Getters call GetRecord, and setters call GetEdit(record ==
            /// null) before writing.
            /// </summary>
            private PoziomStrukturaRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (PoziomStrukturaRecord)rec;
            }

            private void initializer()
            {
            }

            /// <summary>
            /// This is the only constructor. It serves new rows and also the rows CreateRow builds
            /// for stored data, and it takes no parent.
            /// </summary>
            protected PoziomStrukturaRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                // A level has no parent row, unlike a notification, which returns its definition
                // here.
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
                    // The value from the hook is normalised: "Kierownik   " becomes "Kierownik",
                    // and null or whitespace-only input becomes "". An empty name passes here and
                    // is left for the verifier. Anything over 80 characters throws before GetEdit,
                    // so the row is not put into edit.
                    PoziomStrukturaSchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Nazwa), 80);
                    GetEdit(record == null);
                    record.Nazwa = value;
                    // Nazwa is the only WgNazwa key column, so an attached row's index entry is
                    // refreshed after the write. A detached row is not yet indexed, so the resync
                    // is skipped.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoPoziomStrukturaWgNazwa);
                    }
                    PoziomStrukturaSchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Poziom")]
            public int Poziom
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Poziom;
                }
                set
                {
                    // Poziom and the three flags below belong to no key, so their setters do no
                    // resync.
                    PoziomStrukturaSchema.PoziomBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Poziom = value;
                    PoziomStrukturaSchema.PoziomAfterEdit?.Invoke(this);
                }
            }

            [Caption("Akceptacja")]
            public bool Akceptacja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Akceptacja;
                }
                set
                {
                    PoziomStrukturaSchema.AkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Akceptacja = value;
                    PoziomStrukturaSchema.AkceptacjaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Grafik")]
            public bool Grafik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Grafik;
                }
                set
                {
                    PoziomStrukturaSchema.GrafikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Grafik = value;
                    PoziomStrukturaSchema.GrafikAfterEdit?.Invoke(this);
                }
            }

            [Caption("PublikacjaGrafik")]
            public bool PublikacjaGrafik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PublikacjaGrafik;
                }
                set
                {
                    PoziomStrukturaSchema.PublikacjaGrafikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.PublikacjaGrafik = value;
                    PoziomStrukturaSchema.PublikacjaGrafikAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.PoziomStruktury Table
            {
                get { return (dorbenor.timetracking.Core.PoziomStruktury)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.PoziomStrukturyTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                // The base rights come from CalcObjectRight and the hook may change them through
                // its ref argument. The method is sealed, so subclasses can only adjust the rights
                // through the hook.
                PoziomStrukturaSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                PoziomStrukturaSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            /// <summary>
            /// Does not call the base implementation. The row is read-only only when the hook sets
            /// the result to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = default(bool);
                PoziomStrukturaSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// IsValid reads Nazwa through the row when verification runs, so it checks the current
            /// name, not the one present when the verifier was added.
            /// </summary>
            class NazwaRequiredVerifier : RequiredVerifier
            {
                internal NazwaRequiredVerifier(IRow row) : base(row, "Nazwa") { }

                protected override bool IsValid()
                {
                    return !string.IsNullOrEmpty(((PoziomStrukturaRow)Row).Nazwa);
                }
            }

            /// <summary>
            /// The verifier is registered only here, for rows added in the session, so rows that
            /// come from Load get none. It is added after base.OnAdded and before the hook runs.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new NazwaRequiredVerifier(this));
                PoziomStrukturaSchema.OnAdded?.Invoke(this);
            }

            /// <summary>
            /// Like the other lifecycle overrides, this runs the base handler first and then the
            /// static hook.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                PoziomStrukturaSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                PoziomStrukturaSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                PoziomStrukturaSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                PoziomStrukturaSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                PoziomStrukturaSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class PoziomStrukturaTable : GuidedTable
        {
            public PoziomStrukturaTable.WgNazwaKey WgNazwa
            {
                get { return (PoziomStrukturaTable.WgNazwaKey)Session.Keys[keyInfoPoziomStrukturaWgNazwa]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.PoziomStruktura> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.PoziomStruktura>();
            }

            public new dorbenor.timetracking.Core.PoziomStruktura this[int id]
            {
                get { return (dorbenor.timetracking.Core.PoziomStruktura)base[id]; }
            }

            /// <summary>
            /// Casts the whole array, so this works only if the base returns an array whose runtime
            /// element type is PoziomStruktura.
            /// </summary>
            public new dorbenor.timetracking.Core.PoziomStruktura[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.PoziomStruktura[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.PoziomStruktura this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.PoziomStruktura)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // The RowCreator is not passed on: existing rows are built with the same
                // parameterless constructor as new ones.
                return new dorbenor.timetracking.Core.PoziomStruktura();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // The divider is written before each name, so with "," this appends
                // ",Guid,Nazwa,Poziom,Akceptacja,Grafik,PublikacjaGrafik", in the order Load
                // reads.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Nazwa");
                names.Append(divider);
                names.Append("Poziom");
                names.Append(divider);
                names.Append("Akceptacja");
                names.Append(divider);
                names.Append("Grafik");
                names.Append(divider);
                names.Append("PublikacjaGrafik");
            }

            public class WgNazwaKey : Key<dorbenor.timetracking.Core.PoziomStruktura>
            {
                internal WgNazwaKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key trims the stored name again. Load does not trim, so a stored "Dział
                    // " is indexed as "Dział", while names set through the setter are already
                    // trimmed.
                    return new object[] { ((PoziomStrukturaRecord)rec).Nazwa.TrimEnd() };
                }

                public dorbenor.timetracking.Core.PoziomStruktura this[string nazwa]
                {
                    // Looks up a single level by name alone through Find.
                    get { return (dorbenor.timetracking.Core.PoziomStruktura)Find(nazwa); }
                }
            }
        }
    }
}
