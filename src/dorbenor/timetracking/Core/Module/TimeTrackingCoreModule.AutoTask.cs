// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table AutoTasks.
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
        /// Field storage for one AutoTask row. AutoTaskRow keeps a reference to an instance, and
        /// every property getter and setter reads or writes these fields. The string fields start
        /// as "", so a fresh record holds no null strings. DefZwolnieniChorobowe starts null.
        /// </summary>
        public sealed class AutoTaskRecord : GuidedRecord
        {
            /// <summary>
            /// Required and MaxLength(10) match what the row enforces itself: the Symbol setter
            /// checks the length and SymbolRequiredVerifier checks for emptiness.
            /// </summary>
            [Required]
            [MaxLength(10)]
            public string Symbol = "";
            [MaxLength(120)]
            public string Nazwa = "";
            /// <summary>
            /// The nested record is created together with this record, so Numeracja starts
            /// non-null. The row's Numeracja object is pointed at this instance in AssignRecord.
            /// </summary>
            public Soneta.Core.CoreModule.DefinicjaNumeracjiRecord Numeracja = new Soneta.Core.CoreModule.DefinicjaNumeracjiRecord();
            public dorbenor.timetracking.Enums.AutoTaskType TypZadania;
            public dorbenor.timetracking.Enums.TypAkceptacji TypAkceptacji;
            [MaxLength(120)]
            public string AdresEmailAdministrator = "";
            [MaxLength(120)]
            public string AdresEmailHr = "";
            /// <summary>
            /// Neither this record nor the row setter limits the range of PodzialPaczki, so zero
            /// and negative values are stored as given.
            /// </summary>
            public int PodzialPaczki;
            /// <summary>
            /// Held as a plain IRow. The row getter resolves it through GetRowReference and casts
            /// it to DefinicjaNieobecnosci.
            /// </summary>
            [ParentTable("DefinicjaNieobecnosci")]
            public IRow DefZwolnieniChorobowe;

            /// <summary>
            /// MemberwiseClone copies every field shallowly, so strings, enums, the int and the
            /// DefZwolnieniChorobowe reference are shared as they are. Numeracja is a mutable
            /// nested record, so it is cloned separately; editing the copy's numbering then leaves
            /// this record unchanged.
            /// </summary>
            public override Record Clone()
            {
                var rec = (AutoTaskRecord)MemberwiseClone();
                rec.Numeracja = (Soneta.Core.CoreModule.DefinicjaNumeracjiRecord)Numeracja.Clone();
                return rec;
            }

            /// <summary>
            /// The reads take no column names, so their order alone matches values to columns:
            /// Guid, Symbol, Nazwa, the nested Numeracja columns, then the rest. This order must
            /// stay in step with AutoTaskTable.PrepareNames. Enums are read as int and cast with no
            /// range check, so an undefined number becomes an unnamed enum value.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Symbol = creator.Read_string();
                Nazwa = creator.Read_string();
                Numeracja.Load(creator);
                TypZadania = (dorbenor.timetracking.Enums.AutoTaskType)creator.Read_int();
                TypAkceptacji = (dorbenor.timetracking.Enums.TypAkceptacji)creator.Read_int();
                AdresEmailAdministrator = creator.Read_string();
                AdresEmailHr = creator.Read_string();
                PodzialPaczki = creator.Read_int();
                DefZwolnieniChorobowe = creator.Read_Row("DefNieobecnosci");
            }
        }

        public static partial class AutoTaskSchema
        {
            /// <summary>
            /// BeforeEdit hooks receive the incoming value by ref and run first in each setter, so
            /// a hook can replace the value before trimming and length checks. AfterEdit hooks run
            /// after the record field is written. A hook left null is skipped by ?.Invoke.
            /// </summary>
            internal static RowDelegate<AutoTaskRow, string> SymbolBeforeEdit;
            internal static RowDelegate<AutoTaskRow> SymbolAfterEdit;
            internal static RowDelegate<AutoTaskRow, string> NazwaBeforeEdit;
            internal static RowDelegate<AutoTaskRow> NazwaAfterEdit;
            internal static RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.AutoTaskType> TypZadaniaBeforeEdit;
            internal static RowDelegate<AutoTaskRow> TypZadaniaAfterEdit;
            internal static RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.TypAkceptacji> TypAkceptacjiBeforeEdit;
            internal static RowDelegate<AutoTaskRow> TypAkceptacjiAfterEdit;
            internal static RowDelegate<AutoTaskRow, string> AdresEmailAdministratorBeforeEdit;
            internal static RowDelegate<AutoTaskRow> AdresEmailAdministratorAfterEdit;
            internal static RowDelegate<AutoTaskRow, string> AdresEmailHrBeforeEdit;
            internal static RowDelegate<AutoTaskRow> AdresEmailHrAfterEdit;
            internal static RowDelegate<AutoTaskRow, int> PodzialPaczkiBeforeEdit;
            internal static RowDelegate<AutoTaskRow> PodzialPaczkiAfterEdit;
            internal static RowDelegate<AutoTaskRow, Soneta.Kalend.DefinicjaNieobecnosci> DefZwolnieniChoroboweBeforeEdit;
            internal static RowDelegate<AutoTaskRow> DefZwolnieniChoroboweAfterEdit;
            /// <summary>
            /// Lifecycle hooks. The matching On... overrides in AutoTaskRow call each one after the
            /// base implementation.
            /// </summary>
            internal static RowDelegate<AutoTaskRow> OnLoaded;
            internal static RowDelegate<AutoTaskRow> OnAdded;
            internal static RowDelegate<AutoTaskRow> OnEditing;
            internal static RowDelegate<AutoTaskRow> OnDeleting;
            internal static RowDelegate<AutoTaskRow> OnDeleted;
            internal static RowDelegate<AutoTaskRow> OnRepacked;
            /// <summary>
            /// These hooks get the already computed rights or read-only flag by ref, so they decide
            /// the final value the row reports.
            /// </summary>
            internal static RowAccessRightsDelegate<AutoTaskRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<AutoTaskRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<AutoTaskRow> OnCalcReadOnly;
        }

        [Caption("Zadanie automatyczne")]
        public abstract partial class AutoTaskRow : GuidedRow
        {
            /// <summary>
            /// Backing record. Every getter calls GetRecord when this is null before reading from
            /// it.
            /// </summary>
            private AutoTaskRecord record;

            /// <summary>
            /// The Numeracja child object lives as long as the row. The initializer binds it to
            /// this row under the name "Numeracja", and AssignRecord points it at the record's
            /// nested Numeracja.
            /// </summary>
            [Caption("Numeracja")]
            public Soneta.Core.DefinicjaNumeracji Numeracja { get; } = new Soneta.Core.DefinicjaNumeracji();

            /// <summary>
            /// Keeps the row and its Numeracja child on the same record. A null rec hands the child
            /// null as well, through ?.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (AutoTaskRecord)rec;
                Numeracja.AssignRecord(record?.Numeracja);
            }

            private void initializer()
            {
                Numeracja.AssignParent(this, nameof(Numeracja));
            }

            /// <summary>
            /// Passes true to the base constructor. AutoTaskTable.CreateRow builds rows through
            /// this parameterless path.
            /// </summary>
            protected AutoTaskRow() : base(true)
            {
                initializer();
            }

            /// <summary>
            /// Returns null, so an AutoTask names no primary row. AutoTaskLogRow, by contrast,
            /// returns its AutoTask.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("Symbol")]
            [Required]
            [MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    // The hook runs before normalisation, so whatever value it substitutes is
                    // still trimmed and length-checked.
                    AutoTaskSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                    // Null becomes "" and trailing spaces are removed before the length test. For
                    // example, "ABCDEFGHIJ   " (13 chars) is stored as the 10-char "ABCDEFGHIJ"
                    // and passes, while 11 non-space characters throw ValueToLongException.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 10)
                        throw new ValueToLongException(this, nameof(Symbol), 10);
                    // GetEdit runs before the field is written. It is passed true when no record
                    // is loaded yet.
                    GetEdit(record == null);
                    record.Symbol = value;
                    // Detached rows skip the resync. Attached rows resync the WgSymbol key, whose
                    // value comes from Symbol, so lookups by symbol see the new value. Only Symbol
                    // does this, since no other column of this table feeds a key.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoAutoTaskWgSymbol);
                    }
                    AutoTaskSchema.SymbolAfterEdit?.Invoke(this);
                }
            }

            [Caption("Nazwa")]
            [MaxLength(120)]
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
                    AutoTaskSchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(Nazwa), 120);
                    GetEdit(record == null);
                    record.Nazwa = value;
                    AutoTaskSchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypZadania")]
            public dorbenor.timetracking.Enums.AutoTaskType TypZadania
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypZadania;
                }
                // No validation: any AutoTaskType value is stored, including an undefined number
                // cast to the enum. TypAkceptacji below behaves the same way.
                set
                {
                    AutoTaskSchema.TypZadaniaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypZadania = value;
                    AutoTaskSchema.TypZadaniaAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypAkceptacji")]
            public dorbenor.timetracking.Enums.TypAkceptacji TypAkceptacji
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypAkceptacji;
                }
                set
                {
                    AutoTaskSchema.TypAkceptacjiBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypAkceptacji = value;
                    AutoTaskSchema.TypAkceptacjiAfterEdit?.Invoke(this);
                }
            }

            [Caption("AdresEmailAdministrator")]
            [MaxLength(120)]
            public string AdresEmailAdministrator
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.AdresEmailAdministrator;
                }
                set
                {
                    AutoTaskSchema.AdresEmailAdministratorBeforeEdit?.Invoke(this, ref value);
                    // Same normalisation as Symbol, with a 120-char limit: null becomes "" and
                    // trailing spaces are trimmed before the check. No key is resynced.
                    // AdresEmailHr repeats this pattern.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(AdresEmailAdministrator), 120);
                    GetEdit(record == null);
                    record.AdresEmailAdministrator = value;
                    AutoTaskSchema.AdresEmailAdministratorAfterEdit?.Invoke(this);
                }
            }

            [Caption("AdresEmailHr")]
            [MaxLength(120)]
            public string AdresEmailHr
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.AdresEmailHr;
                }
                set
                {
                    AutoTaskSchema.AdresEmailHrBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(AdresEmailHr), 120);
                    GetEdit(record == null);
                    record.AdresEmailHr = value;
                    AutoTaskSchema.AdresEmailHrAfterEdit?.Invoke(this);
                }
            }

            [Caption("PodzialPaczki")]
            public int PodzialPaczki
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PodzialPaczki;
                }
                set
                {
                    AutoTaskSchema.PodzialPaczkiBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.PodzialPaczki = value;
                    AutoTaskSchema.PodzialPaczkiAfterEdit?.Invoke(this);
                }
            }

            [Caption("DefZwolnieniChorobowe")]
            public Soneta.Kalend.DefinicjaNieobecnosci DefZwolnieniChorobowe
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Resolves the stored IRow through GetRowReference, passing the field by ref,
                    // then casts the result. A referenced row of another type throws
                    // InvalidCastException at the cast.
                    return (Soneta.Kalend.DefinicjaNieobecnosci)GetRowReference(ref record.DefZwolnieniChorobowe);
                }
                set
                {
                    AutoTaskSchema.DefZwolnieniChoroboweBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // The row is stored as given, with no null check, so null clears the
                    // reference.
                    record.DefZwolnieniChorobowe = value;
                    AutoTaskSchema.DefZwolnieniChoroboweAfterEdit?.Invoke(this);
                }
            }

            [ChildTable("AutoTaskPowiadomienie", "dorbenor.timetracking.Core.AutoTaskPowiadomienie", "AutoTask")]
            public SubTable<dorbenor.timetracking.Core.AutoTaskPowiadomienie> PowiadomienieAutoTask
            {
                // Each access builds a new SubTable of AutoTaskPowiadomienie rows. It comes from
                // the module's AutoTaskPowiadom.WgAutoTask key, narrowed to this row.
                get { return (SubTable<dorbenor.timetracking.Core.AutoTaskPowiadomienie>)((Key)Module.AutoTaskPowiadom.WgAutoTask).CreateSubTable(this); }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.AutoTasks Table
            {
                // Narrows base.Table to AutoTasks by cast. Module below is read through this
                // property.
                get { return (dorbenor.timetracking.Core.AutoTasks)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.AutoTasksTableInfo; }
            }

            /// <summary>
            /// Starts from the base CalcObjectRight result and lets OnCalcObjectRight adjust it.
            /// The method is sealed, so subclasses can change rights only through the hook.
            /// GetParentsObjectRight follows the same pattern.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                AutoTaskSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                AutoTaskSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts from false and does not consult the base CalcReadOnly. Without an
                // OnCalcReadOnly hook, this method never makes the row read-only.
                bool result = default(bool);
                AutoTaskSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Reports failure while Symbol is empty. Because the setter turns null into "", an
            /// unset or cleared symbol reaches this check as "".
            /// </summary>
            class SymbolRequiredVerifier : RequiredVerifier
            {
                internal SymbolRequiredVerifier(IRow row) : base(row, "Symbol") { }

                protected override bool IsValid()
                {
                    return !string.IsNullOrEmpty(((AutoTaskRow)Row).Symbol);
                }
            }

            /// <summary>
            /// The verifier is registered only when a row is added, not in OnLoaded, so loaded rows
            /// are not checked this way. The hook runs last, after both base.OnAdded and the
            /// registration.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new SymbolRequiredVerifier(this));
                AutoTaskSchema.OnAdded?.Invoke(this);
            }

            /// <summary>
            /// Like the other lifecycle overrides below, this calls the base first and then the
            /// hook, so the hook sees the state the base left.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                AutoTaskSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                AutoTaskSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                AutoTaskSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                AutoTaskSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                AutoTaskSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class AutoTaskTable : GuidedTable
        {
            public AutoTaskTable.WgSymbolKey WgSymbol
            {
                // Fetches the key object from Session.Keys under keyInfoAutoTaskWgSymbol. The
                // Symbol setter resyncs this same key info.
                get { return (AutoTaskTable.WgSymbolKey)Session.Keys[keyInfoAutoTaskWgSymbol]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.AutoTask> AsQuery()
            {
                return AsQuery<dorbenor.timetracking.Core.AutoTask>();
            }

            /// <summary>
            /// Typed wrappers over the base lookups by ID, by ID array and by Guid. Each one only
            /// casts the base result.
            /// </summary>
            public new dorbenor.timetracking.Core.AutoTask this[int id]
            {
                get { return (dorbenor.timetracking.Core.AutoTask)base[id]; }
            }

            public new dorbenor.timetracking.Core.AutoTask[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.AutoTask[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.AutoTask this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.AutoTask)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // Ignores creator and always returns a new AutoTask through the parameterless
                // constructor.
                return new dorbenor.timetracking.Core.AutoTask();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Puts the divider before each column name, in the same order Load reads the
                // columns. Numeracja's names come from its record's PrepareNames with the prefix
                // divider + "Numeracja". With "," as divider, the list starts
                // ",Guid,Symbol,Nazwa".
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Nazwa");
                Soneta.Core.CoreModule.DefinicjaNumeracjiRecord.PrepareNames(names, divider + "Numeracja");
                names.Append(divider);
                names.Append("TypZadania");
                names.Append(divider);
                names.Append("TypAkceptacji");
                names.Append(divider);
                names.Append("AdresEmailAdministrator");
                names.Append(divider);
                names.Append("AdresEmailHr");
                names.Append(divider);
                names.Append("PodzialPaczki");
                names.Append(divider);
                names.Append("DefZwolnieniChorobowe");
            }

            public class WgSymbolKey : Key<dorbenor.timetracking.Core.AutoTask>
            {
                internal WgSymbolKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the single trimmed Symbol, so a record loaded as "AB  " is
                    // indexed as "AB". Values written through the Symbol setter are already
                    // trimmed.
                    return new object[] { ((AutoTaskRecord)rec).Symbol.TrimEnd() };
                }

                public dorbenor.timetracking.Core.AutoTask this[string symbol]
                {
                    // Looks up a task by its symbol through the key's Find.
                    get { return (dorbenor.timetracking.Core.AutoTask)Find(symbol); }
                }
            }
        }
    }
}
