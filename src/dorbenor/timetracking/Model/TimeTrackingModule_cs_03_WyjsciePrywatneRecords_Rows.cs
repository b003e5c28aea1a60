/*
 * Builds lookup indexes over private-exit request records and wraps each record in a row whose
 * properties read and write it. Each nested key turns a record into a tuple of column values in
 * GetData. Its indexers either return a SubTable of the rows that match a leading part of that
 * tuple, or return one row through Find. The row loads its record lazily on first read. Each
 * setter runs the schema BeforeEdit hook, which may replace the value through ref, then calls
 * GetEdit, validates, stores the value, resyncs the keys that use the column while the row is
 * attached, and finally runs the AfterEdit hook.
 */
#nullable disable
using System.ComponentModel;
using Soneta.Types;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model;

public partial class TimeTrackingModule
{
    public abstract partial class WyjsciePrywatneTable : GuidedTable
    {
        // Key PracownikRelation
        public partial class PracownikRelation : Key<WyjsciePrywatne>
        {
            
            /// <summary>
            /// The tuple is the employee followed by the row ID, so rows that share an employee
            /// still get distinct entries. The indexer below passes only the employee and so gets
            /// every row for that person.
            /// </summary>
            protected override object[] GetData(Row row, Record rec)
            {
                // The cast assumes every record indexed here is a WyjsciePrywatneRecord; any other
                // record type would throw InvalidCastException.
                return new object[]{((WyjsciePrywatneRecord)rec).Pracownik, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, pracownik); }
            }
        }

        // Key KierownikRelation
        public class KierownikRelation : Key<WyjsciePrywatne>
        {
            /// <summary>
            /// The constructor is internal, so only code in this assembly can create the key for a
            /// table.
            /// </summary>
            internal KierownikRelation(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Indexes by the manager reference plus the row ID, mirroring the employee key.
                // Because of this, the Kierownik setter must resync this key when the manager
                // changes.
                return new object[]{((WyjsciePrywatneRecord)rec).Kierownik, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik kierownik]
            {
                // Returns every row whose manager matches, ordered within that group by row ID.
                get { return new SubTable<WyjsciePrywatne>(this, kierownik); }
            }
        }

        // Key AnulowanieKierownikRelation
        public class AnulowanieKierownikRelation : Key<WyjsciePrywatne>
        {
            internal AnulowanieKierownikRelation(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // The cancellation manager can be null, since its setter has no null check. Rows
                // without one therefore share a null first element and stay apart only by row ID.
                return new object[]{((WyjsciePrywatneRecord)rec).AnulowanieKierownik, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik anulowaniekierownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, anulowaniekierownik); }
            }
        }

        // Key WFWorkflowRelation
        public class WFWorkflowRelation : Key<WyjsciePrywatne>
        {
            internal WFWorkflowRelation(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // The tuple holds only the workflow, with no row ID. The indexer below uses Find,
                // so a workflow looks up one row rather than a group.
                return new object[]{((WyjsciePrywatneRecord)rec).WFWorkflow};
            }
            // Indeksers
            
            public WyjsciePrywatne this[Soneta.Workflow.WFWorkflow wfworkflow]
            {
                // Find returns a single row for the given workflow instead of a SubTable.
                get { return Find(new object[]{wfworkflow}); }
            }
        }

