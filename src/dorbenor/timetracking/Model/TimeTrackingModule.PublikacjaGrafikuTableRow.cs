/*
 * Defines the generated data layer for a work-plan publication record, plus static registration
 * methods for PracaZdalnaRow event handlers. Each PracaZdalnaSchema method appends a handler to a
 * static per-field before/after-edit, lifecycle or rights delegate. PublikacjaGrafikuRow binds to
 * a PublikacjaGrafikuRecord and its nested document number through AssignRecord. The Symbol setter
 * runs in a fixed order: before-edit handler, trim, length check, GetEdit, write, then after-edit
 * handler. PublikacjaGrafikuTable creates rows, exposes typed indexers, and fetches keys from
 * Session.Keys; each key builds its tuple in GetData and offers indexers that return either a
 * prefix SubTable or a single row from Find.
 */
using System;
using System.Linq;
using System.Text;

using Soneta.Types;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Business.Db;
using Soneta.Tools;
using dorbenor.timetracking;

using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model {
    public partial class TimeTrackingModule : Module
    {
	public static partial class PracaZdalnaSchema {
		/// <summary>
		/// Each Add method combines the handler into the matching static delegate with +=. Handlers
		/// therefore accumulate and run in registration order, and adding the same handler twice
		/// makes it run twice. No method here removes a handler.
		/// </summary>
		public static void AddWFWorkflowBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Workflow.WFWorkflow> value) { 
           		WFWorkflowBeforeEdit += value; 
		} 
		
		public static void AddWFWorkflowAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		WFWorkflowAfterEdit += value; 
		} 
		
		public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Workflow.WFWorkflow> value) { 
           		AnulowanieWFWorkflowBeforeEdit += value; 
		} 
		
		public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		AnulowanieWFWorkflowAfterEdit += value; 
		} 
		
		/// <summary>
		/// Before-edit delegates take the row plus a value of the field's type, here the
		/// StatusWniosku enum; after-edit delegates take only the row.
		/// </summary>
		public static void AddStatusWnioskuBeforeEdit(RowDelegate<PracaZdalnaRow, dorbenor.timetracking.Enums.StatusWniosku> value) { 
           		StatusWnioskuBeforeEdit += value; 
		} 
		
		public static void AddStatusWnioskuAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		StatusWnioskuAfterEdit += value; 
		} 
		
		public static void AddKomentarzBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Business.MemoText> value) { 
           		KomentarzBeforeEdit += value; 
		} 
		
		public static void AddKomentarzAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		KomentarzAfterEdit += value; 
		} 
		
		public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Business.MemoText> value) { 
           		HistoriaKomentarzyBeforeEdit += value; 
		} 
		
		public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		HistoriaKomentarzyAfterEdit += value; 
		} 
		
		public static void AddDzienBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Types.Date> value) { 
           		DzienBeforeEdit += value; 
		} 
		
		public static void AddDzienAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		DzienAfterEdit += value; 
		} 
		
		public static void AddOdGodzBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Types.Time> value) { 
           		OdGodzBeforeEdit += value; 
		} 
		
		public static void AddOdGodzAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		OdGodzAfterEdit += value; 
		} 
		
		public static void AddCzasBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Types.Time> value) { 
           		CzasBeforeEdit += value; 
		} 
		
		public static void AddCzasAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		CzasAfterEdit += value; 
		} 
		
		/// <summary>
		/// OdbieraneDni is the one field among these registrations whose before-edit handlers
		/// receive a plain int.
		/// </summary>
		public static void AddOdbieraneDniBeforeEdit(RowDelegate<PracaZdalnaRow, int> value) { 
           		OdbieraneDniBeforeEdit += value; 
		} 
		
		public static void AddOdbieraneDniAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		OdbieraneDniAfterEdit += value; 
		} 
		
		public static void AddTypOdbioruBeforeEdit(RowDelegate<PracaZdalnaRow, dorbenor.timetracking.Enums.TypOdbioru> value) { 
           		TypOdbioruBeforeEdit += value; 
		} 
		
		public static void AddTypOdbioruAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		TypOdbioruAfterEdit += value; 
		} 
		
		public static void AddOdGodzDayBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Types.Time> value) { 
           		OdGodzDayBeforeEdit += value; 
		} 
		
		public static void AddOdGodzDayAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		OdGodzDayAfterEdit += value; 
		} 
		
		public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<PracaZdalnaRow, Soneta.Types.FromTo> value) { 
           		OkresRoliczeniowyBeforeEdit += value; 
		} 
		
		public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		OkresRoliczeniowyAfterEdit += value; 
		} 
		
		public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<PracaZdalnaRow, bool> value) { 
           		BylaDodatkowaAkceptacjaBeforeEdit += value; 
		} 
		
		public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		BylaDodatkowaAkceptacjaAfterEdit += value; 
		} 
		
		public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<PracaZdalnaRow, bool> value) { 
           		BylaDodatkowaAkceptacjaAnulowanieBeforeEdit += value; 
		} 
		
		public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<PracaZdalnaRow> value) { 
           		BylaDodatkowaAkceptacjaAnulowanieAfterEdit += value; 
		} 
		
		/// <summary>
		/// The lifecycle registrations (loaded, added, editing, deleting, deleted, repacked) all
		/// share the single-argument row delegate shape.
		/// </summary>
		public static void AddOnLoaded(RowDelegate<PracaZdalnaRow> value) { 
           		OnLoaded += value; 
		} 
		
		public static void AddOnAdded(RowDelegate<PracaZdalnaRow> value) { 
           		OnAdded += value; 
		} 
		
		public static void AddOnEditing(RowDelegate<PracaZdalnaRow> value) { 
           		OnEditing += value; 
		} 
		
		public static void AddOnDeleting(RowDelegate<PracaZdalnaRow> value) { 
           		OnDeleting += value; 
		} 
		
		public static void AddOnDeleted(RowDelegate<PracaZdalnaRow> value) { 
           		OnDeleted += value; 
		} 
		
		public static void AddOnRepacked(RowDelegate<PracaZdalnaRow> value) { 
           		OnRepacked += value; 
		} 
		
		/// <summary>
		/// Access-rights and read-only handlers use their own delegate types,
		/// RowAccessRightsDelegate and RowReadOnlyDelegate, instead of RowDelegate.
		/// </summary>
		public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PracaZdalnaRow> value) { 
           		OnCalcObjectRight += value; 
		} 
		
		public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PracaZdalnaRow> value) { 
           		OnCalcParentsObjectRight += value; 
		} 
		
		public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PracaZdalnaRow> value) { 
           		OnCalcReadOnly += value; 
		}
	}
	[Caption("Publikacja planu pracy")]
	public abstract partial class PublikacjaGrafikuRow : GuidedRow, IRowInvoker {
		/// <summary>
		/// Stays null until AssignRecord or GetRecord runs; the Symbol getter and setter both cope
		/// with the null case.
		/// </summary>
		private PublikacjaGrafikuRecord record;
		
		/// <summary>
		/// The cast throws InvalidCastException for any other record type. Numer is rebound to the
		/// record's nested number, or to null when rec is null through the ?. operator, so the
		/// component always follows the same record as the row.
		/// </summary>
		protected override void AssignRecord(Soneta.Business.Record rec)
		{
			this.record = (PublikacjaGrafikuRecord)rec;
			this.Numer.AssignRecord(record?.Numer);
		}
		
		/// <summary>
		/// Attaches the Numer component to this row under the name "Numer"; both constructors call
		/// this before anything else uses Numer.
		/// </summary>
		private void initializer()
		{
			this.Numer.AssignParent(this, "Numer");
		}
		
		[System.ComponentModel.Description("Informacje o numerze wniosku")]
		[System.ComponentModel.Category("Ogólne")]
		public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
		
		/// <summary>
		/// Passes false to the base class and does not fetch a record, unlike the other
		/// constructor; the record has to arrive later through AssignRecord.
		/// </summary>
		protected PublikacjaGrafikuRow(Soneta.Business.RowCreator creator)
			: base(false)
		{
			this.initializer();
		}
		
		/// <summary>
		/// Kierownik is checked before initializer or GetRecord runs, so a null manager throws
		/// RequiredException with no record obtained. Definicja is not checked. Both values go
		/// straight into the record, bypassing any edit handlers.
		/// </summary>
		protected PublikacjaGrafikuRow(DefWniosku definicja, [Required] Soneta.Kadry.Pracownik kierownik)
			: base(true)
		{
			if (kierownik == null)
			{
				throw new RequiredException(this, "Kierownik");
			}
			this.initializer();
			this.GetRecord();
			record.Definicja = definicja;
			record.Kierownik = kierownik;
		}
		
		protected override Soneta.Business.Row PrimaryRow
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Must stay equal to the MaxLength(10) on Symbol, because the setter enforces this
		/// constant and not the attribute.
		/// </summary>
		public const int SymbolLength = 10;
		
		[MaxLength(10)]
		public string Symbol
		{
			// Lazily obtains the record on first read, so the getter works even on a row that has
			// not been assigned one yet.
			get
			{
				if (this.record == null)
				{
					this.GetRecord();
				}
				return this.record.Symbol;
			}
			set
			{
				// The handler receives value by ref, so it can replace the value before trimming
				// and the length check. The cast to PublikacjaGrafiku throws if this row is some
				// other subclass.
				if (PublikacjaGrafikuSchema.SymbolBeforeEdit != null)
				{
					PublikacjaGrafikuSchema.SymbolBeforeEdit((PublikacjaGrafiku)this, ref value);
				}
				// Only trailing whitespace is removed, for example "AB  " is stored as "AB"; a
				// null value passes through unchanged.
				if (value != null)
				{
					value = value.TrimEnd();
				}
				// The check runs after trimming, so ten characters followed by spaces are accepted
				// as ten. Eleven non-space characters throw ValueToLongException before the record
				// is touched.
				if (value != null && value.Length > SymbolLength)
				{
					throw new ValueToLongException(this, "Symbol", SymbolLength);
				}
				// The record is put into edit through GetEdit, told whether it is still null,
				// before the write; the next line dereferences record, so this call must come
				// first.
				this.GetEdit(this.record == null, false);
				this.record.Symbol = value;
				// After-edit handlers run only once the new value is already in the record, and
				// they receive the row alone.
				if (PublikacjaGrafikuSchema.SymbolAfterEdit != null)
				{
					PublikacjaGrafikuSchema.SymbolAfterEdit((PublikacjaGrafiku)this);
				}
			}
		}
	}
	/// <summary>
	/// Gives typed access to publication rows by id, id array and Guid, and exposes keys for
	/// lookups by definition, manager, workflow and document number.
	/// </summary>
	public abstract class PublikacjaGrafikuTable : GuidedTable {
		
		protected PublikacjaGrafikuTable()
		{
		}
		
		/// <summary>
		/// Each Wg... or Numer... property looks its key object up in Session.Keys by a key-info
		/// value on every call and casts it, throwing InvalidCastException if the stored entry has
		/// another type.
		/// </summary>
		public DefinicjaRelation WgDefinicja
		{
			get
			{
				return (DefinicjaRelation)Session.Keys[keyInfoPublikacjaGrafikuDefinicja];
			}
		}
		
		public KierownikRelation WgKierownik
		{
			get
			{
				return (KierownikRelation)Session.Keys[keyInfoPublikacjaGrafikuKierownik];
			}
		}
		
		public WFWorkflowRelation WgWFWorkflow
		{
			get
			{
				return (WFWorkflowRelation)Session.Keys[keyInfoPublikacjaGrafikuWFWorkflow];
			}
		}
		
		public WgNumerKey WgNumer
		{
			get
			{
				return (WgNumerKey)Session.Keys[keyInfoPublikacjaGrafikuWgNumer];
			}
		}
		
		public WgKierownikWfWorkflowKey WgKierownikWfWorkflow
		{
			get
			{
				return (WgKierownikWfWorkflowKey)Session.Keys[keyInfoPublikacjaGrafikuWgKierownikWfWorkflow];
			}
		}
		
		public WgKierownikDefinicjaKey WgKierownikDefinicja
		{
			get
			{
				return (WgKierownikDefinicjaKey)Session.Keys[keyInfoPublikacjaGrafikuWgKierownikDefinicja];
			}
		}
		
		public WgKierownikDefinicjaWfWorkflowKey WgKierownikDefinicjaWfWorkflow
		{
			get
			{
				return (WgKierownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoPublikacjaGrafikuWgKierownikDefinicjaWfWorkflow];
			}
		}
		
		public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
		{
			get
			{
				return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoPublikacjaGrafikuNumerWgSymboluDokumentu];
			}
		}
		
		public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
		{
			get
			{
				return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoPublikacjaGrafikuNumerWgNumeruDokumentu];
			}
		}
		
		/// <summary>
		/// Hides base.Module with the TimeTrackingModule type; the cast throws if the table belongs
		/// to another module.
		/// </summary>
		public TimeTrackingModule Module
		{
			get
			{
				return (TimeTrackingModule)base.Module;
			}
		}
		
		public IQueryable<PublikacjaGrafiku> AsQuery()
		{
			return this.AsQuery<PublikacjaGrafiku>();
		}
		
		/// <summary>
		/// Every row this table materializes is a PublikacjaGrafiku built with false as its second
		/// argument.
		/// </summary>
		protected override Row CreateRow(RowCreator creator)
		{
			return new PublikacjaGrafiku(creator, false);
		}
		
		/// <summary>
		/// These indexers only cast what the base indexer returns. The array form needs the base to
		/// return a PublikacjaGrafiku[]-compatible array.
		/// </summary>
		public PublikacjaGrafiku this[int id]
		{
			get
			{
				return (PublikacjaGrafiku)base[id];
			}
		}
		
		public PublikacjaGrafiku[] this[int[] ids]
		{
			get
			{
				return (PublikacjaGrafiku[])base[ids];
			}
		}
		
		public PublikacjaGrafiku this[Guid guid]
		{
			get
			{
				return (PublikacjaGrafiku)base[guid];
			}
		}
		
		/// <summary>
		/// Appends column names in this order, each preceded by divider: Guid, the Numer sub-names,
		/// Symbol, Data, DataAkceptacji, Definicja, Kierownik, WFWorkflow, StatusWniosku, OkresFrom
		/// and OkresTo. The nested call receives divider+"Numer" as its divider, for example
		/// ".Numer" when divider is ".".
		/// </summary>
		[Soneta.Langs.TranslateIgnore]
		protected override sealed void PrepareNames(StringBuilder names, string divider)
		{
			names.Append(divider);
			names.Append("Guid");
			Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider+"Numer");
			names.Append(divider);
			names.Append("Symbol");
			names.Append(divider);
			names.Append("Data");
			names.Append(divider);
			names.Append("DataAkceptacji");
			names.Append(divider);
			names.Append("Definicja");
			names.Append(divider);
			names.Append("Kierownik");
			names.Append(divider);
			names.Append("WFWorkflow");
			names.Append(divider);
			names.Append("StatusWniosku");
			names.Append(divider);
			names.Append("OkresFrom");
			names.Append(divider);
			names.Append("OkresTo");
		}
		
		/// <summary>
		/// The tuple ends with row.ID, so many rows can share one definition while each key entry
		/// stays distinct. The indexer passes only the definition, returning every row for it as a
		/// SubTable.
		/// </summary>
		public class DefinicjaRelation : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal DefinicjaRelation(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Definicja,
						row.ID};
			}
			
			public SubTable<PublikacjaGrafiku> this[DefWniosku definicja]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								definicja});
				}
			}
		}
		
		public class KierownikRelation : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal KierownikRelation(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Kierownik,
						row.ID};
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik});
				}
			}
		}
		
		/// <summary>
		/// Unlike the other relations, the tuple holds only WFWorkflow with no row.ID, and the
		/// indexer uses Find. A workflow lookup therefore yields one row rather than a SubTable.
		/// </summary>
		public class WFWorkflowRelation : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal WFWorkflowRelation(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).WFWorkflow};
			}
			
			public PublikacjaGrafiku this[Soneta.Workflow.WFWorkflow wfworkflow]
			{
				get
				{
					return  Find(new object[] {
								wfworkflow} );
				}
			}
		}
		
		/// <summary>
		/// Stores the full number with trailing whitespace removed, plus row.ID. Callers should
		/// pass numer_pelny already trimmed, because a value with trailing spaces would not match.
		/// </summary>
		public class WgNumerKey : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal WgNumerKey(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Numer.Pelny.TrimEnd(),
						row.ID};
			}
			
			public SubTable<PublikacjaGrafiku> this[string numer_pelny]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								numer_pelny});
				}
			}
		}
		
		/// <summary>
		/// The key orders rows by manager, then workflow, then ID. A one-argument lookup returns
		/// all of a manager's rows across workflows, and adding the workflow narrows the prefix
		/// further.
		/// </summary>
		public class WgKierownikWfWorkflowKey : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal WgKierownikWfWorkflowKey(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Kierownik,
						((PublikacjaGrafikuRecord)rec).WFWorkflow,
						row.ID};
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik});
				}
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik, Soneta.Workflow.WFWorkflow wfworkflow]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik,
								wfworkflow});
				}
			}
		}
		
		/// <summary>
		/// Works the same way as the workflow variant but with the definition as the second
		/// component; [kierownik, definicja] returns that manager's rows for one definition.
		/// </summary>
		public class WgKierownikDefinicjaKey : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal WgKierownikDefinicjaKey(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Kierownik,
						((PublikacjaGrafikuRecord)rec).Definicja,
						row.ID};
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik});
				}
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik, DefWniosku definicja]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik,
								definicja});
				}
			}
		}
		
		/// <summary>
		/// A three-level prefix key of manager, definition and workflow. Each indexer supplies one
		/// more leading component, so even the three-argument form still returns a SubTable,
		/// because row.ID closes the tuple.
		/// </summary>
		public class WgKierownikDefinicjaWfWorkflowKey : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal WgKierownikDefinicjaWfWorkflowKey(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Kierownik,
						((PublikacjaGrafikuRecord)rec).Definicja,
						((PublikacjaGrafikuRecord)rec).WFWorkflow,
						row.ID};
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik});
				}
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik, DefWniosku definicja]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik,
								definicja});
				}
			}
			
			public SubTable<PublikacjaGrafiku> this[Soneta.Kadry.Pracownik kierownik, DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								kierownik,
								definicja,
								wfworkflow});
				}
			}
		}
		
		/// <summary>
		/// The tuple is the trimmed document symbol plus its number, with no row.ID. [symbol]
		/// returns every row with that symbol, while [symbol, numer] uses Find to return one row.
		/// </summary>
		public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal NumerWgSymboluDokumentuKey(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Numer.Symbol.TrimEnd(),
						((PublikacjaGrafikuRecord)rec).Numer.Numer};
			}
			
			public SubTable<PublikacjaGrafiku> this[string symbol]
			{
				get
				{
					return new SubTable<PublikacjaGrafiku>(this, new object[] {
								symbol});
				}
			}
			
			public PublikacjaGrafiku this[string symbol, int numer]
			{
				get
				{
					return  Find(new object[] {
								symbol,
								numer} );
				}
			}
		}
		
		/// <summary>
		/// Holds the same trimmed full number as WgNumerKey but without row.ID, so this indexer
		/// returns a single row through Find instead of a SubTable.
		/// </summary>
		public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<PublikacjaGrafiku> {
			
			internal NumerWgNumeruDokumentuKey(Table table) : 
					base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {
						((PublikacjaGrafikuRecord)rec).Numer.Pelny.TrimEnd()};
			}
			
			public PublikacjaGrafiku this[string pelny]
			{
				get
				{
					return  Find(new object[] {
								pelny} );
				}
			}
		}
	}
}
}
