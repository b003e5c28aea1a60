/*
 * Stores and looks up overtime transfer requests in a Soneta business module. The table part
 * declares keys that turn key values into a filtered SubTable or a single row found with Find. The
 * row part exposes the fields of a request record through properties. Getters load the record on
 * first use. Setters run the schema's optional BeforeEdit hook, open the row for editing, write
 * the record, resync the indexes built on that field while the row is attached, and then run the
 * AfterEdit hook. Definition, transfer type and employee are written once by the creating
 * constructor and have no setters. The Numer sub-object is attached to the row at construction and
 * bound to each record as it is assigned.
 */
namespace dorbenor.timetracking.Model;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::Soneta.Business;
using global::Soneta.Types;
using global::Soneta.Core;
using global::Soneta.Workflow;


	/// <summary>
	/// Deklaracja modułu
	/// </summary>
  public partial class TimeTrackingModule : Soneta.Business.Module
{
    /// <summary>
		/// Tabela jest powiązana ze schematem PrzeniesienieNadg
		/// </summary>
		public abstract partial class PrzeniesienieNadgTable : GuidedTable
		{
    public partial class WgPracownikDefinicjaWfWorkflowKey : Key<PrzeniesienieNadg>
    {
       /// <summary>
       /// The indexers take growing prefixes of the same key: employee alone, then employee plus
       /// definition, then employee, definition and workflow. Each prefix is passed to SubTable in
       /// that order, so adding arguments narrows the set of rows returned.
       /// </summary>
       public SubTable<PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
        get { return new SubTable<PrzeniesienieNadg>(this, pracownik);}
      }
       public SubTable<PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] {
        get { return new SubTable<PrzeniesienieNadg>(this, pracownik, definicja);}
      }
       public SubTable<PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow] {
        get { return new SubTable<PrzeniesienieNadg>(this, pracownik, definicja, wfworkflow);}
      }
    }
    /// <summary>
    /// Key over workflow and transfer type. Giving only a workflow returns every row for that
    /// workflow as a SubTable. Giving both values returns one row through Find.
    /// </summary>
    public class WgWFWorkflowTypKey : Key<PrzeniesienieNadg>
    {
      internal WgWFWorkflowTypKey(Soneta.Business.Table table) : base(table) {}
      /// <summary>
      /// The order of this array fixes the order of the key: workflow first, then transfer type.
      /// The indexer arguments below follow the same order, and a row's entry changes whenever
      /// either value changes.
      /// </summary>
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] {((PrzeniesienieNadgRecord)rec).WFWorkflow,((PrzeniesienieNadgRecord)rec).TypPrzeniesieniaNadgodzin}; }
       public SubTable<PrzeniesienieNadg> this[Soneta.Workflow.WFWorkflow wfworkflow] {
        get { return new SubTable<PrzeniesienieNadg>(this, wfworkflow);}
      }
       public PrzeniesienieNadg this[Soneta.Workflow.WFWorkflow wfworkflow, dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin typprzeniesienianadgodzin] {
        get { return Find(wfworkflow, typprzeniesienianadgodzin);}
      }
    }
    /// <summary>
    /// Key over the request number split into symbol and sequence number. It lets callers list one
    /// symbol's documents or fetch one document.
    /// </summary>
    public class NumerWgSymboluDokumentuKey : Key<PrzeniesienieNadg>
    {
      internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) {}
      /// <summary>
      /// The symbol is trimmed at the end before it enters the key, so padded stored symbols match
      /// trimmed lookup values. For example, a record with symbol "ABC   " and number 7 is indexed
      /// as ("ABC", 7).
      /// </summary>
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] {((PrzeniesienieNadgRecord)rec).Numer.Symbol.TrimEnd(),((PrzeniesienieNadgRecord)rec).Numer.Numer}; }
       /// <summary>
       /// The key data holds trimmed symbols, so a symbol passed with trailing spaces will not
       /// match any row.
       /// </summary>
       public SubTable<PrzeniesienieNadg> this[string symbol] {
        get { return new SubTable<PrzeniesienieNadg>(this, symbol);}
      }
       public PrzeniesienieNadg this[string symbol, int numer] {
        get { return Find(symbol, numer);}
      }
    }
    /// <summary>
    /// Single-value key over the full formatted request number, trimmed at the end in the same way
    /// as the symbol key.
    /// </summary>
    public class NumerWgNumeruDokumentuKey : Key<PrzeniesienieNadg>
    {
      internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table) {}
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] {((PrzeniesienieNadgRecord)rec).Numer.Pelny.TrimEnd()}; }
       /// <summary>
       /// Find returns one row for the full number instead of a SubTable.
       /// </summary>
       public PrzeniesienieNadg this[string pelny] {
        get { return Find(pelny);}
      }
    }
    }

	[Caption("Przeniesienie nadgodzin")]
  public abstract partial class PrzeniesienieNadgRow : GuidedRow, Soneta.Business.IRowInvoker
  {
    /// <summary>
    /// Backing record for every property. It is null until AssignRecord or GetRecord supplies one,
    /// which is why each getter and setter checks it first.
    /// </summary>
    private TimeTrackingModule.PrzeniesienieNadgRecord record;
		/// <summary>
		/// Dostęp do zapisu PrzeniesienieNadgRecord dla wiersza PrzeniesienieNadgRow ograniczony jest do jego klasy pochodnej PrzeniesienieNadg
		/// </summary>
		protected override void AssignRecord(Soneta.Business.Record rec)
		{
			// The cast requires the engine to hand over a PrzeniesienieNadgRecord.
			this.record = (TimeTrackingModule.PrzeniesienieNadgRecord)rec;
			// The null-conditional passes null to Numer when no record is assigned, so the number
			// sub-object always follows the row's current record.
			this.Numer.AssignRecord(this.record?.Numer);
		}
    
    /// <summary>
    /// Matches the MaxLength(10) on Symbol; the Symbol setter enforces it after trimming.
    /// </summary>
    public const int SymbolLength = 10;
    [Description("Informacje o numerze wniosku")]
    [Category("Ogólne")]
    public Soneta.Core.NumerDokumentu Numer {get; } = new Soneta.Core.NumerDokumentu();
    
		private void initializer()
		{
			// Registers this row as the parent of Numer under the name "Numer". Both constructors
			// call this before any record access.
			this.Numer.AssignParent(this, "Numer");
		}

		/// <summary>
		/// Obligatoryjny konstruktor wiersza PrzeniesienieNadgRow - wywoływany przez silnik na potrzeby tworzenia obiektu w pamięci
		/// </summary>
		protected PrzeniesienieNadgRow(Soneta.Business.RowCreator creator) : base(false)
		{
			// Used when the engine materialises a row (base(false)). Only Numer is wired here; the
			// record arrives later through AssignRecord.
			this.initializer();
		}

		/// <summary>
        /// Wewnętrzny konstruktor obiektu danych PrzeniesienieNadgRow - wywoływany przez silnik gdy tworzony jest wiersz nowego obiektu
		/// </summary>
		protected PrzeniesienieNadgRow(dorbenor.timetracking.Core.DefWniosku definicja, dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin typprzeniesienianadgodzin, [Soneta.Business.Required] Soneta.Kadry.Pracownik pracownik) : base(true)
		{
			// The employee check runs before anything else, so a missing employee throws before
			// Numer is wired or a record is obtained.
			if ((pracownik == null))
				throw new Soneta.Business.RequiredException(this, "Pracownik");
			this.initializer();
			// GetRecord must come first, because record is still null and the three assignments
			// below write straight into it.
			this.GetRecord();
			// These writes go directly to the record. They bypass the BeforeEdit and AfterEdit
			// hooks and the key resync that the property setters perform. Definicja is not
			// null-checked here, unlike Pracownik.
			this.record.Definicja = definicja;
			this.record.TypPrzeniesieniaNadgodzin = typprzeniesienianadgodzin;
			this.record.Pracownik = pracownik;
		}

		/// <summary>
		/// Klasa nadrzędna wiersza jeżeli istnieje - obecnie nie używana
		/// </summary>
		protected override Soneta.Business.Row PrimaryRow
		{
			get
			{
				// Returns null, so the row has no parent row.
				return null;
			}
		}
		
		/// <summary>
		/// Określa symbol wniosku
		/// </summary>
		[MaxLength(10)]
		public string Symbol
		{
			get
			{
				// Lazy load: when no record is held, base.GetRecord is called before reading. All
				// getters below follow this pattern.
				if ((this.record == null))
					base.GetRecord();
				return this.record.Symbol;
			}
			set
			{
				// The BeforeEdit hook is skipped when not registered. It receives the value by ref
				// and may replace it before trimming and validation. The double cast requires this
				// object to be a PrzeniesienieNadg.
				TimeTrackingModule.PrzeniesienieNadgSchema.SymbolBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				// Null passes both checks unchanged and is stored as null.
				if (value != null)
          value = value.TrimEnd();
        // The length is checked after trimming. For example, "ABC" followed by nine spaces (12
        // characters) trims to 3 and is accepted, while 11 non-space characters throw
        // ValueToLongException.
        if (value != null && value.Length > SymbolLength)
					throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
				// Opens the row for editing before the record is written. The first argument is
				// true when no record has been loaded yet.
				base.GetEdit((this.record == null), false);
				this.record.Symbol = value;
				// Runs after the record is written, so handlers see the stored value.
				TimeTrackingModule.PrzeniesienieNadgSchema.SymbolAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa date dodania wniosku
		/// </summary>
		[Description("Określa date dodania wniosku")]
		[Category("Ogólne")]
		[Caption("Data dodania")]
		[Required]
		public Soneta.Types.Date Data
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.Data;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.DataBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				// Date.MinValue counts as empty for this required field and throws. The check
				// follows the BeforeEdit hook, so a hook can replace MinValue with a real date
				// first.
				if ((value == Soneta.Types.Date.MinValue))
					throw new Soneta.Business.RequiredException(this, "Data");
				base.GetEdit((this.record == null), false);
				this.record.Data = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.DataAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa date akceptacji wniosku
		/// </summary>
		[Description("Określa date akceptacji wniosku")]
		[Category("Ogólne")]
		[Caption("Data akceptacji")]
		public Soneta.Types.Date DataAkceptacji
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.DataAkceptacji;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.DataAkceptacjiBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				// Unlike Data, this setter has no required check, so Date.MinValue is stored as
				// given.
				base.GetEdit((this.record == null), false);
				this.record.DataAkceptacji = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.DataAkceptacjiAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa date anulowania wniosku
		/// </summary>
		[Description("Określa date anulowania wniosku")]
		[Category("Ogólne")]
		[Caption("Data anulowania wniosku")]
		public Soneta.Types.Date DataAnulowania
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.DataAnulowania;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.DataAnulowaniaBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.DataAnulowania = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.DataAnulowaniaAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Definicja wniosku
		/// </summary>
		[Description("Definicja wniosku")]
		[Category("Ogólne")]
		[Caption("Definicja wniosku")]
		public dorbenor.timetracking.Core.DefWniosku Definicja
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				// GetRowReference resolves the reference stored in the record into a row. There is
				// no setter, so the definition can only come from the creating constructor.
				return (dorbenor.timetracking.Core.DefWniosku)base.GetRowReference(ref this.record.Definicja);
			}
		}
		[Category("Ogólne")]
		[Caption("Typ wniosku o przeniesienie nadgodzin")]
		public dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin TypPrzeniesieniaNadgodzin
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				// Read-only here; the value is set by the constructor and forms the second part of
				// the WgWFWorkflowTyp key.
				return this.record.TypPrzeniesieniaNadgodzin;
			}
		}
		/// <summary>
		/// Określa pracownika który składa wniosek
		/// </summary>
		[Description("Określa pracownika który składa wniosek")]
		[Category("Ogólne")]
		[Caption("Pracownik")]
		[Required]
		public virtual Soneta.Kadry.Pracownik Pracownik
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				// Read-only after creation; the employee leads the WgPracownikDefinicjaWfWorkflow
				// key.
				return (Soneta.Kadry.Pracownik)base.GetRowReference(ref this.record.Pracownik);
			}
		}
		/// <summary>
		/// Określa przełożonego który akceptuje wniosek
		/// </summary>
		[Description("Określa przełożonego który akceptuje wniosek")]
		[Category("Ogólne")]
		[Caption("Przełożony")]
		[Required]
		public virtual Soneta.Kadry.Pracownik Kierownik
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return (Soneta.Kadry.Pracownik)base.GetRowReference(ref this.record.Kierownik);
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.KierownikBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// The null check runs after GetEdit, so a null value throws after the row has
				// already been opened for editing.
				if ((value == null))
					throw new Soneta.Business.RequiredException(this, "Kierownik");
				this.record.Kierownik = value;
				// A detached row is not in any index, so resync is skipped. On attached rows the
				// record is written first so the resync reads the new manager.
				if (State != Soneta.Business.RowState.Detached)
				{
					// Two indexes depend on the manager, the plain one and the one grouped by
					// employee. Both are refreshed.
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgKierownik);
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikKierownik);
				}
				TimeTrackingModule.PrzeniesienieNadgSchema.KierownikAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa przełożonego który akceptuje anulowanie wniosku
		/// </summary>
		[Description("Określa przełożonego który akceptuje anulowanie wniosku")]
		[Category("Ogólne")]
		[Caption("Przełożony")]
		public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return (Soneta.Kadry.Pracownik)base.GetRowReference(ref this.record.AnulowanieKierownik);
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieKierownikBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// No null check, so the cancellation manager can be cleared.
				this.record.AnulowanieKierownik = value;
				if (State != Soneta.Business.RowState.Detached)
				{
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgAnulowanieKierownik);
				}
				TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieKierownikAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa proces workflow który obsługuje wniosek
		/// </summary>
		[Description("Określa proces workflow który obsługuje wniosek")]
		[Category("Ogólne")]
		[Caption("WFWorkflow")]
		[Required]
		public virtual Soneta.Workflow.WFWorkflow WFWorkflow
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return (Soneta.Workflow.WFWorkflow)base.GetRowReference(ref this.record.WFWorkflow);
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.WFWorkflowBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				if ((value == null))
					throw new Soneta.Business.RequiredException(this, "WFWorkflow");
				this.record.WFWorkflow = value;
				// WFWorkflow appears in four indexes, including the WgPracownikDefinicjaWfWorkflow
				// and WgWFWorkflowTyp keys above. Any new index that uses this field needs its
				// ResyncSet here, or lookups through it would keep the old workflow.
				if (State != Soneta.Business.RowState.Detached)
				{
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWFWorkflow);
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikWfWorkflow);
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikDefinicjaWfWorkflow);
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWgWFWorkflowTyp);
				}
				TimeTrackingModule.PrzeniesienieNadgSchema.WFWorkflowAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa proces workflow który obsługuje wniosek
		/// </summary>
		[Description("Określa proces workflow który obsługuje wniosek")]
		[Category("Ogólne")]
		[Caption("WFWorkflow")]
		public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return (Soneta.Workflow.WFWorkflow)base.GetRowReference(ref this.record.AnulowanieWFWorkflow);
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// Null is accepted here, unlike WFWorkflow, and only the cancellation-workflow
				// index is refreshed.
				this.record.AnulowanieWFWorkflow = value;
				if (State != Soneta.Business.RowState.Detached)
				{
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgAnulowanieWFWorkflow);
				}
				TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Określa aktualny status wniosku
		/// </summary>
		[Description("Określa aktualny status wniosku")]
		[Category("Ogólne")]
		[Caption("Status")]
		public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.StatusWniosku;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.StatusWnioskuBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.StatusWniosku = value;
				if (State != Soneta.Business.RowState.Detached)
				{
					// Only the employee-and-status index depends on the status, so it is the
					// single index refreshed.
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikStatusWniosku);
				}
				TimeTrackingModule.PrzeniesienieNadgSchema.StatusWnioskuAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Komentarz")]
		public Soneta.Business.MemoText Komentarz
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				// On first read the memo object is created and stored on the record. The getter
				// therefore changes the record without calling GetEdit.
				if ((this.record.Komentarz == null))
					this.record.Komentarz = base.CreateMemoText("Komentarz");
				return this.record.Komentarz;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.KomentarzBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.Komentarz = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.KomentarzAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Komentarz")]
		public Soneta.Business.MemoText HistoriaKomentarzy
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				// Same lazy creation as Komentarz, using the memo name "HistoriaKomentarzy".
				if ((this.record.HistoriaKomentarzy == null))
					this.record.HistoriaKomentarzy = base.CreateMemoText("HistoriaKomentarzy");
				return this.record.HistoriaKomentarzy;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.HistoriaKomentarzyBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.HistoriaKomentarzy = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.HistoriaKomentarzyAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Dzień")]
		public Soneta.Types.Date Dzien
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.Dzien;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.DzienBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.Dzien = value;
				if (State != Soneta.Business.RowState.Detached)
				{
					// The day is part of the employee-and-day index, so changing it on an attached
					// row moves the row within that index.
					this.ResyncSet(TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikDzien);
				}
				TimeTrackingModule.PrzeniesienieNadgSchema.DzienAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Od godziny")]
		public Soneta.Types.Time OdGodz
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.OdGodz;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// No ResyncSet follows, so changing the start hour updates no index.
				this.record.OdGodz = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Ilość godzin do odbioru")]
		public Soneta.Types.Time Czas
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.Czas;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.CzasBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// Stored as given; there is no range or sign check on the time.
				this.record.Czas = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.CzasAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
		public Soneta.Types.Time OdGodzDay
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.OdGodzDay;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzDayBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.OdGodzDay = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzDayAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		/// <summary>
		/// Stored without validation or index resync; the FromTo is written as given.
		/// </summary>
		public Soneta.Types.FromTo OkresRoliczeniowy
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.OkresRoliczeniowy;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.OkresRoliczeniowyBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.OkresRoliczeniowy = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.OkresRoliczeniowyAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Dzień do wyliczania bilansu data do aktualnego okresu rozliczeniowego")]
		public Soneta.Types.Date DzienStaryOkres
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.DzienStaryOkres;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.DzienStaryOkresBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// Plain stored date with no required check, so Date.MinValue is accepted.
				this.record.DzienStaryOkres = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.DzienStaryOkresAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Ilość godzin do odbioru")]
		public Soneta.Types.Time CzasDoOdbioru
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.CzasDoOdbioru;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.CzasDoOdbioruBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.CzasDoOdbioru = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.CzasDoOdbioruAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Bilans na czas wniosku")]
		public Soneta.Types.Time BilansCzasDoOdbioru
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.BilansCzasDoOdbioru;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// The balance fields are stored values. The setters do not compute them or keep
				// them consistent with each other or with Czas.
				this.record.BilansCzasDoOdbioru = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Pozostało bilansu na czas wniosku")]
		public Soneta.Types.Time PozostaloBilansCzas
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.PozostaloBilansCzas;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.PozostaloBilansCzas = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Bilans na czas wniosku bez możnika 1 do 1,5")]
		public Soneta.Types.Time BilansCzasDoOdbioruBezMnoznika
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.BilansCzasDoOdbioruBezMnoznika;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBezMnoznikaBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// The value without the multiplier is independent of BilansCzasDoOdbioru here;
				// nothing in the row derives one from the other.
				this.record.BilansCzasDoOdbioruBezMnoznika = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBezMnoznikaAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Pozostało bilansu na czas wniosku bez możnika 1 do 1,5")]
		public Soneta.Types.Time PozostaloBilansCzasBezMnoznika
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.PozostaloBilansCzasBezMnoznika;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBezMnoznikaBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				this.record.PozostaloBilansCzasBezMnoznika = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBezMnoznikaAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Pozostały bilans na czas wniosku z możnikiem 1 do 1,5")]
		public Soneta.Types.Time PozostaloBilansCzasDoOdbioru
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.PozostaloBilansCzasDoOdbioru;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasDoOdbioruBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// Written as supplied; the remaining balance is not recalculated when other
				// balance fields change.
				this.record.PozostaloBilansCzasDoOdbioru = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasDoOdbioruAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
		[Caption("Przenoszone dni")]
		public int Dni
		{
			get
			{
				if ((this.record == null))
					base.GetRecord();
				return this.record.Dni;
			}
			set
			{
				TimeTrackingModule.PrzeniesienieNadgSchema.DniBeforeEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this, ref value);
				base.GetEdit((this.record == null), false);
				// No range check, so zero or negative day counts are stored as given.
				this.record.Dni = value;
				TimeTrackingModule.PrzeniesienieNadgSchema.DniAfterEdit?.Invoke((TimeTrackingModule.PrzeniesienieNadgRow)(PrzeniesienieNadg)this);
			}
		}
	}
}