        // Key AnulowanieWFWorkflowRelation
        public class AnulowanieWFWorkflowRelation : Key<WyjsciePrywatne>
        {
            internal AnulowanieWFWorkflowRelation(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Unlike the main workflow key, this one appends the row ID and its indexer
                // returns a SubTable, so many rows may share a cancellation workflow, including
                // null.
                return new object[]{((WyjsciePrywatneRecord)rec).AnulowanieWFWorkflow, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
            {
                get { return new SubTable<WyjsciePrywatne>(this, anulowaniewfworkflow); }
            }
        }

        // Key WgNumerKey
        public class WgNumerKey : Key<WyjsciePrywatne>
        {
            internal WgNumerKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Trailing spaces are trimmed from the full number before indexing, so a stored
                // "WP/1  " is indexed as "WP/1". Lookups must pass the trimmed form.
                return new object[]{((WyjsciePrywatneRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[string numer_pelny]
            {
                get { return new SubTable<WyjsciePrywatne>(this, numer_pelny); }
            }
        }

        // Key WgPracownikWfWorkflowKey
        public class WgPracownikWfWorkflowKey : Key<WyjsciePrywatne>
        {
            internal WgPracownikWfWorkflowKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // The three-part tuple lets callers filter by employee alone or by employee and
                // workflow. The row ID keeps the entries distinct.
                return new object[]{((WyjsciePrywatneRecord)rec).Pracownik, ((WyjsciePrywatneRecord)rec).WFWorkflow, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, pracownik); }
            }
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
            {
                // Passing both values narrows the employee's rows to those handled by one
                // workflow.
                get { return new SubTable<WyjsciePrywatne>(this, new object[]{pracownik, wfworkflow}); }
            }
        }

        // Key WgPracownikDzienKey
        public class WgPracownikDzienKey : Key<WyjsciePrywatne>
        {
            internal WgPracownikDzienKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Dzien is the second column, so the Dzien setter resyncs this key when the day
                // changes.
                return new object[]{((WyjsciePrywatneRecord)rec).Pracownik, ((WyjsciePrywatneRecord)rec).Dzien, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, pracownik); }
            }
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien]
            {
                // For example, the employee plus a single Date returns only that employee's
                // entries for that day.
                get { return new SubTable<WyjsciePrywatne>(this, new object[]{pracownik, dzien}); }
            }
        }

        // Key WgPracownikDefinicjaKey
        public class WgPracownikDefinicjaKey : Key<WyjsciePrywatne>
        {
            internal WgPracownikDefinicjaKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // The definition is set only by the explicit constructor, so this key's second
                // column does not change through any setter shown.
                return new object[]{((WyjsciePrywatneRecord)rec).Pracownik, ((WyjsciePrywatneRecord)rec).Definicja, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, pracownik); }
            }
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
            {
                // Filters the employee's rows down to those created from one request definition.
                get { return new SubTable<WyjsciePrywatne>(this, new object[]{pracownik, definicja}); }
            }
        }

        // Key WgPracownikDefinicjaWfWorkflowKey
        public class WgPracownikDefinicjaWfWorkflowKey : Key<WyjsciePrywatne>
        {
            internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // There are four columns, and each indexer below binds one, two or three of them.
                // The trailing row ID is never passed, so every lookup returns a SubTable.
                return new object[]{((WyjsciePrywatneRecord)rec).Pracownik, ((WyjsciePrywatneRecord)rec).Definicja, ((WyjsciePrywatneRecord)rec).WFWorkflow, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, pracownik); }
            }
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
            {
                get { return new SubTable<WyjsciePrywatne>(this, new object[]{pracownik, definicja}); }
            }
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow]
            {
                // Binding employee, definition and workflow gives the narrowest group this key
                // offers.
                get { return new SubTable<WyjsciePrywatne>(this, new object[]{pracownik, definicja, wfworkflow}); }
            }
        }

        // Key WgPracownikStatusWnioskuKey
        public class WgPracownikStatusWnioskuKey : Key<WyjsciePrywatne>
        {
            internal WgPracownikStatusWnioskuKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Status is the second column, so StatusWniosku changes trigger a resync of this
                // key.
                return new object[]{((WyjsciePrywatneRecord)rec).Pracownik, ((WyjsciePrywatneRecord)rec).StatusWniosku, row.ID};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<WyjsciePrywatne>(this, pracownik); }
            }
            
            public SubTable<WyjsciePrywatne> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku]
            {
                // For example, an employee plus one StatusWniosku value lists that employee's
                // requests currently in that status.
                get { return new SubTable<WyjsciePrywatne>(this, new object[]{pracownik, statuswniosku}); }
            }
        }

        // Key NumerWgSymboluDokumentuKey
        public class NumerWgSymboluDokumentuKey : Key<WyjsciePrywatne>
        {
            internal NumerWgSymboluDokumentuKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Uses the trimmed symbol and the sequence number, with no row ID. The pair is
                // looked up as one row through Find.
                return new object[]{((WyjsciePrywatneRecord)rec).Numer.Symbol.TrimEnd(), ((WyjsciePrywatneRecord)rec).Numer.Numer};
            }
            // Indeksers
            
            public SubTable<WyjsciePrywatne> this[string symbol]
            {
                // A symbol alone returns the SubTable of all numbers issued under it.
                get { return new SubTable<WyjsciePrywatne>(this, symbol); }
            }
            
            public WyjsciePrywatne this[string symbol, int numer]
            {
                // Symbol and number together locate a single row through Find.
                get { return Find(new object[]{symbol, numer}); }
            }
        }

        // Key NumerWgNumeruDokumentuKey
        public class NumerWgNumeruDokumentuKey : Key<WyjsciePrywatne>
        {
            internal NumerWgNumeruDokumentuKey(Table table) : base(table)
            {
            }
            
            protected override object[] GetData(Row row, Record rec)
            {
                // The trimmed full number is the only column, so its indexer below returns at most
                // one row through Find.
                return new object[]{((WyjsciePrywatneRecord)rec).Numer.Pelny.TrimEnd()};
            }
            // Indeksers
            
            public WyjsciePrywatne this[string pelny]
            {
                // Callers should pass the number without trailing spaces to match the trimmed
                // index value.
                get { return Find(new object[]{pelny}); }
            }
        }
    }
}

