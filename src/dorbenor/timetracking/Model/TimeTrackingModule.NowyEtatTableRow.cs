/*
 * Defines the lookup keys of the NowyEtat table and the row class that reads and edits one
 * NowyEtatRecord. Each key class turns a record into an ordered array of values, and its indexers
 * return either a SubTable of matching rows or a single row found through Find. The row class
 * keeps the typed record in a private field and loads it lazily on first read. Every setter
 * follows the same order: a BeforeEdit hook may rewrite the value, then validation, GetEdit, the
 * write into the record, key resync or verifier registration while the row is attached, and
 * finally an AfterEdit hook.
 */
namespace dorbenor.timetracking.Model;

using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Workflow;

public partial class TimeTrackingModule
{
#region Relations

    public abstract partial class NowyEtatTable : Soneta.Business.GuidedTable
    {

            public partial class ZastepowanyRelation: Soneta.Business.Key<NowyEtat> { public SubTable<NowyEtat> this [ Soneta.Kadry.Pracownik zastepowany ] { get { return new SubTable<NowyEtat>(this, zastepowany); } } }

            /// <summary>
            /// Sorts rows by Wakat and then by row ID, so several rows pointing at the same Wakat
            /// stay distinct and keep a stable order. The indexer returns every NowyEtat whose
            /// Wakat matches as a SubTable.
            /// </summary>
            public class WakatRelation: Soneta.Business.Key<NowyEtat> { internal WakatRelation(Soneta.Business.Table table) : base(table) { } protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { (rec as NowyEtatRecord).Wakat, row.ID}; } public SubTable<NowyEtat> this [ Wakat wakat ] { get { return new SubTable<NowyEtat>(this, wakat); } } }

            /// <summary>
            /// The key value is the full document number with trailing spaces removed, followed by
            /// the row ID. For example, a stored "NE/1/2024  " indexes as "NE/1/2024", so a lookup
            /// by the trimmed string finds it.
            /// </summary>
            public class WgNumerKey: Soneta.Business.Key<NowyEtat> { internal WgNumerKey(Soneta.Business.Table table) : base(table) { } protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { (rec as NowyEtatRecord).Numer.Pelny.TrimEnd(), row.ID}; } public SubTable<NowyEtat> this [ string numer_pelny ] { get { return new SubTable<NowyEtat>(this, numer_pelny); } } }

            public class WgWfWorkflowKey: Soneta.Business.Key<NowyEtat> { internal WgWfWorkflowKey(Soneta.Business.Table table) : base(table) { } protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { (rec as NowyEtatRecord).WFWorkflow, row.ID}; } public SubTable<NowyEtat> this [ Soneta.Workflow.WFWorkflow wfworkflow ] { get { return new SubTable<NowyEtat>(this, wfworkflow); } } }

            /// <summary>
            /// The key is built from the trimmed symbol and the numeric part of the number, with no
            /// row ID. The one-argument indexer returns all rows with that symbol. The two-argument
            /// indexer uses Find with both parts to return a single row, for example symbol "NE"
            /// with number 5.
            /// </summary>
            public class NumerWgSymboluDokumentuKey: Soneta.Business.Key<NowyEtat> { internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) { } protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { (rec as NowyEtatRecord).Numer.Symbol.TrimEnd(), (rec as NowyEtatRecord).Numer.Numer}; } public SubTable<NowyEtat> this [ string symbol ] { get { return new SubTable<NowyEtat>(this, symbol); } } public NowyEtat this [ string symbol, int numer ] { get { return Find(symbol, numer); } } }

            /// <summary>
            /// Only the trimmed full number makes up this key, with no row ID appended. The indexer
            /// therefore resolves a full number to a single row through Find rather than to a
            /// SubTable.
            /// </summary>
            public class NumerWgNumeruDokumentuKey: Soneta.Business.Key<NowyEtat> { internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table) { } protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { (rec as NowyEtatRecord).Numer.Pelny.TrimEnd()}; } public NowyEtat this [ string pelny ] { get { return Find(pelny); } } }
    }

