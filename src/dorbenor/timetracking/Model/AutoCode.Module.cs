// Soneta Kod klasy Module z wszystkimi polami 
using System;
using System.Linq; 
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Business.Licence;
using Soneta.Examples;
using Soneta.KadryPlace.UI;
using dorbenor.timetracking.Core;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.ElementyPlac;
using Soneta.Reporting.Designer;
using Soneta.KadryPlace.UI.Badges;
using System.Reflection;
using Soneta.Types.ServerIconImage;
using Soneta.Ksiega;
using Soneta.Core;

/// <summary>
///Nie zmieniać nazw plików. 
///Nie zmieniać struktury pliku WYJĄWSZY wybrane obszary ✎.<br/>
///Izolować zmiany użytkownika od generowanych:<br/>
///- używać znaczników

/// ✎ - Dla celów komentowania można dopuścić zmianę treści tego znacznika:<br/>
///    ✎ 2x przedzielona spacja⮐.   
/// 
/// </summary>  
[assembly: Soneta.Types.InternalsVisible("dorbenor.timetracking.pracazdalna")]
namespace dorbenor.timetracking.Model
{
	#region Class:TimeTrackingModule
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		
		#region UI extensions
		
		
		
		#endregion

		public static partial class WniosekStrefaSchema
		{
			/// <summary>
			/// Appends value to the multicast delegate held in WyjsciePrywatneAfterEdit.
			/// Delegate.Combine returns the other operand when one side is null, so the first
			/// registration just stores value and a null value leaves the field as it was. Handlers
			/// run in the order they were added, and registering the same delegate twice makes it
			/// run twice.
			/// </summary>
			public static void AddWyjsciePrywatneAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				// The cast is needed because Delegate.Combine returns the base Delegate type.
				// Delegates are immutable, so the field is replaced by a new combined instance
				// rather than changed in place.
				WniosekStrefaSchema.WyjsciePrywatneAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.WyjsciePrywatneAfterEdit, value);
			}

			/// <summary>
			/// Same append pattern, using the two-argument RowDelegate form, so each handler
			/// receives the row together with an OdpracowanieWyjsciaPrywatnego value.
			/// </summary>
			public static void AddOdpracowanieWyjsciaPrywatnegoBeforeEdit(RowDelegate<WniosekStrefaRow, OdpracowanieWyjsciaPrywatnego> value)
			{
				WniosekStrefaSchema.OdpracowanieWyjsciaPrywatnegoBeforeEdit = (RowDelegate<WniosekStrefaRow, OdpracowanieWyjsciaPrywatnego>)Delegate.Combine(WniosekStrefaSchema.OdpracowanieWyjsciaPrywatnegoBeforeEdit, value);
			}

			/// <summary>
			/// Hooks for one field come as a pair: the BeforeEdit form carries a typed value with
			/// the row, while the AfterEdit form, as here, receives only the row.
			/// </summary>
			public static void AddOdpracowanieWyjsciaPrywatnegoAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OdpracowanieWyjsciaPrywatnegoAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OdpracowanieWyjsciaPrywatnegoAfterEdit, value);
			}

			/// <summary>
			/// The delegate type must match the field exactly: a RowDelegate with a PracaZdalna
			/// value is required here, and a row-only handler will not compile.
			/// </summary>
			public static void AddPracaZdalnaBeforeEdit(RowDelegate<WniosekStrefaRow, PracaZdalna> value)
			{
				WniosekStrefaSchema.PracaZdalnaBeforeEdit = (RowDelegate<WniosekStrefaRow, PracaZdalna>)Delegate.Combine(WniosekStrefaSchema.PracaZdalnaBeforeEdit, value);
			}

			public static void AddPracaZdalnaAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.PracaZdalnaAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.PracaZdalnaAfterEdit, value);
			}

			/// <summary>
			/// Adds to the WorkTimeIntern before-edit chain; the combined delegate grows by one
			/// entry per call and none of these methods removes an entry.
			/// </summary>
			public static void AddWorkTimeInternBeforeEdit(RowDelegate<WniosekStrefaRow, WorkTimeIntern> value)
			{
				WniosekStrefaSchema.WorkTimeInternBeforeEdit = (RowDelegate<WniosekStrefaRow, WorkTimeIntern>)Delegate.Combine(WniosekStrefaSchema.WorkTimeInternBeforeEdit, value);
			}

			public static void AddWorkTimeInternAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.WorkTimeInternAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.WorkTimeInternAfterEdit, value);
			}

			/// <summary>
			/// Same pattern for PrzeniesienieNadg; the before and after hooks are separate fields,
			/// so a handler added here is not part of the after-edit chain.
			/// </summary>
			public static void AddPrzeniesienieNadgBeforeEdit(RowDelegate<WniosekStrefaRow, PrzeniesienieNadg> value)
			{
				WniosekStrefaSchema.PrzeniesienieNadgBeforeEdit = (RowDelegate<WniosekStrefaRow, PrzeniesienieNadg>)Delegate.Combine(WniosekStrefaSchema.PrzeniesienieNadgBeforeEdit, value);
			}

			public static void AddPrzeniesienieNadgAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.PrzeniesienieNadgAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.PrzeniesienieNadgAfterEdit, value);
			}

			/// <summary>
			/// Appends to the PodrozeSluzbowe before-edit chain, again with the typed value passed
			/// beside the row.
			/// </summary>
			public static void AddPodrozeSluzboweBeforeEdit(RowDelegate<WniosekStrefaRow, PodrozeSluzbowe> value)
			{
				WniosekStrefaSchema.PodrozeSluzboweBeforeEdit = (RowDelegate<WniosekStrefaRow, PodrozeSluzbowe>)Delegate.Combine(WniosekStrefaSchema.PodrozeSluzboweBeforeEdit, value);
			}

			public static void AddPodrozeSluzboweAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.PodrozeSluzboweAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.PodrozeSluzboweAfterEdit, value);
			}

			/// <summary>
			/// Same append for WolnePodrozSluzb; a null value leaves the existing chain unchanged,
			/// as Delegate.Combine returns the non-null side.
			/// </summary>
			public static void AddWolnePodrozSluzbBeforeEdit(RowDelegate<WniosekStrefaRow, WolnePodrozSluzb> value)
			{
				WniosekStrefaSchema.WolnePodrozSluzbBeforeEdit = (RowDelegate<WniosekStrefaRow, WolnePodrozSluzb>)Delegate.Combine(WniosekStrefaSchema.WolnePodrozSluzbBeforeEdit, value);
			}

			public static void AddWolnePodrozSluzbAfterEdit(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.WolnePodrozSluzbAfterEdit = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.WolnePodrozSluzbAfterEdit, value);
			}

			/// <summary>
			/// The row-lifecycle hooks from here down (loaded, added, editing, deleting, deleted,
			/// repacked) all use the plain row-only RowDelegate and are combined in the same way.
			/// </summary>
			public static void AddOnLoaded(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnLoaded = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnLoaded, value);
			}

			public static void AddOnAdded(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnAdded = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnAdded, value);
			}

			public static void AddOnEditing(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnEditing = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnEditing, value);
			}

			public static void AddOnDeleting(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnDeleting = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnDeleting, value);
			}

			public static void AddOnDeleted(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnDeleted = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnDeleted, value);
			}

			public static void AddOnRepacked(RowDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnRepacked = (RowDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnRepacked, value);
			}

			/// <summary>
			/// Rights hooks use RowAccessRightsDelegate rather than RowDelegate, so the cast target
			/// differs while the combine step stays the same.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnCalcObjectRight = (RowAccessRightsDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnCalcObjectRight, value);
			}

			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnCalcParentsObjectRight = (RowAccessRightsDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnCalcParentsObjectRight, value);
			}

			/// <summary>
			/// The read-only hook uses RowReadOnlyDelegate; it follows the same append rule, with
			/// handlers kept in registration order.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<WniosekStrefaRow> value)
			{
				WniosekStrefaSchema.OnCalcReadOnly = (RowReadOnlyDelegate<WniosekStrefaRow>)Delegate.Combine(WniosekStrefaSchema.OnCalcReadOnly, value);
			}
		}
		#region Models: 

		 #region Class: RejestracjaNadgodzinTable
		///<summary>
		///Tabela RejestracjaNadgodzin
		///</summary>
		public abstract partial class RejestracjaNadgodzinTable : GuidedTable
		{
			/// <summary>
			/// The constructor is protected and the class is abstract, so a table instance exists
			/// only through a derived table class.
			/// </summary>
			protected RejestracjaNadgodzinTable()
			{
			}
		
			#region Współzależne 'klucze obce'
			
			/// <summary>
			/// Each Wg* property looks up its key object in Session.Keys under a key-info value
			/// held on TimeTrackingModule, so every session gets its own key instance. The cast
			/// throws InvalidCastException if the stored object is of another class.
			/// </summary>
			public DefinicjaRelation WgDefinicja
			{
				get { return (DefinicjaRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinDefinicja]; }
			}
						
			/// <summary>
			/// Returns the relation whose key data is Pracownik followed by the row ID, used to
			/// list the records of one employee.
			/// </summary>
			public PracownikRelation WgPracownik
			{
				get { return (PracownikRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinPracownik]; }
			}
						
			/// <summary>
			/// Kierownik and AnulowanieKierownik have the same Pracownik type but read different
			/// record fields, so each needs its own relation object.
			/// </summary>
			public KierownikRelation WgKierownik
			{
				get { return (KierownikRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinKierownik]; }
			}
						
			public AnulowanieKierownikRelation WgAnulowanieKierownik
			{
				get { return (AnulowanieKierownikRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinAnulowanieKierownik]; }
			}
						
			/// <summary>
			/// Unlike the other relations, this one resolves to a single row for a workflow,
			/// because its key data holds only the WFWorkflow value.
			/// </summary>
			public WFWorkflowRelation WgWFWorkflow
			{
				get { return (WFWorkflowRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWFWorkflow]; }
			}
						
			public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow
			{
				get { return (AnulowanieWFWorkflowRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinAnulowanieWFWorkflow]; }
			}
						
			public PrzyczynaRelation WgPrzyczyna
			{
				get { return (PrzyczynaRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinPrzyczyna]; }
			}
						
			public OdbiorNadgodzinRelation WgOdbiorNadgodzin
			{
				get { return (OdbiorNadgodzinRelation)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinOdbiorNadgodzin]; }
			}

			/// <summary>
			/// Klucz po polach:(numer pełny).
			/// </summary>
			public WgNumerKey WgNumer
			{
				// The numeric key indexes the trimmed full number text, so lookups through it must
				// pass a string with no trailing spaces.
				get { return (WgNumerKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgNumer]; }
			}
			
			/// <summary>
			/// Klucz po polach:(Pracownik, WFWorkflow).
			/// </summary>
			public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
			{
				get { return (WgPracownikWfWorkflowKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikWfWorkflow]; }
			}
			
			/// <summary>
			/// Klucz po polach:(Pracownik, Dzien).
			/// </summary>
			public WgPracownikDzienKey WgPracownikDzien
			{
				// Gives access to records by employee and day; the indexer with only the employee
				// yields all of that employee's days.
				get { return (WgPracownikDzienKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikDzien]; }
			}
			
			/// <summary>
			/// Klucz po polach:(Pracownik, Definicja).
			/// </summary>
			public WgPracownikDefinicjaKey WgPracownikDefinicja
			{
				get { return (WgPracownikDefinicjaKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikDefinicja]; }
			}
			
			/// <summary>
			/// Klucz po polach:(Pracownik, Definicja, WFWorkflow).
			/// </summary>
			public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
			{
				get { return (WgPracownikDefinicjaWfWorkflowKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikDefinicjaWfWorkflow]; }
			}
			
			/// <summary>
			/// Klucz po polach:(Pracownik, StatusWniosku).
			/// </summary>
			public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku
			{
				get { return (WgPracownikStatusWnioskuKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikStatusWniosku]; }
			}
			
			/// <summary>
			/// Klucz nie unikatowy po polach:(Typ).
			/// </summary>
			public WgWFWorkflowTypKey WgWFWorkflowTyp
			{
				get { return (WgWFWorkflowTypKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgWFWorkflowTyp]; }
			}
			
			/// <summary>
			/// Klucz nie unikatowy po polach:(Typ).
			/// </summary>
			public WgWgAnulowanieWFWorkflowTypKey WgWgAnulowanieWFWorkflowTyp
			{
				get { return (WgWgAnulowanieWFWorkflowTypKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinWgWgAnulowanieWFWorkflowTyp]; }
			}

			/// <summary>
			/// Wspólzależny po polach (Symbol,Numer)
			/// zależny od:Soneta.Core.NumerDokumentu
			/// </summary>
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
			{
				get { return (NumerWgSymboluDokumentuKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinNumerWgSymboluDokumentu]; }
			}
			
			/// <summary>
			/// Wspólzależny po polach (NumerInt,SymbolInt,NumerRozszerzony,NumerPodgrupy)
			/// zależny od:Soneta.Core.NumerDokumentu
			/// </summary>
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
			{
				get { return (NumerWgNumeruDokumentuKey)Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinNumerWgNumeruDokumentu]; }
			}
			#endregion 
			/// <summary>
			/// Moduł za pośrednictwem, którego jest dostępna tabela
			/// </summary>
			public new TimeTrackingModule Module
			{
				// Hides the base Module with a typed version; the cast assumes the table was
				// registered under a TimeTrackingModule and throws otherwise.
				get { return (TimeTrackingModule)base.Module; }
			}



			/// <summary>
			/// AsQuery - ciągnie w pamięć pod wskazany typ.
			/// </summary>
			/// <returns>Obiekt IQueryable</returns>
			new public IQueryable<RejestracjaNadgodzin> AsQuery()
			{
				// Hides the untyped AsQuery so that callers get IQueryable of RejestracjaNadgodzin
				// without casting each element.
				return base.AsQuery<RejestracjaNadgodzin>();
			}
			
			
			/// <summary>
			/// Obiekt indeksowany po polu id (int).
			/// </summary> 
			/// <param name="id">Identyfikator obiektu.</param>
			new public	RejestracjaNadgodzin this[int id]
			{
			 // Delegates the lookup to the base int indexer and casts the row it returns to
			 // RejestracjaNadgodzin.
			 get{ return (RejestracjaNadgodzin)base[id];}
			 }
			 		
			/// <summary>
			/// Tablica indeksowana po polu id (int).
			/// </summary> 
			/// <param name="ids">Tablica identyfikatorów obiektów.</param>
			new public	RejestracjaNadgodzin[] this[int[] ids]
			{
			 // An array cast only succeeds when the base returns an array whose runtime element
			 // type is RejestracjaNadgodzin or derived from it; casting the elements alone would
			 // not be enough.
			 get{ return (RejestracjaNadgodzin[])base[ids];}
			 }
			 		
			/// <summary>
			/// Obiekt indeksowany po polu Guid (System.Guid).
			/// </summary> 
			/// <param name="guid">Guid obiektu.</param>
			new public	RejestracjaNadgodzin this[Guid guid]
			{
			 // Looks the row up by its Guid, the alternate key that PrepareNames lists first.
			 get{ return (RejestracjaNadgodzin)base[guid];}
			 }
			 
			/// <summary>
			/// Utwórz rekord jako instancję odpowiedniej klasy pochodnej
			/// </summary> 
			protected override Row CreateRow(RowCreator creator)
			{
				// Picks the concrete row class from the record's TypRejestracjiNadgodzin value:
				// its enum value, converted to int, is handed to the base CreateRow as the type
				// selector, so each enum member maps to its own derived row class.
				return base.CreateRow((int)((RejestracjaNadgodzinRecord)creator.Record).TypRejestracjiNadgodzin, creator);

			}

			/// <summary>
			/// Nazwy dodatkowe zależne od wersji (Soneta) i lokalizacji (Language).
			/// </summary> 
			[Soneta.Langs.TranslateIgnore] //Nazwy pól nie podlegają lokalizacji
		 	protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
			{
				// Klucz zamienny
				names.Append(divider); 
				// Guid is emitted first, ahead of the nested number fields and the plain fields;
				// each name is preceded by divider, so the result starts with a separator.
				names.Append("Guid");


				// Passes divider with "Numer" attached, so the nested number record's field names
				// come out behind a separator carrying that prefix; for example, with divider ","
				// a nested field named Symbol would appear as ",NumerSymbol" if that method
				// prepends divider the same way.
				Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");


				// Pola
				names.Append(divider);
				// From here each plain field name is written as divider plus the name, in a fixed
				// sequence; the list is sealed, so derived tables cannot change it.
				names.Append("Symbol");

				names.Append(divider);
				names.Append("Data");

				names.Append(divider);
				names.Append("DataAkceptacji");

				names.Append(divider);
				names.Append("DataAnulowania");

				names.Append(divider);
				names.Append("Definicja");

				names.Append(divider);
				// TypRejestracjiNadgodzin is the column CreateRow reads to choose the derived row
				// class.
				names.Append("TypRejestracjiNadgodzin");

				names.Append(divider);
				names.Append("Pracownik");

				names.Append(divider);
				names.Append("Kierownik");

				names.Append(divider);
				names.Append("AnulowanieKierownik");

				names.Append(divider);
				names.Append("WFWorkflow");

				names.Append(divider);
				names.Append("AnulowanieWFWorkflow");

				names.Append(divider);
				names.Append("StatusWniosku");

				names.Append(divider);
				names.Append("Dzien");

				names.Append(divider);
				names.Append("OdGodz");

				names.Append(divider);
				names.Append("Czas");

				names.Append(divider);
				names.Append("CzasDoOdbioru");

				names.Append(divider);
				names.Append("CzasDoWyplaty");

				names.Append(divider);
				names.Append("WyliczoneDniDoOdbioru");

				names.Append(divider);
				names.Append("RodzajAkcji");

				names.Append(divider);
				names.Append("OdGodzDay");

				names.Append(divider);
				names.Append("OkresRoliczeniowyFrom");

				names.Append(divider);
				names.Append("OkresRoliczeniowyTo");

				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacja");

				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacjaAnulowanie");

				names.Append(divider);
				names.Append("Przyczyna");

				names.Append(divider);
				// OdbiorNadgodzin is the last name written; nothing follows it, so the string ends
				// without a trailing separator.
				names.Append("OdbiorNadgodzin");

			}
			


		#region Klasy relacji i kluczy

			

			

					/// <summary>
					/// Klasa definiująca klucz Definicja dla Tablicy.
					/// </summary> 
					public class DefinicjaRelation : Key<RejestracjaNadgodzin> 
					{
						/// <summary>
						/// The constructor is internal, so relation objects are created within this
						/// assembly or one granted internal access, not by callers.
						/// </summary>
						internal DefinicjaRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// Key data is the Definicja value with row.ID appended; the ID keeps
							// entries distinct when many records share one definition.
							return new object[]{((RejestracjaNadgodzinRecord)rec).Definicja, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "Definicja" i typie "dorbenor.timetracking.Core.DefWniosku"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[dorbenor.timetracking.Core.DefWniosku definicja] 
						{
							get
							{
								// Builds a subtable holding the records whose first key value
								// equals definicja; a new SubTable object is created on every
								// access.
								return new SubTable<RejestracjaNadgodzin>(this, definicja);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz Pracownik dla Tablicy.
					/// </summary> 
					public class PracownikRelation : Key<RejestracjaNadgodzin> 
					{
						internal PracownikRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// Pracownik first and row.ID second, so one employee can own any
							// number of records.
							return new object[]{((RejestracjaNadgodzinRecord)rec).Pracownik, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "Pracownik" i typie "Pracownik"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik] 
						{
							get
							{
								// Filters by employee alone, which is the full leading part of
								// this relation's key data.
								return new SubTable<RejestracjaNadgodzin>(this, pracownik);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz Kierownik dla Tablicy.
					/// </summary> 
					public class KierownikRelation : Key<RejestracjaNadgodzin> 
					{
						internal KierownikRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// Reads the Kierownik field, although the indexer takes the same
							// Pracownik type as the employee relation.
							return new object[]{((RejestracjaNadgodzinRecord)rec).Kierownik, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "Kierownik" i typie "Pracownik"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik kierownik] 
						{
							get
							{
								return new SubTable<RejestracjaNadgodzin>(this, kierownik);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz AnulowanieKierownik dla Tablicy.
					/// </summary> 
					public class AnulowanieKierownikRelation : Key<RejestracjaNadgodzin> 
					{
						internal AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// Uses AnulowanieKierownik, which is kept apart from Kierownik, with
							// row.ID as a tie-breaker.
							return new object[]{((RejestracjaNadgodzinRecord)rec).AnulowanieKierownik, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "AnulowanieKierownik" i typie "Pracownik"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik anulowaniekierownik] 
						{
							get
							{
								// The subtable holds the records whose AnulowanieKierownik equals
								// the given employee.
								return new SubTable<RejestracjaNadgodzin>(this, anulowaniekierownik);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz WFWorkflow dla Tablicy.
					/// </summary> 
					public class WFWorkflowRelation : Key<RejestracjaNadgodzin> 
					{
						internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// There is no row.ID here, so the key data is the workflow alone and
							// one workflow maps to one record.
							return new object[]{((RejestracjaNadgodzinRecord)rec).WFWorkflow};
						}
						
						/// <summary>
						/// Obiekt indeksowany po polu "WFWorkflow" i typie "WFWorkflow"
						/// </summary> 
						public RejestracjaNadgodzin this[Soneta.Workflow.WFWorkflow wfworkflow] 
						{
							get
							{
								// Find returns a single RejestracjaNadgodzin rather than a
								// subtable, matching the one-field key data above.
								return base.Find(wfworkflow);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz AnulowanieWFWorkflow dla Tablicy.
					/// </summary> 
					public class AnulowanieWFWorkflowRelation : Key<RejestracjaNadgodzin> 
					{
						internal AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// The cancel workflow keeps row.ID in its key data, so, unlike
							// WFWorkflow, several records may share one value.
							return new object[]{((RejestracjaNadgodzinRecord)rec).AnulowanieWFWorkflow, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "AnulowanieWFWorkflow" i typie "WFWorkflow"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow] 
						{
							get
							{
								// Returns every record linked to the given cancel workflow as a
								// subtable.
								return new SubTable<RejestracjaNadgodzin>(this, anulowaniewfworkflow);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz Przyczyna dla Tablicy.
					/// </summary> 
					public class PrzyczynaRelation : Key<RejestracjaNadgodzin> 
					{
						internal PrzyczynaRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// Przyczyna with row.ID, so many records may give the same reason.
							return new object[]{((RejestracjaNadgodzinRecord)rec).Przyczyna, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "Przyczyna" i typie "dorbenor.timetracking.Core.DefPrzyczyny"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[dorbenor.timetracking.Core.DefPrzyczyny przyczyna] 
						{
							get
							{
								// Builds the subtable of records pointing at the given reason
								// definition.
								return new SubTable<RejestracjaNadgodzin>(this, przyczyna);
							}
						}
					}				
								

					/// <summary>
					/// Klasa definiująca klucz OdbiorNadgodzin dla Tablicy.
					/// </summary> 
					public class OdbiorNadgodzinRelation : Key<RejestracjaNadgodzin> 
					{
						internal OdbiorNadgodzinRelation(Soneta.Business.Table table) : base(table) { }
					
						protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
						{
							// Groups records by the OdbiorNadgodzin row they point to, with row.ID
							// keeping them distinct.
							return new object[]{((RejestracjaNadgodzinRecord)rec).OdbiorNadgodzin, row.ID};
						}
						
						/// <summary>
						/// Tablica pochodna po polu "OdbiorNadgodzin" i typie "OdbiorNadgodzin"
						/// </summary> 
						public SubTable<RejestracjaNadgodzin> this[OdbiorNadgodzin odbiornadgodzin] 
						{
							get
							{
								// The subtable lists the records tied to one OdbiorNadgodzin row.
								return new SubTable<RejestracjaNadgodzin>(this, odbiornadgodzin);
							}
						}
					}				
								

			/// <summary>
			/// Klasa definiująca klucz "Numer", dla tabeli TimeTracking.RejestracjaNadgodzin.
			/// </summary> 
			public class WgNumerKey : Key<RejestracjaNadgodzin> 
			{
				internal WgNumerKey(Soneta.Business.Table table) : base(table) { }
			
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// TrimEnd drops trailing whitespace from the full number before it becomes key
					// data; for example, a stored "AB/1  " is indexed as "AB/1", and row.ID keeps
					// equal numbers distinct.
					return new object[]{((RejestracjaNadgodzinRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(numer pełny)" i typie "System.String"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[string numer_pelny] 
				{
					get
					{
						// numer_pelny is passed as given with no trimming, so a search string with
						// trailing spaces will not match the trimmed key data.
						return new SubTable<RejestracjaNadgodzin>(this, numer_pelny);
					}
				}
			}
					

			/// <summary>
			/// Klasa definiująca klucz "PracownikWFWorkflow", dla tabeli TimeTracking.RejestracjaNadgodzin.
			/// </summary> 
			public class WgPracownikWfWorkflowKey : Key<RejestracjaNadgodzin> 
			{
				internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table) { }
			
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Key data is Pracownik, then WFWorkflow, then row.ID; the indexers below
					// match on one or two of these leading values.
					return new object[]{((RejestracjaNadgodzinRecord)rec).Pracownik, ((RejestracjaNadgodzinRecord)rec).WFWorkflow, row.ID};
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik)" i typie "Soneta.Kadry.Pracownik"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik] 
				{
					get
					{
						// Passing only the employee matches on the first key value and returns all
						// of that employee's records, whatever their workflow.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik);
					}
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik, WFWorkflow)" i typie "Soneta.Kadry.Pracownik Soneta.Workflow.WFWorkflow"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] 
				{
					get
					{
						// Narrows to one employee and one workflow; row.ID still keeps several
						// matching records apart.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik, wfworkflow);
					}
				}
			}
					

			/// <summary>
			/// Klasa definiująca klucz "PracownikDzien", dla tabeli TimeTracking.RejestracjaNadgodzin.
			/// </summary> 
			public class WgPracownikDzienKey : Key<RejestracjaNadgodzin> 
			{
				internal WgPracownikDzienKey(Soneta.Business.Table table) : base(table) { }
			
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Orders key data as Pracownik, Dzien, row.ID, so a search by employee can be
					// narrowed by day.
					return new object[]{((RejestracjaNadgodzinRecord)rec).Pracownik, ((RejestracjaNadgodzinRecord)rec).Dzien, row.ID};
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik)" i typie "Soneta.Kadry.Pracownik"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik] 
				{
					get
					{
						// Returns all days for the employee, since only the leading value is
						// given.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik);
					}
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik, Dzien)" i typie "Soneta.Kadry.Pracownik Soneta.Types.Date"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien] 
				{
					get
					{
						// Matches one employee on one Date; more than one record may match that
						// day because row.ID is part of the key data.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik, dzien);
					}
				}
			}
					

			/// <summary>
			/// Klasa definiująca klucz "PracownikDefinicja", dla tabeli TimeTracking.RejestracjaNadgodzin.
			/// </summary> 
			public class WgPracownikDefinicjaKey : Key<RejestracjaNadgodzin> 
			{
				internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table) { }
			
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Key data is Pracownik, Definicja and row.ID, supporting per-employee
					// searches by request definition.
					return new object[]{((RejestracjaNadgodzinRecord)rec).Pracownik, ((RejestracjaNadgodzinRecord)rec).Definicja, row.ID};
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik)" i typie "Soneta.Kadry.Pracownik"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik] 
				{
					get
					{
						// The one-argument form returns every record of the employee, across all
						// definitions.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik);
					}
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik, Definicja)" i typie "Soneta.Kadry.Pracownik dorbenor.timetracking.Core.DefWniosku"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] 
				{
					get
					{
						// Narrows to records of the given definition for that employee.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik, definicja);
					}
				}
			}
					

			/// <summary>
			/// Klasa definiująca klucz "PracownikDefinicjaWFWorkflow", dla tabeli TimeTracking.RejestracjaNadgodzin.
			/// </summary> 
			public class WgPracownikDefinicjaWfWorkflowKey : Key<RejestracjaNadgodzin> 
			{
				internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table) { }
			
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Three leading values (Pracownik, Definicja, WFWorkflow) plus row.ID; each
					// indexer below supplies a longer leading part of this list.
					return new object[]{((RejestracjaNadgodzinRecord)rec).Pracownik, ((RejestracjaNadgodzinRecord)rec).Definicja, ((RejestracjaNadgodzinRecord)rec).WFWorkflow, row.ID};
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik)" i typie "Soneta.Kadry.Pracownik"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik] 
				{
					get
					{
						// Matches on the employee only, the first key value.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik);
					}
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik, Definicja)" i typie "Soneta.Kadry.Pracownik dorbenor.timetracking.Core.DefWniosku"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] 
				{
					get
					{
						// Matches the first two values, giving the employee's records for one
						// definition.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik, definicja);
					}
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik, Definicja, WFWorkflow)" i typie "Soneta.Kadry.Pracownik dorbenor.timetracking.Core.DefWniosku Soneta.Workflow.WFWorkflow"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow] 
				{
					get
					{
						// Matches all three leading values; the result is still a subtable because
						// row.ID remains in the key data.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik, definicja, wfworkflow);
					}
				}
			}
					

			/// <summary>
			/// Klasa definiująca klucz "PracownikStatusWniosku", dla tabeli TimeTracking.RejestracjaNadgodzin.
			/// </summary> 
			public partial class WgPracownikStatusWnioskuKey : Key<RejestracjaNadgodzin> 
			{
				internal WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table) { }
			
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Key data is Pracownik, StatusWniosku, row.ID; the class is partial, so its
					// indexers may be declared in more than one file.
					return new object[]{((RejestracjaNadgodzinRecord)rec).Pracownik, ((RejestracjaNadgodzinRecord)rec).StatusWniosku, row.ID};
				}
				
				/// <summary>
				/// Tablica pochodna po polu "(Pracownik)" i typie "Soneta.Kadry.Pracownik"
				/// </summary> 
				public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik] 
				{
					get
					{
						// Filters by employee alone, returning records in every request status.
						return new SubTable<RejestracjaNadgodzin>(this, pracownik);
					}
				}
			}
		#endregion	
		
		#region Klasy kluczy redefiniowanych (reintrodukowanych) z tabel wyższych

		#endregion

			#region Klasy kluczy zawartości 'rozwiniętego' pola Symbol klasy Soneta.Workflow.WFWorkflow


			#endregion 

		}
		#endregion

		#endregion

	}
	#endregion
	
}
