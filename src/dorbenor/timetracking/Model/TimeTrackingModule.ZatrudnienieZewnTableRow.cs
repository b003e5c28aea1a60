/*
 * Maps the stored fields of a request record onto a row object and adds three index keys that find
 * such rows by workflow or by document number. Each getter fetches the record on first access when
 * none is assigned yet. Each setter follows the same order: a schema before-edit hook that may
 * replace the value by reference, validation (trim and length limit for strings, required checks
 * for some references and one date), GetEdit to put the row into editing, the write to the record,
 * a resync of affected keys when the row is attached to a table, and an after-edit hook. The
 * document number is held in a child sub-row: the constructors attach it to this row, and
 * AssignRecord points it at the record's number part. Setting the department or the salary also
 * adds two verifiers to the session for this row.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using System;
using System.ComponentModel;

namespace dorbenor.timetracking.Model;

using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Kadry;
using Soneta.Workflow;

public partial class TimeTrackingModule : Module
{
    public abstract partial class ZatrudnienieZewnTable : GuidedTable
    {
        /// <summary>
        /// Key that orders rows first by their workflow reference and then by row ID, so rows
        /// sharing one workflow still get distinct and stable positions in the index.
        /// </summary>
        public class WgWfWorkflowKey : Key<ZatrudnienieZewn>
        {
            /// <summary>
            /// Internal constructor, so only code in this assembly creates the key and binds it to
            /// its table.
            /// </summary>
            internal WgWfWorkflowKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                // The second element, row.ID, only breaks ties between rows that point at the same
                // workflow; the indexer below filters on the first element alone.
                return new object[] { ((ZatrudnienieZewnRecord) rec).WFWorkflow, row.ID };
            }
            public SubTable<ZatrudnienieZewn> this[Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get
                {
                    // Builds a new SubTable on each access, holding every row whose first key part
                    // equals the given workflow, ordered by ID within it.
                    return new SubTable<ZatrudnienieZewn>(this, wfworkflow);
                }
            }
        }
        /// <summary>
        /// Two-part key on the document number: the symbol with trailing spaces removed, then the
        /// integer number, so symbols stored as "ZZ  " and "ZZ" fall into one group.
        /// </summary>
        public class NumerWgSymboluDokumentuKey : Key<ZatrudnienieZewn>
        {
            internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                // TrimEnd keeps stored key values free of padding; lookups must therefore pass the
                // symbol already trimmed, since the indexers below do not trim it.
                return new object[] {
                ((ZatrudnienieZewnRecord) rec).Numer.Symbol.TrimEnd(),
                ((ZatrudnienieZewnRecord) rec).Numer.Numer
                };
            }
            public SubTable<ZatrudnienieZewn> this[string symbol]
            {
                get
                {
                    // Partial lookup on the first key part only: all rows that share one symbol,
                    // ordered by their number.
                    return new SubTable<ZatrudnienieZewn>(this, symbol);
                }
            }
            public ZatrudnienieZewn this[string symbol, int numer]
            {
                get
                {
                    // Full lookup on both key parts returning a single row, for example symbol
                    // "ZZ" with numer 7 selects the row numbered 7 in the "ZZ" series.
                    return Find(symbol, numer);
                }
            }
        }
        /// <summary>
        /// Single-part key on the full formatted number text with trailing spaces removed, for
        /// finding one row by the number as it is shown.
        /// </summary>
        public class NumerWgNumeruDokumentuKey : Key<ZatrudnienieZewn>
        {
            internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] {
                ((ZatrudnienieZewnRecord) rec).Numer.Pelny.TrimEnd()
                };
            }
            public ZatrudnienieZewn this[string pelny]
            {
                get
                {
                    // The argument is passed to Find as given, so a value with trailing spaces
                    // will not match the trimmed key data.
                    return Find(pelny);
                }
            }
        }
    }
    [Caption("Nowe zatrudnienie zewnętrzne")]
    public abstract partial class ZatrudnienieZewnRow : GuidedRow, IRowInvoker
    {
        /// <summary>
        /// The number is a child sub-row rather than a plain field; one instance is created per row
        /// object and is rebound to each new record in AssignRecord.
        /// </summary>
        [System.ComponentModel.Category("Ogólne")]
        [Description("Informacje o numerze procesu")]
        public global::Soneta.Core.NumerDokumentu Numer { get; } = new global::Soneta.Core.NumerDokumentu();

        /// <summary>
        /// Backing record holding every stored value; it stays null until AssignRecord or GetRecord
        /// supplies one, which is why each getter checks it first.
        /// </summary>
        private TimeTrackingModule.ZatrudnienieZewnRecord record;
        /// <summary>
        /// Maximum lengths for the string fields. The setters compare the trimmed value against
        /// these, and the MaxLength attributes publish them; for example, PESEL allows 11
        /// characters and Salon allows 50.
        /// </summary>
        public const int SymbolLength = 10;
        public const int RodzajZatrudnieniaLength = 255;
        public const int ImieLength = 255;
        public const int NazwiskoLength = 255;
        public const int PESELLength = 11;
        public const int SalonLength = 50;
        public const int StanowiskoLength = 255;
        public const int RodzajUmowyLength = 255;
        protected override void AssignRecord(Record rec)
        {
            // Binds the row to the record and hands the record's number part to the Numer sub-row,
            // so both read the same data; with a null record the null-conditional passes null to
            // the sub-row as well.
            this.record = (TimeTrackingModule.ZatrudnienieZewnRecord)rec;
            ((global::Soneta.Core.CoreModule.NumerDokumentuRow)(this.Numer)).AssignRecord((Soneta.Business.Record)this.record?.Numer);
        }
        /// <summary>
        /// Registers this row as parent of the Numer sub-row under the name "Numer"; both
        /// constructors call this before anything else touches Numer.
        /// </summary>
        private void initializer()
        {
            ((Soneta.Business.SubRow)(this.Numer)).AssignParent((Soneta.Business.IRow)(this), "Numer");
        }
        /// <summary>
        /// Constructor taking a RowCreator; it passes false to the base and leaves the record to be
        /// assigned later through AssignRecord.
        /// </summary>
        protected ZatrudnienieZewnRow(RowCreator creator) : base(false)
        {
            initializer();
        }
        /// <summary>
        /// Constructor for a row tied to a request definition; it passes true to the base and then
        /// needs a record before it can store the definition.
        /// </summary>
        protected ZatrudnienieZewnRow(dorbenor.timetracking.Core.DefWniosku definicja) : base(true)
        {
            this.initializer();
            this.GetRecord();
            // Definicja has no setter, so this direct write at construction is the only place in
            // this code that sets it; it skips the hooks and key resync.
            this.record.Definicja = definicja;
        }
        protected override global::Soneta.Business.Row PrimaryRow
        {
            get
            {
                // Returns null, so this row declares no primary row above it.
                return (Soneta.Business.Row)null;
            }
        }
        [MaxLength(SymbolLength)]
        public string Symbol
        {
            get
            {
                // Lazy load: a row read before any record was assigned fetches one here, and every
                // other getter in this class repeats this check.
                if (this.record == null)
                    this.GetRecord();
                return this.record.Symbol;
            }
            set
            {
                // The before-edit hook gets the value by ref and may replace it. Trimming and the
                // length test then apply to whatever the hook leaves: "AB   " becomes "AB" (2
                // characters) and is stored, while an 11-character symbol throws
                // ValueToLongException before the row enters editing.
                ZatrudnienieZewnSchema.SymbolBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > SymbolLength)
                    throw new ValueToLongException((IRow)this, "Symbol", SymbolLength);
                // GetEdit puts the row into editing before the record is written; its first
                // argument is true when no record has been loaded yet.
                this.GetEdit(this.record == null, false);
                this.record.Symbol = value;
                // The after-edit hook runs only after a successful write, since any exception
                // above leaves the setter first.
                ZatrudnienieZewnSchema.SymbolAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa date dodania procesu")]
        [Caption("Data dodania")]
        [Required]
        public Soneta.Types.Date Data
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Data;
            }
            set
            {
                ZatrudnienieZewnSchema.DataBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Date.MinValue counts as an empty date and is rejected as required before the row
                // enters editing; any other date is stored as given.
                if (value == Soneta.Types.Date.MinValue)
                    throw new RequiredException((IRow)this, "Data");
                this.GetEdit(this.record == null, false);
                this.record.Data = value;
                ZatrudnienieZewnSchema.DataAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa date akceptacji procesu")]
        [Caption("Data akceptacji")]
        public Soneta.Types.Date DataAkceptacji
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.DataAkceptacji;
            }
            set
            {
                // Unlike Data, there is no required check here, so Date.MinValue can be stored to
                // leave the acceptance date empty.
                ZatrudnienieZewnSchema.DataAkceptacjiBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.DataAkceptacji = value;
                ZatrudnienieZewnSchema.DataAkceptacjiAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Definicja wniosku")]
        [Caption("Definicja wniosku")]
        public dorbenor.timetracking.Core.DefWniosku Definicja
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // GetRowReference is given the record's reference field by ref and returns the
                // resolved definition row; with no setter, the constructor is the only way to set
                // it.
                return (dorbenor.timetracking.Core.DefWniosku)this.GetRowReference(ref this.record.Definicja);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa pracownika który wnioskuje")]
        [Caption("Wnioskujący")]
        [Required]
        public virtual Soneta.Kadry.Pracownik Wnioskujacy
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Wnioskujacy);
            }
            set
            {
                // The hook runs first, so it can turn a null into a real employee before the
                // required check below sees the value.
                ZatrudnienieZewnSchema.WnioskujacyBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // This required check follows GetEdit, so a null value still puts the row into
                // editing before RequiredException is thrown, and the record keeps its old value.
                if (value == null)
                    throw new RequiredException((IRow)this, "Wnioskujacy");
                this.record.Wnioskujacy = value;
                // Keys built on this reference are refreshed only for rows attached to a table; a
                // detached row has no index entries to update.
                if (this.State != RowState.Detached)
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnWnioskujacy);
                ZatrudnienieZewnSchema.WnioskujacyAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa osobę który będzie akceptowała wniosek")]
        [Caption("Kierownik")]

        public virtual Soneta.Kadry.Pracownik Kierownik
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Kierownik);
            }
            set
            {
                ZatrudnienieZewnSchema.KierownikBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // No null check here, so the manager can be cleared; the key on it is still
                // refreshed for attached rows.
                this.record.Kierownik = value;
                if (this.State != RowState.Detached)
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnKierownik);
                ZatrudnienieZewnSchema.KierownikAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
        [Caption("Kierownik")]

        public virtual Soneta.Kadry.Pracownik KierownikBackup
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.KierownikBackup);
            }
            set
            {
                ZatrudnienieZewnSchema.KierownikBackupBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // Optional like Kierownik: null is allowed, and only this field's own key is
                // refreshed when the row is attached.
                this.record.KierownikBackup = value;
                if (this.State != RowState.Detached)
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnKierownikBackup);
                ZatrudnienieZewnSchema.KierownikBackupAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa proces workflow który obsługuje proces")]
        [Caption("WFWorkflow")]
        [Required]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
            }
            set
            {
                ZatrudnienieZewnSchema.WFWorkflowBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                if (value == null)
                    throw new RequiredException((IRow)this, "WFWorkflow");
                this.record.WFWorkflow = value;
                if (this.State != RowState.Detached)
                {
                    // Two keys depend on the workflow: the plain reference key, and the
                    // workflow-then-ID key whose GetData reads WFWorkflow. Both are refreshed so
                    // that lookups by workflow find the row under its new value.
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnWFWorkflow);
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnWgWfWorkflow);
                }
                ZatrudnienieZewnSchema.WFWorkflowAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa aktualny status procesu")]
        [Caption("Status")]
        public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.StatusWniosku;
            }
            set
            {
                ZatrudnienieZewnSchema.StatusWnioskuBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // The status is written without validation or key resync; only the schema hooks
                // can act on a status change here.
                this.record.StatusWniosku = value;
                ZatrudnienieZewnSchema.StatusWnioskuAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [Caption("Komentarz")]
        public MemoText Komentarz
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // The memo is created on first read and kept in the record, so this getter changes
                // record state; the string names the memo field it belongs to.
                if (this.record.Komentarz == null)
                    this.record.Komentarz = this.CreateMemoText("Komentarz");
                return this.record.Komentarz;
            }
            set
            {
                ZatrudnienieZewnSchema.KomentarzBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.Komentarz = value;
                ZatrudnienieZewnSchema.KomentarzAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [Caption("Komentarz")]
        public MemoText HistoriaKomentarzy
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // Same lazy creation as Komentarz, but as a separate memo under its own field
                // name, so the two texts never share storage.
                if (this.record.HistoriaKomentarzy == null)
                    this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                return this.record.HistoriaKomentarzy;
            }
            set
            {
                ZatrudnienieZewnSchema.HistoriaKomentarzyBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.HistoriaKomentarzy = value;
                ZatrudnienieZewnSchema.HistoriaKomentarzyAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Pracownik którego dotyczy wniosek")]
        [Caption("Pracownik")]
        [Required]
        public virtual Soneta.Kadry.Pracownik Pracownik
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
            }
            set
            {
                ZatrudnienieZewnSchema.PracownikBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // Required like Wnioskujacy: the check follows GetEdit, and a successful change
                // refreshes the employee key on attached rows.
                if (value == null)
                    throw new RequiredException((IRow)this, "Pracownik");
                this.record.Pracownik = value;
                if (this.State != RowState.Detached)
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnPracownik);
                ZatrudnienieZewnSchema.PracownikAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("RodzajZatrudnienia")]
        [MaxLength(RodzajZatrudnieniaLength)]
        public string RodzajZatrudnienia
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.RodzajZatrudnienia;
            }
            set
            {
                ZatrudnienieZewnSchema.RodzajZatrudnieniaBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Only trailing spaces are trimmed before measuring, so a 255-character value
                // followed by spaces is accepted, while leading spaces still count toward the
                // limit.
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > RodzajZatrudnieniaLength)
                    throw new ValueToLongException((IRow)this, "RodzajZatrudnienia", RodzajZatrudnieniaLength);
                this.GetEdit(this.record == null, false);
                this.record.RodzajZatrudnienia = value;
                ZatrudnienieZewnSchema.RodzajZatrudnieniaAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Data karty aktuazliacyjnej")]
        public Date DataOstatniejAktuazliacji
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.DataOstatniejAktuazliacji;
            }
            set
            {
                // A plain date with no required check and no key; Date.MinValue is stored as is.
                ZatrudnienieZewnSchema.DataOstatniejAktuazliacjiBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.DataOstatniejAktuazliacji = value;
                ZatrudnienieZewnSchema.DataOstatniejAktuazliacjiAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Imie")]
        [MaxLength(ImieLength)]
        public string Imie
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Imie;
            }
            set
            {
                ZatrudnienieZewnSchema.ImieBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Same trim-then-measure rule: a value of 256 characters after trimming throws,
                // and null is stored without any length test.
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > ImieLength)
                    throw new ValueToLongException((IRow)this, "Imie", ImieLength);
                this.GetEdit(this.record == null, false);
                this.record.Imie = value;
                ZatrudnienieZewnSchema.ImieAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Imie")]
        [MaxLength(NazwiskoLength)]
        public string Nazwisko
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Nazwisko;
            }
            set
            {
                ZatrudnienieZewnSchema.NazwiskoBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Shares the 255-character rule with Imie; null skips both the trim and the length
                // test.
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > NazwiskoLength)
                    throw new ValueToLongException((IRow)this, "Nazwisko", NazwiskoLength);
                this.GetEdit(this.record == null, false);
                this.record.Nazwisko = value;
                ZatrudnienieZewnSchema.NazwiskoAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [Caption("Data urodzenia")]
        public Date DataUrodzenia
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.DataUrodzenia;
            }
            set
            {
                ZatrudnienieZewnSchema.DataUrodzeniaBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Stored without a required check and without any comparison against PESEL.
                this.GetEdit(this.record == null, false);
                this.record.DataUrodzenia = value;
                ZatrudnienieZewnSchema.DataUrodzeniaAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("PESEL")]
        [MaxLength(PESELLength)]
        public string PESEL
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.PESEL;
            }
            set
            {
                ZatrudnienieZewnSchema.PESELBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Only the length is enforced: an 11-character value passes and a 12-character one
                // throws; the content is not checked for digits here.
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > PESELLength)
                    throw new ValueToLongException((IRow)this, "PESEL", PESELLength);
                this.GetEdit(this.record == null, false);
                this.record.PESEL = value;
                ZatrudnienieZewnSchema.PESELAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [MaxLength(SalonLength)]
        public string Salon
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Salon;
            }
            set
            {
                ZatrudnienieZewnSchema.SalonBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                if (value != null)
                    value = value.TrimEnd();
                // The limit here is 50 characters, much shorter than the 255 of the other text
                // fields.
                if (value != null && value.Length > SalonLength)
                    throw new ValueToLongException((IRow)this, "Salon", SalonLength);
                this.GetEdit(this.record == null, false);
                this.record.Salon = value;
                ZatrudnienieZewnSchema.SalonAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Stanowisko")]
        [MaxLength(StanowiskoLength)]
        public string Stanowisko
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Stanowisko;
            }
            set
            {
                ZatrudnienieZewnSchema.StanowiskoBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Same trim-then-measure pattern with the 255-character limit.
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > StanowiskoLength)
                    throw new ValueToLongException((IRow)this, "Stanowisko", StanowiskoLength);
                this.GetEdit(this.record == null, false);
                this.record.Stanowisko = value;
                ZatrudnienieZewnSchema.StanowiskoAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Rodzaj umowy")]
        [MaxLength(RodzajUmowyLength)]
        public string RodzajUmowy
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.RodzajUmowy;
            }
            set
            {
                ZatrudnienieZewnSchema.RodzajUmowyBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // Same trim-then-measure pattern with the 255-character limit.
                if (value != null)
                    value = value.TrimEnd();
                if (value != null && value.Length > RodzajUmowyLength)
                    throw new ValueToLongException((IRow)this, "RodzajUmowy", RodzajUmowyLength);
                this.GetEdit(this.record == null, false);
                this.record.RodzajUmowy = value;
                ZatrudnienieZewnSchema.RodzajUmowyAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Okres zatrudnienia")]
        public FromTo OkresZatrudnienia
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.OkresZatrudnienia;
            }
            set
            {
                ZatrudnienieZewnSchema.OkresZatrudnieniaBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // The period is stored as one FromTo value; this setter does not check that its
                // start precedes its end.
                this.GetEdit(this.record == null, false);
                this.record.OkresZatrudnienia = value;
                ZatrudnienieZewnSchema.OkresZatrudnieniaAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Caption("Wymiar")]
        public Fraction Wymiar
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Wymiar;
            }
            set
            {
                ZatrudnienieZewnSchema.WymiarBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                // The fraction is stored with no range check and no key resync.
                this.GetEdit(this.record == null, false);
                this.record.Wymiar = value;
                ZatrudnienieZewnSchema.WymiarAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [System.ComponentModel.Category("Ogólne")]
        [Description("Określa wydział")]
        [Caption("Wydział")]
        [Required]
        public virtual Soneta.Kadry.Wydzial Wydzial
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (Soneta.Kadry.Wydzial)this.GetRowReference(ref this.record.Wydzial);
            }
            set
            {
                ZatrudnienieZewnSchema.WydzialBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // Required like the other mandatory references; the check follows GetEdit, so a
                // null value enters editing before it throws.
                if (value == null)
                    throw new RequiredException((IRow)this, "Wydzial");
                this.record.Wydzial = value;
                if (this.State != RowState.Detached)
                {
                    // On an attached row, changing the department refreshes its key and adds new
                    // instances of both pay verifiers for this row to the session. Each assignment
                    // adds another pair, even when the same department is set twice.
                    this.ResyncSet((InfoKeyBase)TimeTrackingModule.keyInfoZatrudnienieZewnWydzial);
                    this.Session.Verifiers.Add((Verifier)new StawkaZatrudnienieVerifier((ZatrudnienieZewn)(object)this));
                    this.Session.Verifiers.Add((Verifier)new WalutaZatrudnienieVerifier((ZatrudnienieZewn)(object)this));
                }
                ZatrudnienieZewnSchema.WydzialAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
        [Caption("Wynagrodzenie zasadnicze brutto")]
        public Currency Stawka
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Stawka;
            }
            set
            {
                ZatrudnienieZewnSchema.StawkaBeforeEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this, ref value);
                this.GetEdit(this.record == null, false);
                // A currency value with no required or range check, and no key is refreshed for
                // it.
                this.record.Stawka = value;
                if (this.State != RowState.Detached)
                {
                    // The same two verifiers as in the department setter are added, so changing
                    // either the salary or the department registers both checks for this row; a
                    // detached row gets none from this setter.
                    this.Session.Verifiers.Add((Verifier)new StawkaZatrudnienieVerifier((ZatrudnienieZewn)(object)this));
                    this.Session.Verifiers.Add((Verifier)new WalutaZatrudnienieVerifier((ZatrudnienieZewn)(object)this));
                }
                ZatrudnienieZewnSchema.StawkaAfterEdit?.Invoke((TimeTrackingModule.ZatrudnienieZewnRow)(object)this);
            }
        }
    }
}