#endregion Relations

    [Caption("Nowy etat")]
    public abstract partial class NowyEtatRow  : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
#region Init

    /// <summary>
    /// Used when the framework builds the row through a RowCreator. The Numer sub-row is attached
    /// here, and the record is supplied later through AssignRecord.
    /// </summary>
    protected NowyEtatRow(Soneta.Business.RowCreator creator) : base(false) { initializer(); }

    /// <summary>
    /// Creates a row bound to a request definition. Definicja has no setter, so this constructor is
    /// the only place in this code that assigns it.
    /// </summary>
    protected NowyEtatRow(dorbenor.timetracking.Core.DefWniosku definicja) : base(true)
    {
        initializer();
        // The record field is still null after initializer, and the next line writes into it, so
        // the record must be obtained first.
        GetRecord();
        record.Definicja = definicja;
    }

        /// <summary>
        /// Attaches the Numer sub-row to this row under the name "Numer". Both constructors call
        /// this before anything touches Numer.
        /// </summary>
        private void initializer() 
        {
            ((Soneta.Business.SubRow)Numer).AssignParent(this, "Numer");
        }

#endregion Init

#region This

        /// <summary>
        /// Holds the typed backing record that every property reads and writes. It is null until
        /// AssignRecord runs, which is why each accessor checks it first.
        /// </summary>
        private NowyEtatRecord record;

        /// <summary>
        /// Keeps the Numer sub-row pointed at the matching part of the new record. The
        /// null-conditional operator passes null to Numer when no record is given, instead of
        /// throwing.
        /// </summary>
        protected override void AssignRecord(Soneta.Business.Record rec) { this.record = (NowyEtatRecord)rec; ((Soneta.Core.CoreModule.NumerDokumentuRow)(Numer)).AssignRecord(record?.Numer); }

        protected override Soneta.Business.Row PrimaryRow { get { return null; } }

