// Generated-style code of the add-on's module dorbenor.timetracking.Model.TimeTrackingModule: table LogiPowiadomien.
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
        /// Static, readonly descriptor of the LogiPowiadomien table, assignable only during static
        /// initialization of TimeTrackingModule. The table property, the rows and the table type
        /// look themselves up through it.
        /// </summary>
        public static readonly TableInfo LogiPowiadomienTableInfo;
        /// <summary>
        /// Descriptor of the time key. The Czas setter resyncs it, and LogPowiadomienTable.WgCzas
        /// fetches the session's key object with it.
        /// </summary>
        private static KeyInfo keyInfoLogPowiadomienWgCzas;

        public dorbenor.timetracking.Model.LogiPowiadomien LogiPowiadomien
        {
            // Looks up this module's table in the session by its descriptor and casts it to the
            // concrete LogiPowiadomien class.
            get { return (dorbenor.timetracking.Model.LogiPowiadomien)Session.Tables[LogiPowiadomienTableInfo]; }
        }

        /// <summary>
        /// Holds the stored fields of one log entry. The row class reads and writes them, and Load
        /// fills every field except Przebieg in column order.
        /// </summary>
        public sealed class LogPowiadomienRecord : GuidedRecord
        {
            /// <summary>
            /// First column of the WgCzas key; the row ID is the second.
            /// </summary>
            public DateTime Czas;
            [MaxLength(80)]
            public string Wniosek = "";
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            [MaxLength(120)]
            public string DefinicjaWniosku = "";
            [MaxLength(80)]
            public string Krok = "";
            [MaxLength(200)]
            public string DefinicjaPowiadomienia = "";
            /// <summary>
            /// Load fills this by casting the integer column straight to the enum. A C# enum cast
            /// does not check the value, so an integer with no named member is kept as it is.
            /// </summary>
            public dorbenor.timetracking.Enums.CzyPowiadomienie CzyPowiadomienie;
            [ParentTable("Pracownik")]
            public IRow Adresat;
            public bool Utworzone;
            [MaxLength(400)]
            public string Opis = "";
            [MaxLength(200)]
            public string Temat = "";
            /// <summary>
            /// These three Guids are stored as plain values. Unlike Pracownik and Adresat, they are
            /// not resolved as row references.
            /// </summary>
            public Guid ProcesGuid;
            public Guid ZadanieGuid;
            public Guid DefinicjaPowiadomieniaGuid;
            /// <summary>
            /// Not read in Load and not listed in PrepareNames. The Przebieg getter creates it on
            /// first access through CreateMemoText.
            /// </summary>
            public MemoText Przebieg;

            public override Record Clone()
            {
                // MemberwiseClone copies the MemoText reference as it is. Przebieg is therefore
                // cloned separately, so the copy does not share the same memo object.
                var rec = (LogPowiadomienRecord)MemberwiseClone();
                // A memo that was never created stays null in both records.
                if (Przebieg != null)
                    rec.Przebieg = Przebieg.Clone();
                return rec;
            }

            public override void Load(RecordReader creator)
            {
                // Column order here must match PrepareNames, from Guid and Czas through to
                // DefinicjaPowiadomieniaGuid. A mismatch would put values into the wrong fields.
                Guid = creator.Read_guid();
                Czas = (DateTime)creator.Read_date();
                Wniosek = creator.Read_string();
                // Pracownik and Adresat are both read from the Pracownicy table, matching the
                // ParentTable attributes on the two fields.
                Pracownik = creator.Read_Row("Pracownicy");
                DefinicjaWniosku = creator.Read_string();
                Krok = creator.Read_string();
                DefinicjaPowiadomienia = creator.Read_string();
                CzyPowiadomienie = (dorbenor.timetracking.Enums.CzyPowiadomienie)creator.Read_int();
                Adresat = creator.Read_Row("Pracownicy");
                Utworzone = creator.Read_boolean();
                Opis = creator.Read_string();
                Temat = creator.Read_string();
                ProcesGuid = creator.Read_guid();
                ZadanieGuid = creator.Read_guid();
                DefinicjaPowiadomieniaGuid = creator.Read_guid();
            }
        }

        public static partial class LogPowiadomienSchema
        {
            internal static RowDelegate<LogPowiadomienRow, DateTime> CzasBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> CzasAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, string> WniosekBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> WniosekAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> PracownikAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, string> DefinicjaWnioskuBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> DefinicjaWnioskuAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, string> KrokBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> KrokAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, string> DefinicjaPowiadomieniaBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> DefinicjaPowiadomieniaAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, dorbenor.timetracking.Enums.CzyPowiadomienie> CzyPowiadomienieBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> CzyPowiadomienieAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, Soneta.Kadry.Pracownik> AdresatBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> AdresatAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, bool> UtworzoneBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> UtworzoneAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, string> OpisBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> OpisAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, string> TematBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> TematAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, Guid> ProcesGuidBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> ProcesGuidAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, Guid> ZadanieGuidBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> ZadanieGuidAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, Guid> DefinicjaPowiadomieniaGuidBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> DefinicjaPowiadomieniaGuidAfterEdit;
            internal static RowDelegate<LogPowiadomienRow, MemoText> PrzebiegBeforeEdit;
            internal static RowDelegate<LogPowiadomienRow> PrzebiegAfterEdit;
            internal static RowDelegate<LogPowiadomienRow> OnLoaded;
            internal static RowDelegate<LogPowiadomienRow> OnAdded;
            internal static RowDelegate<LogPowiadomienRow> OnEditing;
            internal static RowDelegate<LogPowiadomienRow> OnDeleting;
            internal static RowDelegate<LogPowiadomienRow> OnDeleted;
            internal static RowDelegate<LogPowiadomienRow> OnRepacked;
            internal static RowAccessRightsDelegate<LogPowiadomienRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<LogPowiadomienRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<LogPowiadomienRow> OnCalcReadOnly;
        }

        [Caption("Log powiadomień")]
        public abstract partial class LogPowiadomienRow : GuidedRow
        {
            /// <summary>
            /// Null until AssignRecord runs. Each getter calls GetRecord first, and each setter
            /// passes record == null to GetEdit, so the record is loaded before it is read or
            /// changed.
            /// </summary>
            private LogPowiadomienRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (LogPowiadomienRecord)rec;
            }

            private void initializer()
            {
            }

            protected LogPowiadomienRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("Czas")]
            public DateTime Czas
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Czas;
                }
                set
                {
                    // The hook sees the new time first and may change it by ref. DateTime values
                    // get no trimming or range check.
                    LogPowiadomienSchema.CzasBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Czas = value;
                    // Czas is the first column of the WgCzas key, so an attached row has its key
                    // position refreshed after the time changes. Detached rows take no part in the
                    // key and skip this step.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoLogPowiadomienWgCzas);
                    }
                    // Runs after the value is stored and the key resynced.
                    LogPowiadomienSchema.CzasAfterEdit?.Invoke(this);
                }
            }

            [Caption("Wniosek")]
            [MaxLength(80)]
            public string Wniosek
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Wniosek;
                }
                set
                {
                    LogPowiadomienSchema.WniosekBeforeEdit?.Invoke(this, ref value);
                    // Same normalization as the other text fields: "wniosek 12  " is stored as
                    // "wniosek 12", and null becomes "".
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // Checked after trimming, so the 80-character limit counts only stored text.
                    // An 81-character value throws before GetEdit, which leaves the record
                    // unchanged.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Wniosek), 80);
                    GetEdit(record == null);
                    // Wniosek belongs to no key, so unlike Czas there is no ResyncSet after
                    // writing.
                    record.Wniosek = value;
                    LogPowiadomienSchema.WniosekAfterEdit?.Invoke(this);
                }
            }

            [Caption("Pracownik")]
            public Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The record field is passed by ref, so GetRowReference can update the stored
                    // reference itself. The result is cast to Pracownik.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    // The hook receives the new Pracownik and may swap it by ref. Null is not
                    // rejected here.
                    LogPowiadomienSchema.PracownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Stored directly, with no key resync, because Pracownik belongs to no key of
                    // this table.
                    record.Pracownik = value;
                    LogPowiadomienSchema.PracownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("DefinicjaWniosku")]
            [MaxLength(120)]
            public string DefinicjaWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DefinicjaWniosku;
                }
                set
                {
                    LogPowiadomienSchema.DefinicjaWnioskuBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit here is 120, matching the MaxLength attribute on the record field.
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(DefinicjaWniosku), 120);
                    GetEdit(record == null);
                    record.DefinicjaWniosku = value;
                    LogPowiadomienSchema.DefinicjaWnioskuAfterEdit?.Invoke(this);
                }
            }

            [Caption("Krok")]
            [MaxLength(80)]
            public string Krok
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Krok;
                }
                set
                {
                    LogPowiadomienSchema.KrokBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The same 80-character limit as Wniosek, applied after trimming.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Krok), 80);
                    GetEdit(record == null);
                    record.Krok = value;
                    LogPowiadomienSchema.KrokAfterEdit?.Invoke(this);
                }
            }

            [Caption("DefinicjaPowiadomienia")]
            [MaxLength(200)]
            public string DefinicjaPowiadomienia
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DefinicjaPowiadomienia;
                }
                set
                {
                    LogPowiadomienSchema.DefinicjaPowiadomieniaBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // 200-character limit. For example, a 205-character value whose last five
                    // characters are spaces is trimmed to 200 and accepted.
                    if (value.Length > 200)
                        throw new ValueToLongException(this, nameof(DefinicjaPowiadomienia), 200);
                    GetEdit(record == null);
                    record.DefinicjaPowiadomienia = value;
                    LogPowiadomienSchema.DefinicjaPowiadomieniaAfterEdit?.Invoke(this);
                }
            }

            [Caption("CzyPowiadomienie")]
            public dorbenor.timetracking.Enums.CzyPowiadomienie CzyPowiadomienie
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.CzyPowiadomienie;
                }
                set
                {
                    // The enum value is stored without checking that it is a named member.
                    LogPowiadomienSchema.CzyPowiadomienieBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.CzyPowiadomienie = value;
                    LogPowiadomienSchema.CzyPowiadomienieAfterEdit?.Invoke(this);
                }
            }

            [Caption("Adresat")]
            public Soneta.Kadry.Pracownik Adresat
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Resolved the same way as Pracownik, but through the record's own Adresat
                    // field.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Adresat);
                }
                set
                {
                    LogPowiadomienSchema.AdresatBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Setting Adresat does not touch Pracownik; the two references are
                    // independent.
                    record.Adresat = value;
                    LogPowiadomienSchema.AdresatAfterEdit?.Invoke(this);
                }
            }

            [Caption("Utworzone")]
            public bool Utworzone
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Utworzone;
                }
                set
                {
                    // Plain flag. The hook may change it by ref before it is stored.
                    LogPowiadomienSchema.UtworzoneBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Utworzone = value;
                    LogPowiadomienSchema.UtworzoneAfterEdit?.Invoke(this);
                }
            }

            [Caption("Opis")]
            [MaxLength(400)]
            public string Opis
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Opis;
                }
                set
                {
                    LogPowiadomienSchema.OpisBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The longest text limit in this table, 400 characters, checked after
                    // trimming.
                    if (value.Length > 400)
                        throw new ValueToLongException(this, nameof(Opis), 400);
                    GetEdit(record == null);
                    record.Opis = value;
                    LogPowiadomienSchema.OpisAfterEdit?.Invoke(this);
                }
            }

            [Caption("Temat")]
            [MaxLength(200)]
            public string Temat
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Temat;
                }
                set
                {
                    LogPowiadomienSchema.TematBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // 200-character limit, the same as DefinicjaPowiadomienia.
                    if (value.Length > 200)
                        throw new ValueToLongException(this, nameof(Temat), 200);
                    GetEdit(record == null);
                    record.Temat = value;
                    LogPowiadomienSchema.TematAfterEdit?.Invoke(this);
                }
            }

            [Caption("ProcesGuid")]
            public Guid ProcesGuid
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.ProcesGuid;
                }
                set
                {
                    // Guid setters store the value as given, with no normalization. Guid.Empty is
                    // accepted.
                    LogPowiadomienSchema.ProcesGuidBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.ProcesGuid = value;
                    LogPowiadomienSchema.ProcesGuidAfterEdit?.Invoke(this);
                }
            }

            [Caption("ZadanieGuid")]
            public Guid ZadanieGuid
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.ZadanieGuid;
                }
                set
                {
                    LogPowiadomienSchema.ZadanieGuidBeforeEdit?.Invoke(this, ref value);
                    // Stored without key resync, as ZadanieGuid belongs to no key.
                    GetEdit(record == null);
                    record.ZadanieGuid = value;
                    LogPowiadomienSchema.ZadanieGuidAfterEdit?.Invoke(this);
                }
            }

            [Caption("DefinicjaPowiadomieniaGuid")]
            public Guid DefinicjaPowiadomieniaGuid
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DefinicjaPowiadomieniaGuid;
                }
                set
                {
                    LogPowiadomienSchema.DefinicjaPowiadomieniaGuidBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Stored as given after the hook, with no check against any other table.
                    record.DefinicjaPowiadomieniaGuid = value;
                    LogPowiadomienSchema.DefinicjaPowiadomieniaGuidAfterEdit?.Invoke(this);
                }
            }

            [Caption("Przebieg")]
            public MemoText Przebieg
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // A missing memo is created on first read and cached in the record. Repeated
                    // reads then return the same object, and callers never receive null.
                    if (record.Przebieg == null)
                        record.Przebieg = CreateMemoText("Przebieg");
                    return record.Przebieg;
                }
                set
                {
                    // The setter replaces the whole memo object. If null is stored, the next read
                    // creates a fresh memo.
                    LogPowiadomienSchema.PrzebiegBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.Przebieg = value;
                    LogPowiadomienSchema.PrzebiegAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.LogiPowiadomien Table
            {
                // Casts the base table to the concrete LogiPowiadomien class.
                get { return (dorbenor.timetracking.Model.LogiPowiadomien)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingModule.LogiPowiadomienTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // Starts from the base rights, then the optional OnCalcObjectRight hook may change
                // them by ref.
                AccessRights rights = CalcObjectRight();
                LogPowiadomienSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same pattern for the parents' rights, using its own OnCalcParentsObjectRight
                // hook.
                AccessRights rights = CalcParentsObjectRight();
                LogPowiadomienSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts from false and does not consult the base class. Only a registered
                // OnCalcReadOnly handler can make the row read-only.
                bool result = default(bool);
                LogPowiadomienSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            protected override void OnAdded()
            {
                // Base logic runs before the hook in every lifecycle method here. No verifier is
                // registered on add, since no field of this row is marked Required.
                base.OnAdded();
                LogPowiadomienSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                LogPowiadomienSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                LogPowiadomienSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                LogPowiadomienSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                LogPowiadomienSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                LogPowiadomienSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class LogPowiadomienTable : GuidedTable
        {
            public LogPowiadomienTable.WgCzasKey WgCzas
            {
                // Fetches the session's key object for keyInfoLogPowiadomienWgCzas and casts it to
                // WgCzasKey.
                get { return (LogPowiadomienTable.WgCzasKey)Session.Keys[keyInfoLogPowiadomienWgCzas]; }
            }

            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Model.LogPowiadomien> AsQuery()
            {
                // Returns a typed query over this table's rows as LogPowiadomien.
                return AsQuery<dorbenor.timetracking.Model.LogPowiadomien>();
            }

            public new dorbenor.timetracking.Model.LogPowiadomien this[int id]
            {
                get { return (dorbenor.timetracking.Model.LogPowiadomien)base[id]; }
            }

            public new dorbenor.timetracking.Model.LogPowiadomien[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Model.LogPowiadomien[])base[ids]; }
            }

            /// <summary>
            /// Lookup by the row's Guid, the first column Load reads.
            /// </summary>
            public new dorbenor.timetracking.Model.LogPowiadomien this[Guid guid]
            {
                get { return (dorbenor.timetracking.Model.LogPowiadomien)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // Always creates the concrete LogPowiadomien row, which the indexers' casts rely
                // on.
                return new dorbenor.timetracking.Model.LogPowiadomien();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Column names in the same order LogPowiadomienRecord.Load reads them, each
                // preceded by the divider. Przebieg is absent, just as Load does not read it.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Czas");
                names.Append(divider);
                names.Append("Wniosek");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("DefinicjaWniosku");
                names.Append(divider);
                names.Append("Krok");
                names.Append(divider);
                names.Append("DefinicjaPowiadomienia");
                names.Append(divider);
                names.Append("CzyPowiadomienie");
                names.Append(divider);
                names.Append("Adresat");
                names.Append(divider);
                names.Append("Utworzone");
                names.Append(divider);
                names.Append("Opis");
                names.Append(divider);
                names.Append("Temat");
                names.Append(divider);
                names.Append("ProcesGuid");
                names.Append(divider);
                names.Append("ZadanieGuid");
                names.Append(divider);
                names.Append("DefinicjaPowiadomieniaGuid");
            }

            public class WgCzasKey : Key<dorbenor.timetracking.Model.LogPowiadomien>
            {
                internal WgCzasKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the time followed by the row ID. The ID keeps key values
                    // distinct, so two entries logged at the same moment still differ.
                    return new object[] { ((LogPowiadomienRecord)rec).Czas, row.ID };
                }

                public SubTable<dorbenor.timetracking.Model.LogPowiadomien> this[DateTime czas]
                {
                    // Only the time is passed, so the sub-table is built from the first key column
                    // while the ID column stays open. It can therefore hold several entries with
                    // that exact time.
                    get { return new SubTable<dorbenor.timetracking.Model.LogPowiadomien>(this, (object)czas); }
                }
            }
        }
    }
}