public partial class TimeTrackingModule
{
    [CaptionAttribute("Wyjscia prywatne")]
    public abstract partial class WyjsciePrywatneRow : GuidedRow, IRowInvoker
    {
        /// <summary>
        /// Stays null until GetRecord or AssignRecord supplies it. Every getter below loads it
        /// first when it is null.
        /// </summary>
        private WyjsciePrywatneRecord record;
        /// <summary>
        /// Used by the Symbol setter to reject longer values; it matches the MaxLength attribute on
        /// that property.
        /// </summary>
        public const int SymbolLength = 10;
        /// <summary>
        /// Attaches the Numer sub-row to this row under the name "Numer". Both constructors call it
        /// before touching the record.
        /// </summary>
        private void initializer()
        {
            ((SubRow)Numer).AssignParent(this, "Numer");
        }
        
        /// <summary>
        /// Stores the record and hands its Numer sub-record to the Numer sub-row, so both stay on
        /// the same data. If rec is null, both receive null.
        /// </summary>
        protected override void AssignRecord(Record rec)
        {
            // The cast fails for any record type other than WyjsciePrywatneRecord.
            record = (WyjsciePrywatneRecord)rec;
            ((CoreModule.NumerDokumentuRow)Numer).AssignRecord(record?.Numer);
        }
        // Protected ctor
        
        protected WyjsciePrywatneRow(RowCreator creator) : base(false)
        {
            // This constructor creates no record and sets no fields. Getters fall back to
            // GetRecord if the record is still null.
            initializer();
        }
        // Explicit ctor
        
        protected WyjsciePrywatneRow(
            DefWniosku definicja, 
            [RequiredAttribute] Soneta.Kadry.Pracownik pracownik)
                : base(true)
        {
            // The employee is checked before any setup, so a null employee throws
            // RequiredException before a record is obtained.
            if (pracownik == null)
                throw new RequiredException(this, "Pracownik");
            // The Numer sub-row must be attached before GetRecord, which fills the record field
            // that the next two lines write into.
            initializer();
            GetRecord();
            // These writes go straight to the record and bypass the setters, so no BeforeEdit or
            // AfterEdit hooks run and no keys are resynced. Definicja is stored even when it is
            // null.
            record.Definicja = definicja;
            record.Pracownik = pracownik;
        }
        // Alien getters
        
        protected override Row PrimaryRow { get { return null; } }
        // Properties
        [DescriptionAttribute("Informacje o numerze wniosku")]
        [CategoryAttribute("Ogólne")]
        public NumerDokumentu Numer { get; } = new NumerDokumentu();
        
