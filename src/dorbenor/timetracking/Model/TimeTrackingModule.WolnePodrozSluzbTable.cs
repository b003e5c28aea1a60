/*
 * Lets code attach handlers to the static delegate fields of PodrozeSluzboweSchema, and defines
 * the table and row types for WolnePodrozSluzb records. Each Add method merges a handler into its
 * field with Delegate.Combine. The table gives typed access to its rows by id, id array, Guid and
 * LINQ query, and it exposes named keys that it reads from Session.Keys. Each nested key class
 * turns a record into the tuple of values it orders and searches by. Its indexers then return
 * either a SubTable of the rows that match a leading part of that tuple, or one row found through
 * Find. The row class keeps the record it is given and passes that record's Numer part to the
 * Numer sub-row.
 */
using System;
using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
	using dorbenor.timetracking;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using Soneta.Core;

	public partial class TimeTrackingModule : Soneta.Business.Module
	{

		public static partial class PodrozeSluzboweSchema
		{

			#region CzasAfterEdit

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie CzasAfterEdit.
			/// </summary>
			public static void AddCzasAfterEdit(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				// Delegate.Combine adds value to the end of the invocation list, so handlers run
				// in the order they were registered. While CzasAfterEdit is still null the result
				// is value alone, and a null value leaves the existing list as it was. Registering
				// the same handler twice makes it run twice for each event.
				CzasAfterEdit = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(CzasAfterEdit, value);
			}

			#endregion CzasAfterEdit

			#region OdGodzDayBeforeEdit

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OdGodzDayBeforeEdit.
			/// </summary>
			public static void AddOdGodzDayBeforeEdit(Soneta.Business.RowDelegate<PodrozeSluzboweRow, Time> value)
			{
				// The BeforeEdit handlers take a Time argument next to the row, so the delegate
				// type differs from the AfterEdit one. The cast has to name the same generic type
				// as the field, because Combine returns a plain Delegate.
				OdGodzDayBeforeEdit = (Soneta.Business.RowDelegate<PodrozeSluzboweRow, Time>)System.Delegate.Combine(OdGodzDayBeforeEdit, value);
			}

			#endregion OdGodzDayBeforeEdit

			#region OdGodzDayAfterEdit

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OdGodzDayAfterEdit.
			/// </summary>
			public static void AddOdGodzDayAfterEdit(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				// Follows the same append rule as the other Add methods; the typed parameter keeps
				// a handler of another delegate type out of Combine, which would otherwise throw
				// when the two types differ.
				OdGodzDayAfterEdit = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OdGodzDayAfterEdit, value);
			}

			#endregion OdGodzDayAfterEdit

			#region OkresRoliczeniowyBeforeEdit

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OkresRoliczeniowyBeforeEdit.
			/// </summary>
			public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<PodrozeSluzboweRow, FromTo> value)
			{
				// Here the value handed to the handlers is a FromTo range instead of a single
				// value, which fits the From/To column pair that PrepareNames writes for
				// OkresRoliczeniowy.
				OkresRoliczeniowyBeforeEdit = (Soneta.Business.RowDelegate<PodrozeSluzboweRow, FromTo>)System.Delegate.Combine(OkresRoliczeniowyBeforeEdit, value);
			}

			#endregion OkresRoliczeniowyBeforeEdit

			#region OkresRoliczeniowyAfterEdit

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OkresRoliczeniowyAfterEdit.
			/// </summary>
			public static void AddOkresRoliczeniowyAfterEdit(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				OkresRoliczeniowyAfterEdit = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
			}

			#endregion OkresRoliczeniowyAfterEdit

			#region Zdarzenia wbudowane

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnLoaded.
			/// </summary>
			public static void AddOnLoaded(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				// Built-in row events use the same append pattern; the handlers for one event are
				// kept as a single multicast delegate in a static field, so a registration made
				// from anywhere applies to every row of this type.
				OnLoaded = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnLoaded, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnAdded.
			/// </summary>
			public static void AddOnAdded(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				OnAdded = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnAdded, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnEditing.
			/// </summary>
			public static void AddOnEditing(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				OnEditing = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnEditing, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnDeleting.
			/// </summary>
			public static void AddOnDeleting(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				OnDeleting = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnDeleting, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnDeleted.
			/// </summary>
			public static void AddOnDeleted(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				OnDeleted = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnDeleted, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnRepacked.
			/// </summary>
			public static void AddOnRepacked(Soneta.Business.RowDelegate<PodrozeSluzboweRow> value)
			{
				OnRepacked = (Soneta.Business.RowDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnRepacked, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnCalcObjectRight.
			/// </summary>
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<PodrozeSluzboweRow> value)
			{
				// Access-rights handlers use RowAccessRightsDelegate, so the cast and the field
				// both name that type and not RowDelegate.
				OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnCalcObjectRight, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnCalcParentsObjectRight.
			/// </summary>
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<PodrozeSluzboweRow> value)
			{
				OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
			}

			/// <summary>
			/// Dodaje podpięcie pod zdarzenie OnCalcReadOnly.
			/// </summary>
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<PodrozeSluzboweRow> value)
			{
				// Read-only handlers are combined into the RowReadOnlyDelegate field in the same
				// way, appended after any handler that is already there.
				OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<PodrozeSluzboweRow>)System.Delegate.Combine(OnCalcReadOnly, value);
			}

			#endregion Zdarzenia wbudowane
		}

		/// <summary>
		/// Tabela dla rekordu danych <see cref="WolnePodrozSluzbRow"/>.
		/// </summary>
		public abstract partial class WolnePodrozSluzbTable : Soneta.Business.GuidedTable
		{

			/// <summary>
			/// The class is abstract and the constructor is protected, so only a derived table
			/// class can create an instance.
			/// </summary>
			protected WolnePodrozSluzbTable()
				: base()
			{
			}
			/// <summary>
			/// Each call reads Session.Keys with its key-info object and casts the result to the
			/// nested key class. The entry for that key info must therefore hold an instance of
			/// exactly this class, or the cast throws InvalidCastException.
			/// </summary>
			public DefinicjaRelation WgDefinicja { get { return (DefinicjaRelation)base.Session.Keys[keyInfoWolnePodrozSluzbDefinicja]; } }
			public PracownikRelation WgPracownik { get { return (PracownikRelation)base.Session.Keys[keyInfoWolnePodrozSluzbPracownik]; } }
			public KierownikRelation WgKierownik { get { return (KierownikRelation)base.Session.Keys[keyInfoWolnePodrozSluzbKierownik]; } }
			public AnulowanieKierownikRelation WgAnulowanieKierownik { get { return (AnulowanieKierownikRelation)base.Session.Keys[keyInfoWolnePodrozSluzbAnulowanieKierownik]; } }
			public ZmianaKierownikRelation WgZmianaKierownik { get { return (ZmianaKierownikRelation)base.Session.Keys[keyInfoWolnePodrozSluzbZmianaKierownik]; } }
			/// <summary>
			/// Unlike most relations here, this one resolves a workflow to a single row and not to
			/// a SubTable; see WFWorkflowRelation below.
			/// </summary>
			public WFWorkflowRelation WgWFWorkflow { get { return (WFWorkflowRelation)base.Session.Keys[keyInfoWolnePodrozSluzbWFWorkflow]; } }
			public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow { get { return (AnulowanieWFWorkflowRelation)base.Session.Keys[keyInfoWolnePodrozSluzbAnulowanieWFWorkflow]; } }
			public ZmianaWFWorkflowRelation WgZmianaWFWorkflow { get { return (ZmianaWFWorkflowRelation)base.Session.Keys[keyInfoWolnePodrozSluzbZmianaWFWorkflow]; } }
			/// <summary>
			/// The keys from here on are built from several fields or from parts of Numer; their
			/// nested classes below show which values each one sorts by.
			/// </summary>
			public WgNumerKey WgNumer { get { return (WgNumerKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgNumer]; } }
			public WgPracownikWfWorkflowKey WgPracownikWfWorkflow { get { return (WgPracownikWfWorkflowKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgPracownikWfWorkflow]; } }
			public WgPracownikKierownikKey WgPracownikKierownik { get { return (WgPracownikKierownikKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgPracownikKierownik]; } }
			public WgPracownikDzienKey WgPracownikDzien { get { return (WgPracownikDzienKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgPracownikDzien]; } }
			public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku { get { return (WgPracownikStatusWnioskuKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgPracownikStatusWniosku]; } }
			public WgPracownikDefinicjaKey WgPracownikDefinicja { get { return (WgPracownikDefinicjaKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgPracownikDefinicja]; } }
			public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow { get { return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[keyInfoWolnePodrozSluzbWgPracownikDefinicjaWfWorkflow]; } }
			/// <summary>
			/// Looks up by symbol and sequence number, so one key covers both a whole-symbol subset
			/// and a single document.
			/// </summary>
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return (NumerWgSymboluDokumentuKey)base.Session.Keys[keyInfoWolnePodrozSluzbNumerWgSymboluDokumentu]; } }
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return (NumerWgNumeruDokumentuKey)base.Session.Keys[keyInfoWolnePodrozSluzbNumerWgNumeruDokumentu]; } }

			/// <summary>
			/// Definicja klasy w module.
			/// </summary>
			public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }
			/// <summary>
			/// Passes the concrete row type to the base generic AsQuery, so LINQ queries return
			/// WolnePodrozSluzb objects without a cast.
			/// </summary>
			public IQueryable<WolnePodrozSluzb> AsQuery()
			{
				return base.AsQuery<WolnePodrozSluzb>();
			}
			/// <summary>
			/// These `new` indexers hide the base ones and only cast the result. The casts succeed
			/// because CreateRow builds every row of this table as WolnePodrozSluzb.
			/// </summary>
			public new WolnePodrozSluzb this[int id]
			{
				get { return (WolnePodrozSluzb)base[id]; }
			}
			/// <summary>
			/// The cast applies to the array itself, so it needs the base indexer to return an
			/// array whose runtime type is WolnePodrozSluzb[].
			/// </summary>
			public new WolnePodrozSluzb[] this[int[] ids]
			{
				get { return (WolnePodrozSluzb[])base[ids]; }
			}
			public new WolnePodrozSluzb this[System.Guid guid]
			{
				get { return (WolnePodrozSluzb)base[guid]; }
			}
			/// <summary>
			/// Factory that the base table calls to make row objects; it is the one place that
			/// fixes the concrete class of rows in this table.
			/// </summary>
			protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
			{
				return new WolnePodrozSluzb(creator);
			}
			/// <summary>
			/// Writes the table's column names into names, placing divider before each one.
			/// TranslateIgnore keeps these literal names out of translation.
			/// </summary>
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append(@"Guid");
				// The Numer columns come from NumerDokumentuRecord.PrepareNames, which receives
				// divider + "Numer" in place of the plain divider, so the nested names sit under
				// the Numer prefix.
				Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + @"Numer");
				names.Append(divider);
				names.Append(@"Symbol");
				names.Append(divider);
				names.Append(@"Data");
				names.Append(divider);
				names.Append(@"DataAkceptacji");
				names.Append(divider);
				names.Append(@"DataAnulowania");
				names.Append(divider);
				names.Append(@"Definicja");
				names.Append(divider);
				names.Append(@"Pracownik");
				names.Append(divider);
				names.Append(@"Kierownik");
				names.Append(divider);
				names.Append(@"AnulowanieKierownik");
				names.Append(divider);
				names.Append(@"ZmianaKierownik");
				names.Append(divider);
				names.Append(@"WFWorkflow");
				names.Append(divider);
				names.Append(@"AnulowanieWFWorkflow");
				names.Append(divider);
				names.Append(@"ZmianaWFWorkflow");
				names.Append(divider);
				names.Append(@"StatusWniosku");
				names.Append(divider);
				names.Append(@"Oswiadczenie");
				names.Append(divider);
				names.Append(@"DzienRozpoczeciaPodrozy");
				names.Append(divider);
				names.Append(@"DzienZakonczeniaPodrozy");
				names.Append(divider);
				names.Append(@"Dzien");
				names.Append(divider);
				names.Append(@"OdGodz");
				names.Append(divider);
				names.Append(@"Czas");
				names.Append(divider);
				names.Append(@"OdGodzDay");
				names.Append(divider);
				names.Append(@"DzienDrugiOdbioru");
				names.Append(divider);
				names.Append(@"TypPodrozySluzbowej");
				names.Append(divider);
				// OkresRoliczeniowy is a FromTo range, so it is written as two names with From and
				// To suffixes instead of one.
				names.Append(@"OkresRoliczeniowyFrom");
				names.Append(divider);
				names.Append(@"OkresRoliczeniowyTo");
				names.Append(divider);
				// The OriZmiana names repeat the date, time, type and period fields listed above,
				// each under its own name, including a separate From/To pair for the period.
				names.Append(@"DzienRozpoczeciaPodrozyOriZmiana");
				names.Append(divider);
				names.Append(@"DzienZakonczeniaPodrozyOriZmiana");
				names.Append(divider);
				names.Append(@"DzienOriZmiana");
				names.Append(divider);
				names.Append(@"OdGodzOriZmiana");
				names.Append(divider);
				names.Append(@"CzasOriZmiana");
				names.Append(divider);
				names.Append(@"OdGodzDayOriZmiana");
				names.Append(divider);
				names.Append(@"DzienDrugiOdbioruOriZmiana");
				names.Append(divider);
				names.Append(@"TypPodrozySluzbowejOriZmiana");
				names.Append(divider);
				names.Append(@"OkresRoliczeniowyOriZmianaFrom");
				names.Append(divider);
				names.Append(@"OkresRoliczeniowyOriZmianaTo");
			}
			#region Key's class

			/// <summary>
			/// GetData returns (Definicja, row.ID). Because the row ID comes last, two rows with
			/// the same definition still get different tuples, and they are ordered by ID. The
			/// indexer passes only the definition, so the SubTable holds every row with that
			/// definition.
			/// </summary>
			public class DefinicjaRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal DefinicjaRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Definicja, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[dorbenor.timetracking.Core.DefWniosku definicja]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, definicja); }
				}
			}

			/// <summary>
			/// Same shape as DefinicjaRelation, keyed on the employee: the indexer gives every row
			/// for one Pracownik, ordered by ID.
			/// </summary>
			public class PracownikRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal PracownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
			}

			/// <summary>
			/// Kierownik, AnulowanieKierownik and ZmianaKierownik are three separate Pracownik
			/// fields, each with its own relation. A person therefore appears in a given SubTable
			/// only through the field that relation reads.
			/// </summary>
			public class KierownikRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal KierownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Kierownik, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik kierownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, kierownik); }
				}
			}

			public class AnulowanieKierownikRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).AnulowanieKierownik, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik anulowaniekierownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, anulowaniekierownik); }
				}
			}

			public class ZmianaKierownikRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal ZmianaKierownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).ZmianaKierownik, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik zmianakierownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, zmianakierownik); }
				}
			}

			/// <summary>
			/// GetData returns only the workflow with no row ID, and the indexer calls Find. A
			/// lookup therefore yields one WolnePodrozSluzb for a workflow, not a subset.
			/// </summary>
			public class WFWorkflowRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WFWorkflowRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).WFWorkflow };
				}
				public new WolnePodrozSluzb this[Soneta.Workflow.WFWorkflow wfworkflow]
				{
					get { return base.Find(wfworkflow); }
				}
			}

			/// <summary>
			/// The cancellation and change workflows, by contrast, append row.ID and return
			/// SubTables, so several rows can share one of those workflows.
			/// </summary>
			public class AnulowanieWFWorkflowRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).AnulowanieWFWorkflow, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, anulowaniewfworkflow); }
				}
			}

			public class ZmianaWFWorkflowRelation : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal ZmianaWFWorkflowRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).ZmianaWFWorkflow, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Workflow.WFWorkflow zmianawfworkflow]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, zmianawfworkflow); }
				}
			}

			/// <summary>
			/// The key value is the full document number with trailing spaces removed, so "X/1 "
			/// and "X/1" give the same key. A lookup string should be passed without trailing
			/// spaces to match that trimmed form.
			/// </summary>
			public class WgNumerKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgNumerKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[string numer_pelny]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, numer_pelny); }
				}
			}

			/// <summary>
			/// The composite tuple is (Pracownik, WFWorkflow, ID). The one-argument indexer filters
			/// by employee alone, and the two-argument one narrows to that employee's rows for one
			/// workflow.
			/// </summary>
			public class WgPracownikWfWorkflowKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, ((WolnePodrozSluzbRecord)rec).WFWorkflow, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
				/// <summary>
				/// Several key values go to SubTable as one object[] whose order follows GetData.
				/// Swapping the elements would compare the employee against the workflow slot.
				/// </summary>
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, wfworkflow }); }
				}
			}

			/// <summary>
			/// The tuple is (Pracownik, Kierownik, ID); both parts are Pracownik, so the
			/// two-argument indexer depends on argument order: employee first, then manager.
			/// </summary>
			public class WgPracownikKierownikKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgPracownikKierownikKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, ((WolnePodrozSluzbRecord)rec).Kierownik, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, Soneta.Kadry.Pracownik kierownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, kierownik }); }
				}
			}

			/// <summary>
			/// Orders an employee's rows by the Dzien date. For example, [pracownik, dzien] gives
			/// that employee's rows for one day, ordered by ID when there are several.
			/// </summary>
			public class WgPracownikDzienKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgPracownikDzienKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, ((WolnePodrozSluzbRecord)rec).Dzien, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, dzien }); }
				}
			}

			/// <summary>
			/// The tuple is (Pracownik, StatusWniosku, ID), so an employee's rows can be filtered
			/// by one status value from the enum.
			/// </summary>
			public class WgPracownikStatusWnioskuKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, ((WolnePodrozSluzbRecord)rec).StatusWniosku, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, statuswniosku }); }
				}
			}

			/// <summary>
			/// The tuple is (Pracownik, Definicja, ID); it works like
			/// WgPracownikDefinicjaWfWorkflowKey below without the workflow level.
			/// </summary>
			public class WgPracownikDefinicjaKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, ((WolnePodrozSluzbRecord)rec).Definicja, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, definicja }); }
				}
			}

			/// <summary>
			/// The three-part tuple (Pracownik, Definicja, WFWorkflow, ID) allows filtering on one,
			/// two or three leading values. Each indexer builds its object[] in that same order.
			/// </summary>
			public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Pracownik, ((WolnePodrozSluzbRecord)rec).Definicja, ((WolnePodrozSluzbRecord)rec).WFWorkflow, row.ID };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, pracownik); }
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, definicja }); }
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, new object[] { pracownik, definicja, wfworkflow }); }
				}
			}

			/// <summary>
			/// The tuple is the trimmed Numer.Symbol followed by Numer.Numer, with no row ID. One
			/// string selects every row with that symbol, while symbol and number together resolve
			/// through Find to a single row.
			/// </summary>
			public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Numer.Symbol.TrimEnd(), ((WolnePodrozSluzbRecord)rec).Numer.Numer };
				}
				public Soneta.Business.SubTable<WolnePodrozSluzb> this[string symbol]
				{
					get { return new Soneta.Business.SubTable<WolnePodrozSluzb>(this, symbol); }
				}
				public new WolnePodrozSluzb this[string symbol, int numer]
				{
					get { return base.Find(symbol, numer); }
				}
			}

			/// <summary>
			/// The key is the trimmed full number alone. The indexer uses Find, so a full number
			/// resolves to a single row, unlike WgNumerKey, which returns a SubTable for the same
			/// value.
			/// </summary>
			public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<WolnePodrozSluzb>
			{
				internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((WolnePodrozSluzbRecord)rec).Numer.Pelny.TrimEnd() };
				}
				public new WolnePodrozSluzb this[string pelny]
				{
					get { return base.Find(pelny); }
				}
			}

			#endregion
		}

		/// <summary>
		/// Wiersz danych <see cref="WolnePodrozSluzbTable"/>.
		/// </summary>
		[Soneta.Types.Caption(@"Czas wolny za międzynarodową podróż służbową w weekend")]
		public abstract partial class WolnePodrozSluzbRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
		{
			/// <summary>
			/// Typed record held by this row and replaced on each AssignRecord call; the keys above
			/// read the same kind of record through GetData.
			/// </summary>
			WolnePodrozSluzbRecord record;
			public const int SymbolLength = 10;
			/// <summary>
			/// Casts the incoming record to WolnePodrozSluzbRecord and gives its Numer part to the
			/// Numer sub-row. The ?. passes null to the sub-row when rec is null, so both are
			/// cleared together.
			/// </summary>
			protected override void AssignRecord(Soneta.Business.Record rec)
			{
				this.record = (WolnePodrozSluzbRecord)rec;
				((Soneta.Core.CoreModule.NumerDokumentuRow)this.Numer).AssignRecord(this.record?.Numer);
			}

			/// <summary>
			/// Attaches the Numer sub-row to this row under the name "Numer", the same name
			/// PrepareNames uses as the prefix for the number columns.
			/// </summary>
			void initializer()
			{
				((Soneta.Business.SubRow)this.Numer).AssignParent(this, @"Numer");
			}
		}
	}
}