#endregion This

    [System.ComponentModel.Category("Ogólne")]
    [System.ComponentModel.Description("Informacje o numerze procesu")]
    public Soneta.Core.NumerDokumentu Numer {get;} = new Soneta.Core.NumerDokumentu();

        /// <summary>
        /// Pole o maksymalnej długości 10.
        /// </summary>
        public const int SymbolLength = 10;

        [MaxLength(10)]
        public string Symbol
        {
            // Each getter loads the record on demand before reading it. The following line
            // dereferences record, so GetRecord must leave it set.
            get
            {
                if (record == null) GetRecord();
                return record.Symbol;
            }
            // The BeforeEdit handler receives the value by ref and may replace it, so trimming and
            // the length check apply to the possibly rewritten value. GetEdit receives true only
            // when no record is loaded yet. AfterEdit runs only after the write succeeds; a thrown
            // exception skips both the write and AfterEdit.
            set
            {
                // Deklaracje
                String val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.SymbolBeforeEdit?.Invoke((NowyEtat)this, ref val);
                // Trailing spaces do not count toward the limit. For example, "ABCDEFGHIJ   "
                // trims to 10 characters and is accepted, while 11 non-space characters throw
                // ValueToLongException. Null passes both checks and is stored as null.
                if (val != null) val = val.TrimEnd();
                if (val != null && val.Length > SymbolLength) throw new ValueToLongException(this, nameof(Symbol), SymbolLength);
                this.GetEdit(record == null ? true : false, false);
                this.record.Symbol = val;
                TimeTrackingModule.NowyEtatSchema.SymbolAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Required]
        [Caption("Data dodania")]
        [Category("Ogólne")]
        [Description("Określa date dodania procesu")]
        public Date Data
        {
            get
            {
                if (record == null) GetRecord();
                return record.Data;
            }
            set
            {
                // Deklaracje
                Date val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.DataBeforeEdit?.Invoke((NowyEtat)this, ref val);
                // Date.MinValue is treated as an empty date, so the required check rejects it
                // before any edit begins.
                if (val == Date.MinValue) throw new RequiredException(this, nameof(Data));
                this.GetEdit(record == null ? true : false, false);
                this.record.Data = val;
                TimeTrackingModule.NowyEtatSchema.DataAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Data akceptacji")]
        [Category("Ogólne")]
        [Description("Określa date akceptacji procesu")]
        public Date DataAkceptacji
        {
            get
            {
                if (record == null) GetRecord();
                return record.DataAkceptacji;
            }
            set
            {
                // Deklaracje
                Date val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.DataAkceptacjiBeforeEdit?.Invoke((NowyEtat)this, ref val);
                // Unlike Data, this setter has no required check, so Date.MinValue can be stored
                // here.
                this.GetEdit(record == null ? true : false, false);
                this.record.DataAkceptacji = val;
                TimeTrackingModule.NowyEtatSchema.DataAkceptacjiAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Definicja wniosku")]
        [Category("Ogólne")]
        [Description("Definicja wniosku")]
        public dorbenor.timetracking.Core.DefWniosku Definicja
        {
            get
            {
                if (record == null) GetRecord();
                // The record's reference field is passed by ref, so GetRowReference can resolve
                // the stored reference to a row object in place.
                return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.Definicja);
            }
        }

        [Required]
        [Caption("Wnioskujący")]
        [Category("Ogólne")]
        [Description("Określa pracownika który wnioskuje")]
        public virtual Soneta.Kadry.Pracownik Wnioskujacy
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Wnioskujacy);
            }
            set
            {
                // Deklaracje
                Soneta.Kadry.Pracownik val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.WnioskujacyBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                // A null employee throws RequiredException after GetEdit has already been called,
                // so the row's edit state has been entered even when the value is rejected.
                if (val == null) throw new RequiredException(this, nameof(Wnioskujacy));
                this.record.Wnioskujacy = val;
                // ResyncSet updates the key registered for Wnioskujacy so key-based lookups see
                // the new value. It is skipped for a Detached row, which takes part in no table
                // set.
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatWnioskujacy); 
                }
                TimeTrackingModule.NowyEtatSchema.WnioskujacyAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Kierownik")]
        [Category("Ogólne")]
        [Description("Określa osobę który będzie akceptowała wniosek")]
        public virtual Soneta.Kadry.Pracownik Kierownik
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Kierownik);
            }
            set
            {
                // Deklaracje
                Soneta.Kadry.Pracownik val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.KierownikBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                // Kierownik has no required check, so it can be cleared to null. The key is still
                // resynced when the row is attached.
                this.record.Kierownik = val;
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatKierownik); 
                }
                TimeTrackingModule.NowyEtatSchema.KierownikAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Kierownik")]
        [Category("Ogólne")]
        [Description("Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
        public virtual Soneta.Kadry.Pracownik KierownikBackup
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Kadry.Pracownik)GetRowReference(ref record.KierownikBackup);
            }
            set
            {
                // Deklaracje
                Soneta.Kadry.Pracownik val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.KierownikBackupBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.KierownikBackup = val;
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatKierownikBackup); 
                }
                TimeTrackingModule.NowyEtatSchema.KierownikBackupAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Required]
        [Description("Określa proces workflow który obsługuje proces")]
        [Category("Ogólne")]
        [Caption("WFWorkflow")]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.WFWorkflow);
            }
            set
            {
                // Deklaracje
                Soneta.Workflow.WFWorkflow val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.WFWorkflowBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                if (val == null) throw new RequiredException(this, nameof(WFWorkflow));
                this.record.WFWorkflow = val;
                if (this.State != RowState.Detached) { 
                    // Two keys depend on WFWorkflow, the relation key and the WgWfWorkflowKey sort
                    // key, so both are resynced. Otherwise a lookup by the new workflow could miss
                    // this row.
                    ResyncSet(keyInfoNowyEtatWFWorkflow); 
                    ResyncSet(keyInfoNowyEtatWgWfWorkflow); 
                }
                TimeTrackingModule.NowyEtatSchema.WFWorkflowAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Required]
        [Description("Określa wydział")]
        [Category("Ogólne")]
        [Caption("Wydział")]
        public virtual Soneta.Kadry.Wydzial Wydzial
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Kadry.Wydzial)GetRowReference(ref record.Wydzial);
            }
            set
            {
                // Deklaracje
                Soneta.Kadry.Wydzial val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.WydzialBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                // The null check comes after GetEdit, in the same order as in Wnioskujacy and
                // WFWorkflow.
                if (val == null) throw new RequiredException(this, nameof(Wydzial));
                this.record.Wydzial = val;
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatWydzial); 
                }
                TimeTrackingModule.NowyEtatSchema.WydzialAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Status")]
        [Category("Ogólne")]
        [Description("Określa aktualny status procesu")]
        public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
        {
            get
            {
                if (record == null) GetRecord();
                return record.StatusWniosku;
            }
            set
            {
                // Deklaracje
                dorbenor.timetracking.Enums.StatusWniosku val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.StatusWnioskuBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.StatusWniosku = val;
                TimeTrackingModule.NowyEtatSchema.StatusWnioskuAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Komentarz")]
        public Soneta.Business.MemoText Komentarz
        {
            get
            {
                if (record == null) GetRecord();
                // The memo is created on first read and stored in the record, so callers never
                // receive null from this getter even when nothing was saved before.
                if (record.Komentarz == null) record.Komentarz = CreateMemoText(nameof(Komentarz));
                return record.Komentarz;
            }
            set
            {
                // Deklaracje
                Soneta.Business.MemoText val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.KomentarzBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.Komentarz = val;
                TimeTrackingModule.NowyEtatSchema.KomentarzAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Komentarz")]
        public Soneta.Business.MemoText HistoriaKomentarzy
        {
            get
            {
                if (record == null) GetRecord();
                // This works like Komentarz: a missing memo is created from the property name on
                // first read.
                if (record.HistoriaKomentarzy == null) record.HistoriaKomentarzy = CreateMemoText(nameof(HistoriaKomentarzy));
                return record.HistoriaKomentarzy;
            }
            set
            {
                // Deklaracje
                Soneta.Business.MemoText val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.HistoriaKomentarzyBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.HistoriaKomentarzy = val;
                TimeTrackingModule.NowyEtatSchema.HistoriaKomentarzyAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Category("Ogólne")]
        public dorbenor.timetracking.Enums.RodzajZatrudnieniaNowyEtat RodzajZatrudnienia
        {
            get
            {
                if (record == null) GetRecord();
                return record.RodzajZatrudnienia;
            }
            set
            {
                // Deklaracje
                dorbenor.timetracking.Enums.RodzajZatrudnieniaNowyEtat val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.RodzajZatrudnieniaBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.RodzajZatrudnienia = val;
                // The same verifier type is queued here and in the PrzejemowanyPracownik setter,
                // so the check is repeated when either field changes. Detached rows queue nothing.
                if (this.State != RowState.Detached) { 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.PrzejemowanyPracownikNowyEtatVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.RodzajZatrudnieniaAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Przejmowany pracownik innego działu")]
        [Category("Ogólne")]
        [Description("Przejmowany pracownik innego działu")]
        public virtual Soneta.Kadry.Pracownik PrzejemowanyPracownik
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Kadry.Pracownik)GetRowReference(ref record.PrzejemowanyPracownik);
            }
            set
            {
                // Deklaracje
                Soneta.Kadry.Pracownik val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.PrzejemowanyPracownikBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.PrzejemowanyPracownik = val;
                // Resyncs the key for the taken-over employee, then queues the same verifier that
                // RodzajZatrudnienia uses.
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatPrzejemowanyPracownik); 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.PrzejemowanyPracownikNowyEtatVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.PrzejemowanyPracownikAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        /// <summary>
        /// Pole o maksymalnej długości 30.
        /// </summary>
        public const int ImieLength = 30;

        [Caption("Imie")]
        [Category("Ogólne")]
        [Required]
        [MaxLength(30)]
        public string Imie
        {
            get
            {
                if (record == null) GetRecord();
                return record.Imie;
            }
            set
            {
                // Deklaracje
                String val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.ImieBeforeEdit?.Invoke((NowyEtat)this, ref val);
                if (val != null) val = val.TrimEnd();
                // The value is trimmed before the empty check, so whitespace counts as missing: "
                // " becomes "" and throws RequiredException, as does null. A non-empty value must
                // then be at most 30 characters.
                if (String.IsNullOrEmpty(val)) throw new RequiredException(this, nameof(Imie));
                if (val.Length > ImieLength) throw new ValueToLongException(this, nameof(Imie), ImieLength);
                this.GetEdit(record == null ? true : false, false);
                this.record.Imie = val;
                TimeTrackingModule.NowyEtatSchema.ImieAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        /// <summary>
        /// Pole o maksymalnej długości 81.
        /// </summary>
        public const int NazwiskoLength = 81;

        [Caption("Nazwisko")]
        [Category("Ogólne")]
        [Required]
        [MaxLength(81)]
        public string Nazwisko
        {
            get
            {
                if (record == null) GetRecord();
                return record.Nazwisko;
            }
            set
            {
                // Deklaracje
                String val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.NazwiskoBeforeEdit?.Invoke((NowyEtat)this, ref val);
                if (val != null) val = val.TrimEnd();
                // Uses the same trim, required and length order as Imie, with an 81-character
                // limit. For example, "Kowalska " is stored as "Kowalska".
                if (String.IsNullOrEmpty(val)) throw new RequiredException(this, nameof(Nazwisko));
                if (val.Length > NazwiskoLength) throw new ValueToLongException(this, nameof(Nazwisko), NazwiskoLength);
                this.GetEdit(record == null ? true : false, false);
                this.record.Nazwisko = val;
                TimeTrackingModule.NowyEtatSchema.NazwiskoAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Cudzoziemiec")]
        public bool Cudzoziemiec
        {
            get
            {
                if (record == null) GetRecord();
                return record.Cudzoziemiec;
            }
            set
            {
                // Deklaracje
                Boolean val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.CudzoziemiecBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.Cudzoziemiec = val;
                TimeTrackingModule.NowyEtatSchema.CudzoziemiecAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Data urodzin")]
        [Required]
        public Date DataUrodzenia
        {
            get
            {
                if (record == null) GetRecord();
                return record.DataUrodzenia;
            }
            set
            {
                // Deklaracje
                Date val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.DataUrodzeniaBeforeEdit?.Invoke((NowyEtat)this, ref val);
                // Date.MinValue is rejected as a missing birth date. On an attached row, two
                // verifiers are queued, one for each direction of the birth date and PESEL pair.
                // The PESEL setter queues only one of them.
                if (val == Date.MinValue) throw new RequiredException(this, nameof(DataUrodzenia));
                this.GetEdit(record == null ? true : false, false);
                this.record.DataUrodzenia = val;
                if (this.State != RowState.Detached) { 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.NowyEtatDataPeselVerifier((NowyEtat)this)); 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.NowyEtatPeselDataVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.DataUrodzeniaAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        /// <summary>
        /// Pole o maksymalnej długości 11.
        /// </summary>
        public const int PESELLength = 11;

        [Caption("PESEL")]
        [Category("Ogólne")]
        [MaxLength(11)]
        public string PESEL
        {
            get
            {
                if (record == null) GetRecord();
                return record.PESEL;
            }
            set
            {
                // Deklaracje
                String val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.PESELBeforeEdit?.Invoke((NowyEtat)this, ref val);
                if (val != null) val = val.TrimEnd();
                // PESEL may be null or shorter than 11 characters after trimming; only values
                // longer than 11 are rejected. Its consistency with the birth date is left to the
                // verifier queued below.
                if (val != null && val.Length > PESELLength) throw new ValueToLongException(this, nameof(PESEL), PESELLength);
                this.GetEdit(record == null ? true : false, false);
                this.record.PESEL = val;
                if (this.State != RowState.Detached) { 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.NowyEtatPeselDataVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.PESELAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        /// <summary>
        /// Pole o maksymalnej długości 50.
        /// </summary>
        public const int SalonLength = 50;

        /// <summary>
        /// Pole o maksymalnej długości 12.
        /// </summary>
        public const int KodPracownikaPowracajacegoLength = 12;

        [Required]
        [Category("Ogólne")]
        public Soneta.HR.DefinicjaStanowiska Stanowisko
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.HR.DefinicjaStanowiska)GetRowReference(ref record.Stanowisko);
            }
            set
            {
                // Deklaracje
                Soneta.HR.DefinicjaStanowiska val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.StanowiskoBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                if (val == null) throw new RequiredException(this, nameof(Stanowisko));
                this.record.Stanowisko = val;
                // Changing the position resyncs its key and queues four verifiers tied to the
                // position, all built around this row.
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatStanowisko); 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((NowyEtat)this)); 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((NowyEtat)this)); 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.StawkaWniosekHrVerifier((NowyEtat)this)); 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.StanowiskoWniosekHrVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.StanowiskoAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Category("Ogólne")]
        public int RodzajUmowy
        {
            get
            {
                if (record == null) GetRecord();
                return record.RodzajUmowy;
            }
            set
            {
                // Deklaracje
                Int32 val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.RodzajUmowyBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                // Any int is accepted here; no range check is made.
                this.record.RodzajUmowy = val;
                TimeTrackingModule.NowyEtatSchema.RodzajUmowyAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        public Fraction Wymiar
        {
            get
            {
                if (record == null) GetRecord();
                return record.Wymiar;
            }
            set
            {
                // Deklaracje
                Fraction val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.WymiarBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.Wymiar = val;
                // Fraction values are stored without a range check. Only the queued
                // WymiarWniosekHrVerifier looks at them, and only when the row is attached.
                if (this.State != RowState.Detached) { 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.WymiarWniosekHrVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.WymiarAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Czy wymieniany pracownik")]
        [Category("Ogólne")]
        [Description("Wymieniany pracownik")]
        public bool CzyZaPracownika
        {
            get
            {
                if (record == null) GetRecord();
                return record.CzyZaPracownika;
            }
            set
            {
                // Deklaracje
                Boolean val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.CzyZaPracownikaBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                this.record.CzyZaPracownika = val;
                // Toggling the flag queues ZaPracownikaNowyEtatVerifier on attached rows. The flag
                // and the ZaPracownika reference are set independently.
                if (this.State != RowState.Detached) { 
                    this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.ZaPracownikaNowyEtatVerifier((NowyEtat)this)); 
                }
                TimeTrackingModule.NowyEtatSchema.CzyZaPracownikaAfterEdit?.Invoke((NowyEtat)this);
            }
        }

        [Caption("Wymieniany pracownik")]
        [Category("Ogólne")]
        [Description("Wymieniany pracownik")]
        public virtual Soneta.Kadry.Pracownik ZaPracownika
        {
            get
            {
                if (record == null) GetRecord();
                return (Soneta.Kadry.Pracownik)GetRowReference(ref record.ZaPracownika);
            }
            set
            {
                // Deklaracje
                Soneta.Kadry.Pracownik val = value;

                // Eventy
                TimeTrackingModule.NowyEtatSchema.ZaPracownikaBeforeEdit?.Invoke((NowyEtat)this, ref val);
                this.GetEdit(record == null ? true : false, false);
                // Null is accepted here, and the key is resynced even when the reference is
                // cleared.
                this.record.ZaPracownika = val;
                if (this.State != RowState.Detached) { 
                    ResyncSet(keyInfoNowyEtatZaPracownika); 
                }
                TimeTrackingModule.NowyEtatSchema.ZaPracownikaAfterEdit?.Invoke((NowyEtat)this);
            }
        }
    }
}