        /// <summary>
        /// The setter runs the hook, trims trailing spaces, and then checks the length. For
        /// example, "ABC   " is stored as "ABC", an 11-character value throws ValueToLongException,
        /// and null is accepted. Symbol is not a key column, so no resync happens.
        /// </summary>
        [MaxLengthAttribute(10)]
        public string Symbol { get { if (record == null)GetRecord(); return record.Symbol; } set { WyjsciePrywatneSchema.SymbolBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); if (value != null)value = value.TrimEnd(); if (value?.Length > SymbolLength) throw new ValueToLongException(this, "Symbol", SymbolLength); GetEdit(record == null, false); record.Symbol = value; WyjsciePrywatneSchema.SymbolAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Date.MinValue counts as empty and throws RequiredException. The check runs after the
        /// BeforeEdit hook, so the hook can replace an empty date before it is tested.
        /// </summary>
        [RequiredAttribute]
        [DescriptionAttribute("Określa date dodania wniosku")]
        [CaptionAttribute("Data dodania")]
        [CategoryAttribute("Ogólne")]
        public Date Data { get { if (record == null)GetRecord(); return record.Data; } set { WyjsciePrywatneSchema.DataBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); if (value == Date.MinValue)throw new RequiredException(this, "Data"); GetEdit(record == null, false); record.Data = value; WyjsciePrywatneSchema.DataAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// There is no validation, so Date.MinValue is accepted and stored as is.
        /// </summary>
        [DescriptionAttribute("Określa date akceptacji wniosku")]
        [CaptionAttribute("Data akceptacji")]
        [CategoryAttribute("Ogólne")]
        public Date DataAkceptacji { get { if (record == null)GetRecord(); return record.DataAkceptacji; } set { WyjsciePrywatneSchema.DataAkceptacjiBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.DataAkceptacji = value; WyjsciePrywatneSchema.DataAkceptacjiAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Like DataAkceptacji, it accepts any date and affects no key.
        /// </summary>
        [DescriptionAttribute("Określa date anulowania wniosku")]
        [CaptionAttribute("Data anulowania wniosku")]
        [CategoryAttribute("Ogólne")]
        public Date DataAnulowania { get { if (record == null)GetRecord(); return record.DataAnulowania; } set { WyjsciePrywatneSchema.DataAnulowaniaBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.DataAnulowania = value; WyjsciePrywatneSchema.DataAnulowaniaAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Read-only here. GetRowReference resolves the reference held in the record field, which
        /// is passed by ref.
        /// </summary>
        [DescriptionAttribute("Definicja wniosku")]
        [CaptionAttribute("Definicja wniosku")]
        [CategoryAttribute("Ogólne")]
        public DefWniosku Definicja { get { if (record == null)GetRecord(); return (DefWniosku)GetRowReference(ref record.Definicja); } }
        
        /// <summary>
        /// There is no setter, so the employee fixed by the explicit constructor is never changed
        /// through this class. Employee-based keys therefore need no resync from here.
        /// </summary>
        [RequiredAttribute]
        [DescriptionAttribute("Określa pracownika który składa wniosek")]
        [CaptionAttribute("Pracownik")]
        [CategoryAttribute("Ogólne")]
        public virtual Soneta.Kadry.Pracownik Pracownik { get { if (record == null)GetRecord(); return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik); } }
        
        [RequiredAttribute]
        [DescriptionAttribute("Określa kierownika który akceptuje wniosek")]
        [CaptionAttribute("Kierownik")]
        [CategoryAttribute("Ogólne")]
        public virtual Soneta.Kadry.Pracownik Kierownik
        {
            get
            {
                // The record is loaded lazily so that GetRowReference below receives a valid
                // field.
                if (record == null)
                    GetRecord();

                return ( Soneta.Kadry.Pracownik)GetRowReference(ref record.Kierownik);
            }
            set
            {
                // The hook may swap the value through ref before any check runs.
                WyjsciePrywatneSchema.KierownikBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value);

                // Edit mode begins before the null check, so a rejected null still happens after
                // GetEdit.
                GetEdit(record == null, false);

                // A null manager is refused, which enforces the Required attribute in code.
                if (value == null)
                throw new RequiredException(this, "Kierownik");

                record.Kierownik = value;


                // Detached rows skip the resync. Attached rows refresh the manager key entry,
                // since the manager is its first column.
                if (State != RowState.Detached)
                ResyncSet(keyInfoWyjsciePrywatneKierownik);

                // The AfterEdit hook runs only once the value is stored and the index is updated.
                WyjsciePrywatneSchema.KierownikAfterEdit?.Invoke((WyjsciePrywatneRow)this);
            }
        }
        
        [DescriptionAttribute("Określa kierownika który akceptuje anulowanie wniosku")]
        [CaptionAttribute("Kierownik")]
        [CategoryAttribute("Ogólne")]
        public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
        {
            get
            {
                // The record is loaded on demand, as in the other reference getters.
                if (record == null)
                    GetRecord();

                return ( Soneta.Kadry.Pracownik)GetRowReference(ref record.AnulowanieKierownik);
            }
            set
            {
                // There is no null check after this hook, so clearing the cancellation manager is
                // allowed.
                WyjsciePrywatneSchema.AnulowanieKierownikBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value);

                GetEdit(record == null, false);

                record.AnulowanieKierownik = value;


                // Refreshes only the cancellation manager key, and only while the row is attached.
                if (State != RowState.Detached)
                ResyncSet(keyInfoWyjsciePrywatneAnulowanieKierownik);

                WyjsciePrywatneSchema.AnulowanieKierownikAfterEdit?.Invoke((WyjsciePrywatneRow)this);
            }
        }
        
        [RequiredAttribute]
        [DescriptionAttribute("Określa proces workflow który obsługuje wniosek")]
        [CaptionAttribute("WFWorkflow")]
        [CategoryAttribute("Ogólne")]
        public virtual WFWorkflow WFWorkflow
        {
            get
            {
                // The record is loaded before the reference is resolved.
                if (record == null)
                    GetRecord();

                return (WFWorkflow)GetRowReference(ref record.WFWorkflow);
            }
            set
            {
                // The hook runs first and may rewrite the workflow through ref.
                WyjsciePrywatneSchema.WFWorkflowBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value);

                GetEdit(record == null, false);

                // Null is rejected after GetEdit, like the manager setter.
                if (value == null)
                throw new RequiredException(this, "WFWorkflow");

                record.WFWorkflow = value;


                // The workflow is a column in three keys: its own, employee plus workflow, and
                // employee plus definition plus workflow. All three are resynced so that lookups
                // through any of them see the new value.
                if (State != RowState.Detached)
                ResyncSet(keyInfoWyjsciePrywatneWFWorkflow);
                if (State != RowState.Detached)
                ResyncSet(keyInfoWyjsciePrywatneWgPracownikWfWorkflow);
                if (State != RowState.Detached)
                ResyncSet(keyInfoWyjsciePrywatneWgPracownikDefinicjaWfWorkflow);

                WyjsciePrywatneSchema.WFWorkflowAfterEdit?.Invoke((WyjsciePrywatneRow)this);
            }
        }
        
        [DescriptionAttribute("Określa proces workflow który obsługuje wniosek")]
        [CaptionAttribute("WFWorkflow")]
        [CategoryAttribute("Ogólne")]
        public virtual WFWorkflow AnulowanieWFWorkflow
        {
            get
            {
                // The record is loaded lazily before the cancellation workflow reference is read.
                if (record == null)
                    GetRecord();

                return (WFWorkflow)GetRowReference(ref record.AnulowanieWFWorkflow);
            }
            set
            {
                // Null is allowed here because there is no required check after the hook.
                WyjsciePrywatneSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value);

                GetEdit(record == null, false);

                record.AnulowanieWFWorkflow = value;


                // Only the cancellation workflow key uses this column, so it alone is resynced.
                if (State != RowState.Detached)
                ResyncSet(keyInfoWyjsciePrywatneAnulowanieWFWorkflow);

                WyjsciePrywatneSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((WyjsciePrywatneRow)this);
            }
        }
        
        /// <summary>
        /// Stores the status and, for attached rows, refreshes the employee-and-status key that has
        /// it as its second column.
        /// </summary>
        [DescriptionAttribute("Określa aktualny status wniosku")]
        [CaptionAttribute("Status")]
        [CategoryAttribute("Ogólne")]
        public StatusWniosku StatusWniosku { get { if (record == null)GetRecord(); return record.StatusWniosku; } set { WyjsciePrywatneSchema.StatusWnioskuBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.StatusWniosku = value; if (State != RowState.Detached)ResyncSet(keyInfoWyjsciePrywatneWgPracownikStatusWniosku); WyjsciePrywatneSchema.StatusWnioskuAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// The getter never returns null. A missing memo is created under the name "Komentarz" and
        /// saved into the record, and a null set is replaced on the next read.
        /// </summary>
        [CaptionAttribute("Komentarz")]
        public MemoText Komentarz { get { if (record == null)GetRecord(); if (record.Komentarz == null)record.Komentarz = CreateMemoText("Komentarz"); return record.Komentarz; } set { WyjsciePrywatneSchema.KomentarzBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.Komentarz = value; WyjsciePrywatneSchema.KomentarzAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Same lazy creation as Komentarz, but under the name "HistoriaKomentarzy", so it is kept
        /// in its own field.
        /// </summary>
        [CaptionAttribute("Komentarz")]
        public MemoText HistoriaKomentarzy { get { if (record == null)GetRecord(); if (record.HistoriaKomentarzy == null)record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy"); return record.HistoriaKomentarzy; } set { WyjsciePrywatneSchema.HistoriaKomentarzyBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.HistoriaKomentarzy = value; WyjsciePrywatneSchema.HistoriaKomentarzyAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Changing the day resyncs the employee-and-day key for attached rows so that day lookups
        /// stay correct.
        /// </summary>
        [CaptionAttribute("Dzień")]
        public Date Dzien { get { if (record == null)GetRecord(); return record.Dzien; } set { WyjsciePrywatneSchema.DzienBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.Dzien = value; if (State != RowState.Detached)ResyncSet(keyInfoWyjsciePrywatneWgPracownikDzien); WyjsciePrywatneSchema.DzienAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Plain time value with no validation and no key membership.
        /// </summary>
        [CaptionAttribute("Od godziny")]
        public Time OdGodz { get { if (record == null)GetRecord(); return record.OdGodz; } set { WyjsciePrywatneSchema.OdGodzBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.OdGodz = value; WyjsciePrywatneSchema.OdGodzAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Stored exactly as given. Nothing here checks that it is positive or that it fits with
        /// OdGodz.
        /// </summary>
        [CaptionAttribute("Ilość godzin")]
        public Time Czas { get { if (record == null)GetRecord(); return record.Czas; } set { WyjsciePrywatneSchema.CzasBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.Czas = value; WyjsciePrywatneSchema.CzasAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// Unchecked time value that affects no index.
        /// </summary>
        [CaptionAttribute("Godzina rozpoczęcia pracy poprzedniego dnia")]
        public Time OdGodzDay { get { if (record == null)GetRecord(); return record.OdGodzDay; } set { WyjsciePrywatneSchema.OdGodzDayBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.OdGodzDay = value; WyjsciePrywatneSchema.OdGodzDayAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// The whole FromTo value is replaced with no range check and no resync.
        /// </summary>
        public FromTo OkresRoliczeniowy { get { if (record == null)GetRecord(); return record.OkresRoliczeniowy; } set { WyjsciePrywatneSchema.OkresRoliczeniowyBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.OkresRoliczeniowy = value; WyjsciePrywatneSchema.OkresRoliczeniowyAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
        
        /// <summary>
        /// A simple flag written after the usual hook and GetEdit sequence.
        /// </summary>
        [CaptionAttribute("Czy była dodatkowa akceptacja")]
        public bool BylaDodatkowaAkceptacja { get { if (record == null)GetRecord(); return record.BylaDodatkowaAkceptacja; } set { WyjsciePrywatneSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke((WyjsciePrywatneRow)this, ref value); GetEdit(record == null, false); record.BylaDodatkowaAkceptacja = value; WyjsciePrywatneSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke((WyjsciePrywatneRow)this); } }
    }
}
