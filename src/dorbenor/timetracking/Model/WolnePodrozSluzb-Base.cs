/*
 * Exposes the stored fields of a request row: the employee, the supervisors, the workflow
 * processes, the dates, times, status, comments and statement text. Every getter loads the backing
 * `@record` on first use through `GetRecord`, and reference getters resolve the stored value
 * through `GetRowReference`. Every setter runs the same sequence: a `BeforeEdit` hook from
 * `WolnePodrozSluzbSchema` that may replace the value by `ref`, optional validation, `GetEdit`,
 * the write to `@record`, `ResyncSet` of the affected keys while the row is attached, and then the
 * `AfterEdit` hook. Keep this order when adding fields, so that hooks see and can change the value
 * before it is checked and stored.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule
	{
    public abstract partial class WolnePodrozSluzbRow : GuidedRow, IRowInvoker
    {
    	/// <summary>
		/// Informacje o numerze wniosku
		/// </summary>
		[Description("Informacje o numerze wniosku")]
		[Category("Ogólne")]
		public NumerDokumentu Numer { get; } = new NumerDokumentu();
    
    #region Konstruktory

        #region creator
        protected WolnePodrozSluzbRow(RowCreator creator) : base(false)
        {
            this.initializer();
        }
        #endregion
        
        #region konstruktor z parametrami definicja, pracownik
        /// <summary>
        /// Passes true to the base constructor and fills the two fields that have no setters.
        /// `Pracownik` is checked before anything else, so a null employee throws
        /// `RequiredException` before `initializer` runs. `definicja` is not checked and can be
        /// stored as null.
        /// </summary>
        protected WolnePodrozSluzbRow(dorbenor.timetracking.Core.DefWniosku definicja, [Required] Pracownik pracownik) : base(true)
        {
            if (pracownik == null) throw new RequiredException(this, "Pracownik");
              this.initializer();
            // `GetRecord` must run before the two writes below, because they dereference `@record`
            // directly. These writes bypass the schema hooks and `ResyncSet`, unlike the property
            // setters.
            GetRecord();
            @record.Definicja = definicja;
            @record.Pracownik = pracownik;
        }
        #endregion
        
    #endregion

    #region PrimaryRow
		/// <summary>
		/// Always returns null, so this row reports no primary row to the base class.
		/// </summary>
		protected override Soneta.Business.Row PrimaryRow
		{
			get
			{
				return null;
			}
		}
    #endregion

    	#region Pole Symbol

		/// <summary>
		/// `SymbolLength` bounds both the `MaxLength` attribute and the explicit check in the
		/// setter, so the two limits stay equal.
		/// </summary>
		[MaxLength(SymbolLength)]
		public string Symbol
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.Symbol;
			}
			set
			{
              // The hook runs first and can change `value` by `ref`. The trimming and the length
              // check apply to whatever the hook leaves.
              WolnePodrozSluzbSchema.SymbolBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              // Only trailing whitespace is removed, and it is removed before the length check.
              // For example, with a limit of 3, "AB   " becomes "AB" and passes, while "ABCD"
              // throws `ValueToLongException`. A null value skips both steps and is stored as
              // null.
              if (value != null)
                value = value.TrimEnd();
              if (value != null && value.Length > SymbolLength) throw new ValueToLongException(this, "Symbol", SymbolLength); 
              // The first argument is true only when the record has not been loaded yet. The next
              // line dereferences `@record`, so it depends on `GetEdit` leaving the record
              // available.
              GetEdit(@record == null, false);
				@record.Symbol = value;
				WolnePodrozSluzbSchema.SymbolAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole Data

    	[Description("Określa date dodania wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa date dodania wniosku
		/// </summary>
		[Caption("Data dodania")]
		[Required]
		public Soneta.Types.Date Data
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.Data;
			}
			set
			{
              // The hook runs before the required check, so a hook may replace an empty date with
              // a real one.
              WolnePodrozSluzbSchema.DataBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              // `Date.MinValue` counts as "no date" for this required field and throws before the
              // row is put into edit mode, so nothing is written.
              if (value == Soneta.Types.Date.MinValue)
                throw new RequiredException(this, "Data"); 
              GetEdit(@record == null, false);
				@record.Data = value;
				WolnePodrozSluzbSchema.DataAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole Data akceptacji

    	[Description("Określa date akceptacji wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa date akceptacji wniosku
		/// </summary>
		[Caption("Data akceptacji")]
		public Soneta.Types.Date DataAkceptacji
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DataAkceptacji;
			}
			set
			{
              // No check is made, so `Date.MinValue` is stored as is, unlike `Data`.
              WolnePodrozSluzbSchema.DataAkceptacjiBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DataAkceptacji = value;
				WolnePodrozSluzbSchema.DataAkceptacjiAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole Data anulowania

    	[Description("Określa date anulowania wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa date anulowania wniosku
		/// </summary>
		[Caption("Data anulowania wniosku")]
		public Soneta.Types.Date DataAnulowania
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DataAnulowania;
			}
			set
			{
              // This setter, like `DataAkceptacji`, accepts any date, including `Date.MinValue`.
              // It does not resync any key.
              WolnePodrozSluzbSchema.DataAnulowaniaBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DataAnulowania = value;
				WolnePodrozSluzbSchema.DataAnulowaniaAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		

		#region Pole: Referencja do Definicja (dorbenor.timetracking.Core.DefWniosku)

    	[Description("Definicja wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Definicja wniosku
		/// </summary>
		[Caption("Definicja wniosku")]
		public dorbenor.timetracking.Core.DefWniosku Definicja
		{
			get
			{
				if (@record == null) GetRecord();
				// This property has no setter. The value is written only in the parameterised
				// constructor, and `GetRowReference` resolves the stored reference field passed by
				// `ref`.
				return (dorbenor.timetracking.Core.DefWniosku)base.GetRowReference(ref @record.Definicja);
			}
		}

		#endregion

		#region Pole: Referencja do Pracownik (Soneta.Kadry.Pracownik)

    	[Description("Określa pracownika który składa wniosek")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa pracownika który składa wniosek
		/// </summary>
		[Caption("Pracownik")]
		[Required]
		public virtual Pracownik Pracownik
		{
			get
			{
				if (@record == null) GetRecord();
				// This property is read-only after construction. Its value comes from the
				// constructor argument that was checked for null there.
				return (Pracownik)base.GetRowReference(ref @record.Pracownik);
			}
		}

		#endregion
		
		#region Pole: Referencja do Kierownik (Soneta.Kadry.Pracownik)

    	[Description("Określa przełożonego który akceptuje wniosek")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa przełożonego który akceptuje wniosek
		/// </summary>
		[Caption("Przełożony")]
		[Required]
		public virtual Pracownik Kierownik
		{
			get
			{
				if (@record == null) GetRecord();
				return (Pracownik)base.GetRowReference(ref @record.Kierownik);
			}

			set
			{
              // The hook can replace the supervisor before the null check, so a hook may supply a
              // default instead of letting null fail.
              WolnePodrozSluzbSchema.KierownikBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              // `GetEdit` runs before the null check here, unlike in `Symbol` and `Data`, so the
              // row is already in edit mode when a null value throws.
              GetEdit(@record == null, false);
              if (value == null) throw new RequiredException(this, "Kierownik"); 
				@record.Kierownik = value;
			    // Two keys include this field: the plain `Kierownik` key and the
			    // employee-plus-supervisor key. Both are resynced so lookups by either key see the
			    // new value. A detached row skips both calls.
			    if (State != RowState.Detached)
			        ResyncSet(keyInfoWolnePodrozSluzbKierownik);

			    if (State != RowState.Detached)
			        ResyncSet(keyInfoWolnePodrozSluzbWgPracownikKierownik);

            // This hook runs only after both key resyncs, so handlers see the row already
            // re-indexed.
            WolnePodrozSluzbSchema.KierownikAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole: Referencja do AnulowanieKierownik (Soneta.Kadry.Pracownik)

    	[Description("Określa przełożonego który akceptuje anulowanie wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa przełożonego który akceptuje anulowanie wniosku
		/// </summary>
		[Caption("Przełożony")]
		public virtual Pracownik AnulowanieKierownik
		{
			get
			{
				if (@record == null) GetRecord();
				return (Pracownik)base.GetRowReference(ref @record.AnulowanieKierownik);
			}

			set
			{
              // Unlike `Kierownik`, this reference is optional: null is accepted and stored.
              WolnePodrozSluzbSchema.AnulowanieKierownikBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.AnulowanieKierownik = value;
			    // Only the single key on this field is resynced, and only when the row is
			    // attached.
			    if (State != RowState.Detached)
			        ResyncSet(keyInfoWolnePodrozSluzbAnulowanieKierownik);

            WolnePodrozSluzbSchema.AnulowanieKierownikAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole: Referencja do ZmianaKierownik (Soneta.Kadry.Pracownik)

    	[Description("Określa przełożonego który akceptuje zmiane wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa przełożonego który akceptuje zmiane wniosku
		/// </summary>
		[Caption("Przełożony")]
		public virtual Pracownik ZmianaKierownik
		{
			get
			{
				if (@record == null) GetRecord();
				return (Pracownik)base.GetRowReference(ref @record.ZmianaKierownik);
			}

			set
			{
              // This setter follows the same pattern as `AnulowanieKierownik`. The value is
              // optional and one key is resynced while the row is attached.
              WolnePodrozSluzbSchema.ZmianaKierownikBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.ZmianaKierownik = value;
			    if (State != RowState.Detached)
			        ResyncSet(keyInfoWolnePodrozSluzbZmianaKierownik);

            WolnePodrozSluzbSchema.ZmianaKierownikAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole: Referencja do WFWorkflow (Soneta.Workflow.WFWorkflow)

    	[Description("Określa proces workflow który obsługuje wniosek")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa proces workflow który obsługuje wniosek
		/// </summary>
		[Caption("WFWorkflow")]
		[Required]
		public virtual WFWorkflow WFWorkflow
		{
			get
			{
				if (@record == null) GetRecord();
				return (WFWorkflow)base.GetRowReference(ref @record.WFWorkflow);
			}

			set
			{
              // This hook also runs before the null check, so it can supply a workflow in place of
              // null.
              WolnePodrozSluzbSchema.WFWorkflowBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
              // The value is required. As with `Kierownik`, `GetEdit` has already run when a null
              // value throws.
              if (value == null) throw new RequiredException(this, "WFWorkflow"); 
				@record.WFWorkflow = value;
            // Three keys include the workflow: the plain key, the employee-plus-workflow key and
            // the employee-plus-definition-plus-workflow key. Each is resynced while attached, so
            // lookups by any of them find the row under its new workflow.
            if (State != RowState.Detached)
                ResyncSet(keyInfoWolnePodrozSluzbWFWorkflow);
            if (State != RowState.Detached)
                ResyncSet(keyInfoWolnePodrozSluzbWgPracownikWfWorkflow);
            if (State != RowState.Detached)
                ResyncSet(keyInfoWolnePodrozSluzbWgPracownikDefinicjaWfWorkflow);

          WolnePodrozSluzbSchema.WFWorkflowAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole: Referencja do AnulowanieWFWorkflow (Soneta.Workflow.WFWorkflow)

    	[Description("Określa proces workflow który obsługuje wniosek")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa proces workflow który obsługuje wniosek
		/// </summary>
		[Caption("WFWorkflow")]
		public virtual WFWorkflow AnulowanieWFWorkflow
		{
			get
			{
				if (@record == null) GetRecord();
				return (WFWorkflow)base.GetRowReference(ref @record.AnulowanieWFWorkflow);
			}

			set
			{
              WolnePodrozSluzbSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				// This workflow is optional, and null is stored without a check.
				@record.AnulowanieWFWorkflow = value;
			    if (State != RowState.Detached)
			        ResyncSet(keyInfoWolnePodrozSluzbAnulowanieWFWorkflow);

            WolnePodrozSluzbSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion
		
		#region Pole: Referencja do ZmianaWFWorkflow (Soneta.Workflow.WFWorkflow)

    	[Description("Określa proces workflow który obsługuje wniosek")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa proces workflow który obsługuje wniosek
		/// </summary>
		[Caption("WFWorkflow")]
		public virtual WFWorkflow ZmianaWFWorkflow
		{
			get
			{
				if (@record == null) GetRecord();
				return (WFWorkflow)base.GetRowReference(ref @record.ZmianaWFWorkflow);
			}

			set
			{
              WolnePodrozSluzbSchema.ZmianaWFWorkflowBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				// This workflow is also optional. It resyncs only its own key.
				@record.ZmianaWFWorkflow = value;
			    if (State != RowState.Detached)
			        ResyncSet(keyInfoWolnePodrozSluzbZmianaWFWorkflow);

            WolnePodrozSluzbSchema.ZmianaWFWorkflowAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole StatusWniosku

    	[Description("Określa aktualny status wniosku")]
		[Category("Ogólne")]
		/// <summary>
		/// Określa aktualny status wniosku
		/// </summary>
		[Caption("Status")]
		public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
		{
			get
			{
        		if (@record == null) GetRecord();
				return @record.StatusWniosku;
			}
			set
			{
        		WolnePodrozSluzbSchema.StatusWnioskuBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
        		GetEdit(@record == null, false);
				// Status is the only enum field that feeds a key. The employee-plus-status key is
				// resynced so status-based lookups reflect the change.
				@record.StatusWniosku = value;
			    if (State != RowState.Detached)
    				  ResyncSet(keyInfoWolnePodrozSluzbWgPracownikStatusWniosku);
        		WolnePodrozSluzbSchema.StatusWnioskuAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole Komentarz

		[Caption("Komentarz")]
		public MemoText Komentarz
		{
			get
			{
				// The memo object is created on first read and stored in the record, so the getter
				// never returns null. The creation happens without calling `GetEdit`.
				if (@record == null) GetRecord();
				if (@record.Komentarz == null) @record.Komentarz = base.CreateMemoText("Komentarz");
				return @record.Komentarz;
			}
			set
			{
              WolnePodrozSluzbSchema.KomentarzBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				// Assigning null is allowed here. The next read through the getter then creates a
				// fresh memo through `CreateMemoText`.
				@record.Komentarz = value;
				WolnePodrozSluzbSchema.KomentarzAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole HistoriaKomentarzy

		[Caption("Komentarz")]
		public MemoText HistoriaKomentarzy
		{
			get
			{
				if (@record == null) GetRecord();
				// This getter lazily creates its memo in the same way as `Komentarz`, under its
				// own field name "HistoriaKomentarzy".
				if (@record.HistoriaKomentarzy == null) @record.HistoriaKomentarzy = base.CreateMemoText("HistoriaKomentarzy");
				return @record.HistoriaKomentarzy;
			}
			set
			{
              WolnePodrozSluzbSchema.HistoriaKomentarzyBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.HistoriaKomentarzy = value;
				WolnePodrozSluzbSchema.HistoriaKomentarzyAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole Oswiadczenie

		public bool Oswiadczenie
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.Oswiadczenie;
			}
			set
			{
              // This plain flag has no validation and no key. The hook is its only extension
              // point.
              WolnePodrozSluzbSchema.OswiadczenieBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.Oswiadczenie = value;
				WolnePodrozSluzbSchema.OswiadczenieAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole OswiadczenieTresc

		public MemoText OswiadczenieTresc
		{
			get
			{
				if (@record == null) GetRecord();
				// This getter lazily creates its memo like the other `MemoText` fields, so readers
				// always get an object even when nothing was stored.
				if (@record.OswiadczenieTresc == null) @record.OswiadczenieTresc = base.CreateMemoText("OswiadczenieTresc");
				return @record.OswiadczenieTresc;
			}
			set
			{
              WolnePodrozSluzbSchema.OswiadczenieTrescBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.OswiadczenieTresc = value;
				WolnePodrozSluzbSchema.OswiadczenieTrescAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole DzienRozpoczeciaPodrozy

		[Caption("Dzien rozpoczecia podróży służbowej")]
		public Soneta.Types.Date DzienRozpoczeciaPodrozy
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DzienRozpoczeciaPodrozy;
			}
			set
			{
              // No check ties this start date to `DzienZakonczeniaPodrozy`, so the setters accept
              // an end date earlier than the start.
              WolnePodrozSluzbSchema.DzienRozpoczeciaPodrozyBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DzienRozpoczeciaPodrozy = value;
				WolnePodrozSluzbSchema.DzienRozpoczeciaPodrozyAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole DzienZakonczeniaPodrozy

		[Caption("Dzien zakończenia podróży służbowej")]
		public Soneta.Types.Date DzienZakonczeniaPodrozy
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DzienZakonczeniaPodrozy;
			}
			set
			{
              WolnePodrozSluzbSchema.DzienZakonczeniaPodrozyBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DzienZakonczeniaPodrozy = value;
				WolnePodrozSluzbSchema.DzienZakonczeniaPodrozyAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole Dzien

		[Caption("Pierwszy dzień odbioru")]
		public Soneta.Types.Date Dzien
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.Dzien;
			}
			set
			{
              WolnePodrozSluzbSchema.DzienBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				// Of the date fields, only `Dzien` feeds a key. The employee-plus-day key is
				// resynced while the row is attached.
				@record.Dzien = value;
			    if (State != RowState.Detached)
    				  ResyncSet(keyInfoWolnePodrozSluzbWgPracownikDzien);
        		WolnePodrozSluzbSchema.DzienAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole OdGodz

		[Caption("Od godziny")]
		public Soneta.Types.Time OdGodz
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.OdGodz;
			}
			set
			{
              // The time fields (`OdGodz`, `Czas`, `OdGodzDay`) are stored as given, without range
              // checks or key resync.
              WolnePodrozSluzbSchema.OdGodzBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.OdGodz = value;
				WolnePodrozSluzbSchema.OdGodzAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole Czas

		[Caption("Ilość godzin")]
		public Soneta.Types.Time Czas
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.Czas;
			}
			set
			{
              WolnePodrozSluzbSchema.CzasBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.Czas = value;
				WolnePodrozSluzbSchema.CzasAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole OdGodzDay

		[Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
		public Soneta.Types.Time OdGodzDay
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.OdGodzDay;
			}
			set
			{
              WolnePodrozSluzbSchema.OdGodzDayBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.OdGodzDay = value;
				WolnePodrozSluzbSchema.OdGodzDayAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole DzienDrugiOdbioru

		[Caption("Drugi dzień odbioru")]
		public Soneta.Types.Date DzienDrugiOdbioru
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DzienDrugiOdbioru;
			}
			set
			{
              // This second date is stored independently of `Dzien`, and no ordering between the
              // two is enforced here.
              WolnePodrozSluzbSchema.DzienDrugiOdbioruBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DzienDrugiOdbioru = value;
				WolnePodrozSluzbSchema.DzienDrugiOdbioruAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole TypPodrozySluzbowej

		[Caption("Typ podróży służbowej")]
		public dorbenor.timetracking.Enums.TypPodrozySluzbowej TypPodrozySluzbowej
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.TypPodrozySluzbowej;
			}
			set
			{
              // The enum value is stored without range validation. Any value the hook leaves is
              // written.
              WolnePodrozSluzbSchema.TypPodrozySluzbowejBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.TypPodrozySluzbowej = value;
				WolnePodrozSluzbSchema.TypPodrozySluzbowejAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole OkresRoliczeniowy

		public Soneta.Types.FromTo OkresRoliczeniowy
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.OkresRoliczeniowy;
			}
			set
			{
              // The `FromTo` range is stored as given. No check is made that its start is before
              // its end.
              WolnePodrozSluzbSchema.OkresRoliczeniowyBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.OkresRoliczeniowy = value;
				WolnePodrozSluzbSchema.OkresRoliczeniowyAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole DzienRozpoczeciaPodrozyOriZmiana

		[Caption("Dzien rozpoczecia podróży służbowej")]
		public Soneta.Types.Date DzienRozpoczeciaPodrozyOriZmiana
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DzienRozpoczeciaPodrozyOriZmiana;
			}
			set
			{
              // The `OriZmiana` fields that follow reuse the captions of the main fields, but they
              // have no validation and no key resync. Only their hooks run around the write.
              WolnePodrozSluzbSchema.DzienRozpoczeciaPodrozyOriZmianaBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DzienRozpoczeciaPodrozyOriZmiana = value;
				WolnePodrozSluzbSchema.DzienRozpoczeciaPodrozyOriZmianaAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole DzienZakonczeniaPodrozyOriZmiana

		[Caption("Dzien zakończenia podróży służbowej")]
		public Soneta.Types.Date DzienZakonczeniaPodrozyOriZmiana
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DzienZakonczeniaPodrozyOriZmiana;
			}
			set
			{
              WolnePodrozSluzbSchema.DzienZakonczeniaPodrozyOriZmianaBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DzienZakonczeniaPodrozyOriZmiana = value;
				WolnePodrozSluzbSchema.DzienZakonczeniaPodrozyOriZmianaAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole DzienOriZmiana

		[Caption("Pierwszy dzień odbioru")]
		public Soneta.Types.Date DzienOriZmiana
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.DzienOriZmiana;
			}
			set
			{
              // Unlike `Dzien`, this date does not resync the employee-plus-day key, so changing
              // it does not affect lookups by day.
              WolnePodrozSluzbSchema.DzienOriZmianaBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.DzienOriZmiana = value;
				WolnePodrozSluzbSchema.DzienOriZmianaAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole OdGodzOriZmiana

		[Caption("Od godziny")]
		public Soneta.Types.Time OdGodzOriZmiana
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.OdGodzOriZmiana;
			}
			set
			{
              WolnePodrozSluzbSchema.OdGodzOriZmianaBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.OdGodzOriZmiana = value;
				WolnePodrozSluzbSchema.OdGodzOriZmianaAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

		#region Pole CzasOriZmiana

		[Caption("Ilość godzin")]
		public Soneta.Types.Time CzasOriZmiana
		{
			get
			{
				if (@record == null) GetRecord();
				return @record.CzasOriZmiana;
			}
			set
			{
              // This is the last field, and it follows the same hook, `GetEdit` and write sequence
              // as every other setter.
              WolnePodrozSluzbSchema.CzasOriZmianaBeforeEdit?.Invoke((WolnePodrozSluzb)this, ref value);
              GetEdit(@record == null, false);
				@record.CzasOriZmiana = value;
				WolnePodrozSluzbSchema.CzasOriZmianaAfterEdit?.Invoke((WolnePodrozSluzb)this);
			}
		}

		#endregion

	}
	}
}
