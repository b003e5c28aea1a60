/*
 * Defines the data layer for ZatrudnienieWewn rows inside TimeTrackingModule: an abstract row
 * class whose properties read and write a backing ZatrudnienieWewnRecord, and a table class that
 * creates concrete rows and exposes the session keys that index them. Each property getter loads
 * the record on demand. Each setter runs the matching static BeforeEdit hook from
 * ZatrudnienieWewnSchema, validates where a rule exists, takes edit access, writes the record,
 * re-syncs any key built on that field, and finally runs the AfterEdit hook. The table's relation
 * and key classes turn record fields into index entries, appending the row ID where many rows may
 * share a value. A separate schema class at the end lets callers register event handlers for
 * PodzelnikZatZewRow.
 */
namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Soneta.Business.Module
	{

	#region TimeTrackingModule.ZatrudnienieWewn

	[Soneta.Types.Caption("Nowe zatrudnienie wewnętrzne")]
	public abstract partial class ZatrudnienieWewnRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
	{
	    /// <summary>
	    /// Typed reference to the storage record, hiding the base field. It stays null until
	    /// AssignRecord or GetRecord sets it, which is why every getter checks it first and calls
	    /// GetRecord when it is missing.
	    /// </summary>
	    new TimeTrackingModule.ZatrudnienieWewnRecord record;
	    /// <summary>
	    /// Maximum text lengths per column. The Symbol setter compares its trimmed value against
	    /// SymbolLength, so a 10-character symbol is accepted and an 11-character one throws
	    /// ValueToLongException.
	    /// </summary>
	    public const int SymbolLength = 10;
	    public const int RodzajZatrudnieniaLength = 255;
	    public const int ImieLength = 255;
	    public const int NazwiskoLength = 255;
	    public const int PESELLength = 11;
	    public const int SalonLength = 50;
	    public const int StanowiskoLength = 255;
	    public const int RodzajUmowyLength = 255;

        /// <summary>
        /// Receives the storage record for this row and keeps a typed reference for the accessors.
        /// It also re-points the Numer sub-object at the record's own Numer part; when rec is null
        /// it passes null, so Numer doesn't keep reading an old record.
        /// </summary>
        protected override void AssignRecord(Soneta.Business.Record rec)
	    {
	        record = (TimeTrackingModule.ZatrudnienieWewnRecord)rec;
			Numer.AssignRecord(record?.Numer);
	    }
		// Inicjalizacja rozszerzenia Rekordu
		void initializer()
		{
	    	// Binds Numer to this row under the column name "Numer". Both constructors run this
	    	// first, so Numer has its owner before any record is assigned or read.
	    	Numer.AssignParent(this, "Numer");
		}
		/// <summary>
		/// Informacje o numerze procesu
		/// </summary>
		[System.ComponentModel.Description(@"Informacje o numerze procesu")]
		[System.ComponentModel.Category("Ogólne")]
		public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
		/// <summary>
		/// Tworzy nowy wiersz w tabeli w obszarze deklaracji
		/// </summary>
	    protected ZatrudnienieWewnRow(Soneta.Business.RowCreator creator) : base(false)
	    {
			// Used by ZatrudnienieWewnTable.CreateRow. It passes false to the base and fetches no
			// record here, so the first accessor call loads it through GetRecord.
			this.initializer();
	    }
		/// <summary>
		/// Tworzy nowy obiekt (wiersz) w obszarze deklaracji
		/// </summary>
		/// <param name="definicja">parametr typu DefWniosku</param>
	    protected ZatrudnienieWewnRow(dorbenor.timetracking.Core.DefWniosku definicja) : base(true)
	    {
	        // Creates a new row for a given definition. GetRecord must run before the next line
	        // because record is still null at this point. Definicja is written straight into the
	        // record because the property has no setter, so no BeforeEdit or AfterEdit hook and no
	        // key resync run for it.
	        this.initializer();
	        this.GetRecord();
	        record.Definicja = definicja;
	    }

		/// <summary>
		/// Returns null, so this row names no primary row of its own.
		/// </summary>
		protected override Soneta.Business.Row PrimaryRow => null;

		/// <summary>
		/// Zwraca lub ustawia Symbol procesu.
		/// </summary>
		[Soneta.Types.MaxLength(SymbolLength)]
		public string Symbol
		{
			// Every getter in the class uses this pattern: load the record on first access, then
			// read the field. Reads therefore work even before AssignRecord has run.
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return this.record.Symbol;
			}
			set 
			{
	            // The setter runs in this order: the BeforeEdit hook may replace value by ref,
	            // trailing whitespace is then trimmed, the length is checked, and only after that
	            // is edit access taken and the field written, followed by the AfterEdit hook.
	            // Example: "AB12   " is stored as "AB12". If a hook returns an 11-character
	            // string, the setter throws before anything is written.
	            TimeTrackingModule.ZatrudnienieWewnSchema.SymbolBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				if(value != null) {
					value = value.TrimEnd();
				}
				if(value != null && value.Length > SymbolLength)
					throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
				// Edit access is requested only after validation, so a rejected value leaves the
				// row untouched. The flag tells GetEdit whether the record hasn't been loaded yet.
				base.GetEdit(this.record == null, false);
				this.record.Symbol = value;
	            TimeTrackingModule.ZatrudnienieWewnSchema.SymbolAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Określa date dodania procesu
		/// </summary>
		[System.ComponentModel.Description(@"Określa date dodania procesu")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Data dodania")]
		[Soneta.Business.Required]
		public Soneta.Types.Date Data
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return this.record.Data;
			}
			set 
			{
	            TimeTrackingModule.ZatrudnienieWewnSchema.DataBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				// Date.MinValue is treated as no date and rejected as required. The check runs
				// after the hook, so a hook can supply a real date in place of MinValue.
				if (value == Soneta.Types.Date.MinValue)
					throw new Soneta.Business.RequiredException(this, "Data");
				base.GetEdit(this.record == null, false);
				this.record.Data = value;
	            TimeTrackingModule.ZatrudnienieWewnSchema.DataAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Określa date akceptacji procesu
		/// </summary>
		[System.ComponentModel.Description(@"Określa date akceptacji procesu")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Data akceptacji")]
		public Soneta.Types.Date DataAkceptacji
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return this.record.DataAkceptacji;
			}
			set 
			{
	            TimeTrackingModule.ZatrudnienieWewnSchema.DataAkceptacjiBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				// Unlike Data, there is no MinValue check here, so the acceptance date can be set
				// back to MinValue.
				base.GetEdit(this.record == null, false);
				this.record.DataAkceptacji = value;
	            TimeTrackingModule.ZatrudnienieWewnSchema.DataAkceptacjiAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Definicja wniosku
		/// </summary>
		[System.ComponentModel.Description(@"Definicja wniosku")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Definicja wniosku")]
		public dorbenor.timetracking.Core.DefWniosku Definicja
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				// There is no setter: the definition is fixed when the row is constructed.
				// GetRowReference receives the field by ref and returns the stored reference as a
				// DefWniosku row.
				return (dorbenor.timetracking.Core.DefWniosku)base.GetRowReference(ref this.record.Definicja);
			}
		}
		/// <summary>
		/// Określa pracownika który wnioskuje
		/// </summary>
		[System.ComponentModel.Description(@"Określa pracownika który wnioskuje")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Wnioskujący")]
		[Soneta.Business.Required]
		public virtual Soneta.Kadry.Pracownik Wnioskujacy
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return (Soneta.Kadry.Pracownik)base.GetRowReference(ref this.record.Wnioskujacy);
			}
			set 
			{
	            TimeTrackingModule.ZatrudnienieWewnSchema.WnioskujacyBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				// Here edit access is taken before the null check. A null value therefore throws
				// RequiredException after GetEdit has run but before the field changes.
				base.GetEdit(this.record == null, false); 
				if(value == null)
					throw new Soneta.Business.RequiredException(this, "Wnioskujacy");
				this.record.Wnioskujacy = value;
				// The WgWnioskujacy key indexes this field, so it is re-synced after the write.
				// Rows in state None skip the resync.
				if(this.State != Soneta.Business.RowState.None)
					this.ResyncSet(Model.TimeTrackingModule.keyInfoZatrudnienieWewnWnioskujacy);
	            TimeTrackingModule.ZatrudnienieWewnSchema.WnioskujacyAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Określa osobę który będzie akceptowała wniosek
		/// </summary>
		[System.ComponentModel.Description(@"Określa osobę który będzie akceptowała wniosek")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Kierownik")]
		public virtual Soneta.Kadry.Pracownik Kierownik
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return (Soneta.Kadry.Pracownik)base.GetRowReference(ref this.record.Kierownik);
			}
			set 
			{
	            // Kierownik may be null, because there is no required check. After the write, the
	            // WgKierownik key is re-synced for rows not in state None.
	            TimeTrackingModule.ZatrudnienieWewnSchema.KierownikBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				base.GetEdit(this.record == null, false);
				this.record.Kierownik = value;
				if(this.State != Soneta.Business.RowState.None)
					this.ResyncSet(Model.TimeTrackingModule.keyInfoZatrudnienieWewnKierownik);
	            TimeTrackingModule.ZatrudnienieWewnSchema.KierownikAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu
		/// </summary>
		[System.ComponentModel.Description(@"Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Kierownik")]
		public virtual Soneta.Kadry.Pracownik KierownikBackup
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return (Soneta.Kadry.Pracownik)base.GetRowReference(ref this.record.KierownikBackup);
			}
			set 
			{
	            TimeTrackingModule.ZatrudnienieWewnSchema.KierownikBackupBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				base.GetEdit(this.record == null, false);
				// Works like the Kierownik setter but re-syncs the WgKierownikBackup key.
				this.record.KierownikBackup = value;
				if(this.State != Soneta.Business.RowState.None)
					this.ResyncSet(Model.TimeTrackingModule.keyInfoZatrudnienieWewnKierownikBackup);
	            TimeTrackingModule.ZatrudnienieWewnSchema.KierownikBackupAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Określa proces workflow który obsługuje proces
		/// </summary>
		[System.ComponentModel.Description(@"Określa proces workflow który obsługuje proces")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("WFWorkflow")]
		[Soneta.Business.Required]
		public virtual Soneta.Workflow.WFWorkflow WFWorkflow
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return (Soneta.Workflow.WFWorkflow)base.GetRowReference(ref this.record.WFWorkflow);
			}
			set 
			{
	            TimeTrackingModule.ZatrudnienieWewnSchema.WFWorkflowBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				base.GetEdit(this.record == null, false); 
				if(value == null)
					throw new Soneta.Business.RequiredException(this, "WFWorkflow");
				this.record.WFWorkflow = value;
				// Two keys are built from WFWorkflow: WFWorkflowRelation (one row per workflow, no
				// ID) and WgWfWorkflowKey (with row ID). Both are re-synced so that lookups by
				// workflow see the new value.
				if(this.State != Soneta.Business.RowState.None) {
					this.ResyncSet(Model.TimeTrackingModule.keyInfoZatrudnienieWewnWFWorkflow);
					this.ResyncSet(Model.TimeTrackingModule.keyInfoZatrudnienieWewnWgWfWorkflow);
				}
	            TimeTrackingModule.ZatrudnienieWewnSchema.WFWorkflowAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Określa aktualny status procesu
		/// </summary>
		[System.ComponentModel.Description(@"Określa aktualny status procesu")]
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.Caption("Status")]
		public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
					
				return this.record.StatusWniosku;
			}
			set 
			{
	            // No validation applies and no key depends on the status, so only the hooks wrap
	            // the write.
	            TimeTrackingModule.ZatrudnienieWewnSchema.StatusWnioskuBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				base.GetEdit(this.record == null, false);
				this.record.StatusWniosku = value;
	            TimeTrackingModule.ZatrudnienieWewnSchema.StatusWnioskuAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
		/// <summary>
		/// Komentarz
		/// </summary>
		[Soneta.Types.Caption("Komentarz")]
		public Soneta.Business.MemoText Komentarz
		{
			get 
			{
				if(this.record == null)
					this.GetRecord();
				
				// A memo text is created on first read, so the getter never returns null. The
				// setter stores whatever it is given, null included, and a later read after a null
				// assignment creates a fresh memo through CreateMemoText.
				if(this.record.Komentarz == null) 
					this.record.Komentarz = base.CreateMemoText("Komentarz");
				return this.record.Komentarz;
			}
			set 
			{
	            TimeTrackingModule.ZatrudnienieWewnSchema.KomentarzBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
				base.GetEdit(this.record == null, false);
				this.record.Komentarz = value;
	            TimeTrackingModule.ZatrudnienieWewnSchema.KomentarzAfterEdit?.Invoke((ZatrudnienieWewn)this);
			}
		}
	}
	
	/// <summary>
	/// Gives typed access to ZatrudnienieWewn rows and to the keys that index them. Each Wg... and
	/// Numer... property fetches its key instance from Session.Keys by its keyInfo, so every
	/// session has its own keys.
	/// </summary>
	public abstract class ZatrudnienieWewnTable : Soneta.Business.GuidedTable
	{
	    protected ZatrudnienieWewnTable() {}

		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu Definicja o kluczu podstawowym key
		/// </summary>
		public DefinicjaRelation WgDefinicja
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.DefinicjaRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnDefinicja];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu Wnioskujacy o kluczu podstawowym key
		/// </summary>
		public WnioskujacyRelation WgWnioskujacy
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.WnioskujacyRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnWnioskujacy];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu Kierownik o kluczu podstawowym key
		/// </summary>
		public KierownikRelation WgKierownik
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.KierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnKierownik];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu KierownikBackup o kluczu podstawowym key
		/// </summary>
		public KierownikBackupRelation WgKierownikBackup
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.KierownikBackupRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnKierownikBackup];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu WFWorkflow o kluczu podstawowym key
		/// </summary>
		public WFWorkflowRelation WgWFWorkflow
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.WFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnWFWorkflow];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu Pracownik o kluczu podstawowym key
		/// </summary>
		public PracownikRelation WgPracownik
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.PracownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnPracownik];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu Wydzial o kluczu podstawowym key
		/// </summary>
		public WydzialRelation WgWydzial
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.WydzialRelation)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnWydzial];
			}

		}

		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu Numer o kluczu podstawowym numer_pelny
		/// </summary>
		public WgNumerKey WgNumer
		{
			get
			{
				// WgNumer and NumerWgNumeruDokumentu both key on the trimmed full number. This one
				// includes the row ID and yields sets of rows, while the other yields a single
				// row.
				return (TimeTrackingModule.ZatrudnienieWewnTable.WgNumerKey)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnWgNumer];
			}

		}
		/// <summary>
		/// Wyszukuje wszystkie wiersze powiązane relacją typu WFWorkflow o kluczu podstawowym wfworkflow
		/// </summary>
		public WgWfWorkflowKey WgWfWorkflow
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.WgWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnWgWfWorkflow];
			}

		}
		/// <summary>
		/// Lookups by the parts of the document number; see NumerWgSymboluDokumentuKey below for
		/// the subset and single-row forms.
		/// </summary>
		public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.NumerWgSymboluDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnNumerWgSymboluDokumentu];
			}
		}
		public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
		{
			get
			{
				return (TimeTrackingModule.ZatrudnienieWewnTable.NumerWgNumeruDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoZatrudnienieWewnNumerWgNumeruDokumentu];
			}
		}

		/// <summary>
		/// Hides the base Module with a typed cast, which throws InvalidCastException if the
		/// table's module is of another type.
		/// </summary>
		public new TimeTrackingModule Module
		{
			get
			{
				return (TimeTrackingModule)base.Module;
			}
		}
	
		/// <summary>
		/// Zwraca wszystkie wiersze 
		/// </summary>
		public System.Linq.IQueryable<ZatrudnienieWewn> AsQuery()
		{
			// Typed LINQ query over the table's rows, delegating to the generic base method.
			return base.AsQuery<ZatrudnienieWewn>();
		}
	
		public new ZatrudnienieWewn this[int id]
		{
			get
			{
				return (ZatrudnienieWewn)base[id];
			}
		}

		/// <summary>
		/// Casts the whole array returned by the base, so this succeeds only when the base returns
		/// an actual ZatrudnienieWewn[] instance.
		/// </summary>
		public new ZatrudnienieWewn[] this[int[] ids]
		{
			get
			{
				return (ZatrudnienieWewn[])base[ids];
			}
		}

		public new ZatrudnienieWewn this[System.Guid guid]
		{
			get
			{
				return (ZatrudnienieWewn)base[guid];
			}
		}


	    /// <summary>
	    /// Always builds the concrete ZatrudnienieWewn through its creator constructor. This lets
	    /// the row class stay abstract and makes the row setters' casts of this to ZatrudnienieWewn
	    /// hold for table-created rows.
	    /// </summary>
	    protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
	    {
	        return new ZatrudnienieWewn(creator);
	    }
		[Soneta.Langs.TranslateIgnore()]
	    protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
	    {
	        // Writes the column names in order, each preceded by divider. Guid comes first, then
	        // the Numer part's names, produced by NumerDokumentuRecord with "Numer" appended to
	        // the divider, then this row's own fields. Example with divider ",": the output starts
	        // ",Guid", then the Numer names, then ",Symbol,Data,DataAkceptacji" and so on.
	        names.Append(divider);
	        names.Append(@"Guid");
	        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + @"Numer");
	        names.Append(divider);
	        names.Append(@"Symbol");
	        names.Append(divider);
	        names.Append(@"Data");
	        names.Append(divider);
	        names.Append(@"DataAkceptacji");
	        names.Append(divider);
	        names.Append(@"Definicja");
	        names.Append(divider);
	        names.Append(@"Wnioskujacy");
	        names.Append(divider);
	        names.Append(@"Kierownik");
	        names.Append(divider);
	        names.Append(@"KierownikBackup");
	        names.Append(divider);
	        names.Append(@"WFWorkflow");
	        names.Append(divider);
	        names.Append(@"StatusWniosku");
	        names.Append(divider);
	        names.Append(@"Pracownik");
	        names.Append(divider);
	        names.Append(@"RodzajZatrudnienia");
	        names.Append(divider);
	        names.Append(@"DataOstatniejAktuazliacji");
	        names.Append(divider);
	        names.Append(@"Imie");
	        names.Append(divider);
	        names.Append(@"Nazwisko");
	        names.Append(divider);
	        names.Append(@"DataUrodzenia");
	        names.Append(divider);
	        names.Append(@"PESEL");
	        names.Append(divider);
	        names.Append(@"Salon");
	        names.Append(divider);
	        names.Append(@"Stanowisko");
	        names.Append(divider);
	        names.Append(@"RodzajUmowy");
	        names.Append(divider);
	        names.Append(@"OkresZatrudnieniaFrom");
	        names.Append(divider);
	        names.Append(@"OkresZatrudnieniaTo");
	        names.Append(divider);
	        names.Append(@"WymiarNum");
	        names.Append(divider);
	        names.Append(@"WymiarDen");
	        names.Append(divider);
	        names.Append(@"Wydzial");
	        names.Append(divider);
	        names.Append(@"StawkaValue");
	        names.Append(divider);
	        names.Append(@"StawkaSymbol");
	        names.Append(divider);
	        names.Append(@"GodzinowaStawka");
	        names.Append(divider);
	        names.Append(@"StawkaGodzinowaValue");
	        names.Append(divider);
	        names.Append(@"StawkaGodzinowaSymbol");
	        names.Append(divider);
	        names.Append(@"PremiaOdValue");
	        names.Append(divider);
	        names.Append(@"PremiaOdSymbol");
	        names.Append(divider);
	        names.Append(@"PremiaDoValue");
	        names.Append(divider);
	        names.Append(@"PremiaDoSymbol");
	        names.Append(divider);
	        names.Append(@"SamochodSluzbowy");
	        names.Append(divider);
	        names.Append(@"SamochodSluzbowyKwota");
	        names.Append(divider);
	        names.Append(@"SamochodSluzbowyOd");
	    }

		/// <summary>
		/// Non-unique index on Definicja. GetData returns the value plus row.ID, and the ID keeps
		/// each entry distinct so many rows can share one definition. The indexer returns the
		/// SubTable of rows for the given definition.
		/// </summary>
		public class DefinicjaRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal DefinicjaRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Definicja, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[dorbenor.timetracking.Core.DefWniosku definicja]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, definicja);
				}
			}
		}
		/// <summary>
		/// Same shape as DefinicjaRelation, keyed on Wnioskujacy. The Kierownik, KierownikBackup,
		/// Pracownik and Wydzial relations below differ only in the record field they read and the
		/// type the indexer takes.
		/// </summary>
		public class WnioskujacyRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal WnioskujacyRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Wnioskujacy, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[Soneta.Kadry.Pracownik wnioskujacy]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, wnioskujacy);
				}
			}
		}
		public class KierownikRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal KierownikRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Kierownik, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[Soneta.Kadry.Pracownik kierownik]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, kierownik);
				}
			}
		}
		public class KierownikBackupRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal KierownikBackupRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).KierownikBackup, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[Soneta.Kadry.Pracownik kierownikbackup]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, kierownikbackup);
				}
			}
		}
		public class WFWorkflowRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				// Unlike the other relations, GetData omits row.ID, so the key holds one row per
				// workflow and the indexer returns a single row through Find rather than a
				// SubTable. WgWfWorkflowKey indexes the same field with the ID for set lookups.
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).WFWorkflow};
			}
			public ZatrudnienieWewn this[Soneta.Workflow.WFWorkflow wfworkflow]
			{
				get
				{
					return Find(wfworkflow);
				}
			}
		}
		public class PracownikRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal PracownikRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Pracownik, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[Soneta.Kadry.Pracownik pracownik]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, pracownik);
				}
			}
		}
		public class WydzialRelation : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal WydzialRelation(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Wydzial, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[Soneta.Kadry.Wydzial wydzial]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, wydzial);
				}
			}
		}

		public class WgNumerKey : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal WgNumerKey(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				// The full number is trimmed of trailing spaces before indexing. For example, a
				// stored "ZW/1  " is indexed as "ZW/1", and the row ID then separates rows that
				// share it.
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[string numer_pelny]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, numer_pelny);
				}
			}
		}
		public class WgWfWorkflowKey : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal WgWfWorkflowKey(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).WFWorkflow, row.ID};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[Soneta.Workflow.WFWorkflow wfworkflow]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, wfworkflow);
				}
			}
		}
		public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				// Composite key of the trimmed numbering symbol and the sequence number, with no
				// row ID. The one-argument indexer returns all rows with that symbol as a SubTable
				// over the first part, while the two-argument indexer finds the single row with
				// that symbol and number.
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Numer.Symbol.TrimEnd(), ((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Numer.Numer};
			}
			public Soneta.Business.SubTable<ZatrudnienieWewn> this[string symbol]
			{
				get
				{
					return new Soneta.Business.SubTable<ZatrudnienieWewn>(this, symbol);
				}
			}
			public ZatrudnienieWewn this[string symbol, int numer]
			{
				get
				{
					return Find(symbol, numer);
				}
			}
		}
		public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<ZatrudnienieWewn>
		{
			internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table) {} 
			protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
			{
				// Keys on the trimmed full number alone, so Find returns a single row for it.
				// WgNumer holds the same value plus the row ID for subset lookups.
				return new object[] {((TimeTrackingModule.ZatrudnienieWewnRecord)rec).Numer.Pelny.TrimEnd()};
			}
			public ZatrudnienieWewn this[string pelny]
			{
				get
				{
					return Find(pelny);
				}
			}
		}
	}

	#endregion TimeTrackingModule.ZatrudnienieWewn

	#region PodzelnikZatZew fields
	    public static partial class PodzelnikZatZewSchema
		{
			/// <summary>
			/// Występuje po zmianie pola Procent
			/// </summary>
			public static void AddProcentAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)
	        {
	            // Each Add method appends the handler to a static delegate with Delegate.Combine.
	            // Handlers accumulate across calls and run in registration order, and a handler
	            // added twice runs twice. When the field is still null, it simply becomes the
	            // given handler.
	            ProcentAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(ProcentAfterEdit, value);
	        }
			/// <summary>
			/// Występuje po wczytaniu wiersza z bazy danych
			/// </summary>
			public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)  
	        {
	            // Lifecycle events (loaded, added, editing, deleting, deleted, repacked) are
	            // registered the same way as ProcentAfterEdit, each into its own static field.
	            OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnLoaded, value);
	        }
			/// <summary>
			/// Występuje po zapisie nowego wiersza do bazy danych
			/// </summary>
			public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)  
	        {
	            OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnAdded, value);
	        }
			/// <summary>
			/// Wywoływane po zmianie zawartości wiersza
			/// </summary>
			public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)
	        {
	            OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnEditing, value);
	        }
			/// <summary>
			/// Występuje tuż przed usunięciem wiersza
			/// </summary>
			public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)
	        {
	            OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnDeleting, value);
	        }
			/// <summary>
			/// Występuje po pomyślnym usunięciu wiersza
			/// </summary>
			public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)
	        {
	            OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnDeleted, value);
	        }
			/// <summary>
			/// Występuje po skompaktowaniu tabeli
			/// </summary>
			public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)
	        {
	            OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnRepacked, value);
	        }
			/// <summary>
			/// Występuje podczas obliczania praw obiektu wiersza
			/// </summary>
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZatZewRow> value) 
	        {
	            // The access-rights and read-only handlers use their own delegate types but
	            // combine the same way. Because the fields are static, a registration applies to
	            // every PodzelnikZatZewRow, not to one instance.
	            OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnCalcObjectRight, value);
	        }
			/// <summary>
			/// Występuje podczas obliczania praw dostępu obiektu nadrzędnego
			/// </summary>
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)   
	        {
	            OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
	        }
			/// <summary>
	        /// Występuje podczas obliczania flagi tylko do odczytu
			/// </summary>
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikZatZewRow> value)    
			{
	            OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikZatZewRow>)System.Delegate.Combine(OnCalcReadOnly, value);
			}
        }
    #endregion PodzelnikZatZew fields
	}
}
