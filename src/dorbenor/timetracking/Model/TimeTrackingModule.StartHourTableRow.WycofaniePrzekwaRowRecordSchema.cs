/*
 * Defines the data-layer types for two row kinds in a Soneta business module: WycofaniePrzekwa
 * rows and StartHour rows. A static schema class collects per-field before-edit and after-edit
 * hooks and lifecycle hooks. A record class holds the raw field values that are loaded from a
 * RecordReader. Row properties read lazily from the record, and each setter runs in order:
 * before-edit hook, validation, GetEdit, write, after-edit hook. The table class fetches its keys
 * from Session.Keys. Each key's GetData builds the value tuple for a row, and its indexers use
 * leading values to get a SubTable or a single row via Find.
 */
#pragma warning disable 809
using System;
using System.Diagnostics.CodeAnalysis;
using contaxy = Soneta.Business;
using syscoll = System.Collections;
using gendoc = Soneta.Business.UI;
namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		/// <summary>
		/// Holds static multicast delegate fields through which other code hooks into field edits
		/// and lifecycle events of WycofaniePrzekwaRow. A field stays null until a handler is
		/// added, so any invoker has to treat null as "no subscriber", as the StartHour setters do
		/// with ?.Invoke.
		/// </summary>
		public static class WycofaniePrzekwaSchema
		{
			/// <summary>
			/// Fields come in pairs. The before-edit hook also carries a value of the type given as
			/// its second type argument (Date, Time, Pracownik, Operator, MemoText), while the
			/// after-edit hook carries only the row.
			/// </summary>
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Types.Date> DataBeforeEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> DataAfterEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Types.Time> TimeBeforeEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> TimeAfterEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> PracownikAfterEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Business.App.Operator> OperatorBeforeEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OperatorAfterEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Business.MemoText> LogZmianBeforeEdit;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> LogZmianAfterEdit;
			/// <summary>
			/// Lifecycle hooks carry only the row: loaded, added, editing, deleting, deleted and
			/// repacked.
			/// </summary>
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OnLoaded;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OnAdded;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OnEditing;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OnDeleting;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OnDeleted;
			internal static Soneta.Business.RowDelegate<WycofaniePrzekwaRow> OnRepacked;
			/// <summary>
			/// Access-rights and read-only calculations use their own delegate types rather than
			/// RowDelegate.
			/// </summary>
			internal static Soneta.Business.RowAccessRightsDelegate<WycofaniePrzekwaRow> OnCalcObjectRight;
			internal static Soneta.Business.RowAccessRightsDelegate<WycofaniePrzekwaRow> OnCalcParentsObjectRight;
			internal static Soneta.Business.RowReadOnlyDelegate<WycofaniePrzekwaRow> OnCalcReadOnly;
			/// <summary>
			/// Delegate.Combine appends value to the invocation list. Combining with a null field
			/// yields value itself, and a null value leaves the field unchanged, so the first
			/// registration needs no special case. Adding the same handler twice puts it in the
			/// list twice. The cast is needed because Combine returns a plain Delegate.
			/// </summary>
			public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Types.Date> value)
			{
				DataBeforeEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Types.Date>)System.Delegate.Combine(DataBeforeEdit, value);
			}
			public static void AddDataAfterEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				DataAfterEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(DataAfterEdit, value);
			}
			public static void AddTimeBeforeEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Types.Time> value)
			{
				TimeBeforeEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Types.Time>)System.Delegate.Combine(TimeBeforeEdit, value);
			}
			public static void AddTimeAfterEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				TimeAfterEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(TimeAfterEdit, value);
			}
			public static void AddPracownikBeforeEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Kadry.Pracownik> value)
			{
				PracownikBeforeEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(PracownikBeforeEdit, value);
			}
			public static void AddPracownikAfterEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				PracownikAfterEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(PracownikAfterEdit, value);
			}
			public static void AddOperatorBeforeEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Business.App.Operator> value)
			{
				OperatorBeforeEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Business.App.Operator>)System.Delegate.Combine(OperatorBeforeEdit, value);
			}
			public static void AddOperatorAfterEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OperatorAfterEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OperatorAfterEdit, value);
			}
			public static void AddLogZmianBeforeEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Business.MemoText> value)
			{
				LogZmianBeforeEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow, Soneta.Business.MemoText>)System.Delegate.Combine(LogZmianBeforeEdit, value);
			}
			public static void AddLogZmianAfterEdit(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				LogZmianAfterEdit = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(LogZmianAfterEdit, value);
			}
			public static void AddOnLoaded(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OnLoaded = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnLoaded, value);
			}
			public static void AddOnAdded(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OnAdded = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnAdded, value);
			}
			public static void AddOnEditing(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OnEditing = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnEditing, value);
			}
			public static void AddOnDeleting(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OnDeleting = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnDeleting, value);
			}
			public static void AddOnDeleted(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OnDeleted = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnDeleted, value);
			}
			public static void AddOnRepacked(Soneta.Business.RowDelegate<WycofaniePrzekwaRow> value)
			{
				OnRepacked = (Soneta.Business.RowDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnRepacked, value);
			}
			/// <summary>
			/// Rights and read-only handlers are combined the same way as the plain row delegates
			/// above.
			/// </summary>
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<WycofaniePrzekwaRow> value)
			{
				OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnCalcObjectRight, value);
			}
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<WycofaniePrzekwaRow> value)
			{
				OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
			}
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<WycofaniePrzekwaRow> value)
			{
				OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<WycofaniePrzekwaRow>)System.Delegate.Combine(OnCalcReadOnly, value);
			}
		}
		/// <summary>
		/// Raw storage for one WycofaniePrzekwa row. The parent references are kept as untyped
		/// IRow, and each ParentTable attribute names the table that reference belongs to.
		/// </summary>
		public sealed class WycofaniePrzekwaRecord : Soneta.Business.Record
		{
			/// <summary>
			/// Required marks Data, Time, Pracownik and Operator as mandatory. For the two
			/// references, the verifier classes in WycofaniePrzekwaRow perform the non-null check.
			/// </summary>
			[Soneta.Business.Required]
			public Soneta.Types.Date Data;
			[Soneta.Business.Required]
			public Soneta.Types.Time Time;
			[Soneta.Business.Required]
			[Soneta.Business.ParentTable("Pracownik")]
			public Soneta.Business.IRow Pracownik;
			[Soneta.Business.Required]
			[Soneta.Business.ParentTable("Operator")]
			public Soneta.Business.IRow Operator;
			/// <summary>
			/// LogZmian is optional and is not read by Load.
			/// </summary>
			public Soneta.Business.MemoText LogZmian;
			/// <summary>
			/// MemberwiseClone copies every field shallowly, so the copy refers to the same parent
			/// rows. LogZmian is cloned separately so that the copy gets its own memo object. A
			/// null LogZmian stays null in the copy.
			/// </summary>
			public override Soneta.Business.Record Clone()
			{
				var c = (WycofaniePrzekwaRecord)MemberwiseClone();
				if (LogZmian != null)
				{
					c.LogZmian = LogZmian.Clone();
				}
				return c;
			}
			/// <summary>
			/// The reader calls take no field name, so values arrive in the order of these calls
			/// (Data, Time, Pracownik, Operator). Reordering them would put values into the wrong
			/// fields. Read_Row is given the table name that each reference points into.
			/// </summary>
			public override void Load(Soneta.Business.RecordReader creator)
			{
				Data = creator.Read_date();
				Time = creator.Read_time();
				Pracownik = creator.Read_Row("Pracownicy");
				Operator = creator.Read_Row("Operators");
			}
		}
		public abstract partial class WycofaniePrzekwaRow : Soneta.Business.Row
		{
			/// <summary>
			/// Checks the Pracownik requirement by casting the verifier's Row back to
			/// WycofaniePrzekwaRow and testing the reference for null. The base receives
			/// "Pracownik" so that a failure is reported against that property.
			/// </summary>
			private class PracownikRequiredVerifier : Soneta.Business.RequiredVerifier
			{
				internal PracownikRequiredVerifier(Soneta.Business.IRow row) : base(row, "Pracownik")
				{
				}
				protected override bool IsValid()
				{
					return ((WycofaniePrzekwaRow)Row).Pracownik != null;
				}
			}
			/// <summary>
			/// Same check as PracownikRequiredVerifier, applied to the Operator reference.
			/// </summary>
			private class OperatorRequiredVerifier : Soneta.Business.RequiredVerifier
			{
				internal OperatorRequiredVerifier(Soneta.Business.IRow row) : base(row, "Operator")
				{
				}
				protected override bool IsValid()
				{
					return ((WycofaniePrzekwaRow)Row).Operator != null;
				}
			}
		}
		/// <summary>
		/// Typed table of StartHour rows. Keys and relations are not built here: each getter
		/// fetches the session's instance from Session.Keys using a key-info constant on
		/// TimeTrackingModule, then casts it to the matching nested class.
		/// </summary>
		public abstract class StartHourTable : Soneta.Business.GuidedTable
		{
			protected StartHourTable()
			{
			}
			public DefinicjaRelation WgDefinicja
			{
				get { return (DefinicjaRelation)Session.Keys[TimeTrackingModule.keyInfoStartHourDefinicja]; }
			}
			public PracownikRelation WgPracownik
			{
				get { return (PracownikRelation)Session.Keys[TimeTrackingModule.keyInfoStartHourPracownik]; }
			}
			public KierownikRelation WgKierownik
			{
				get { return (KierownikRelation)Session.Keys[TimeTrackingModule.keyInfoStartHourKierownik]; }
			}
			public AnulowanieKierownikRelation WgAnulowanieKierownik
			{
				get { return (AnulowanieKierownikRelation)Session.Keys[TimeTrackingModule.keyInfoStartHourAnulowanieKierownik]; }
			}
			public WFWorkflowRelation WgWFWorkflow
			{
				get { return (WFWorkflowRelation)Session.Keys[TimeTrackingModule.keyInfoStartHourWFWorkflow]; }
			}
			public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow
			{
				get { return (AnulowanieWFWorkflowRelation)Session.Keys[TimeTrackingModule.keyInfoStartHourAnulowanieWFWorkflow]; }
			}
			public WgNumerKey WgNumer
			{
				get { return (WgNumerKey)Session.Keys[TimeTrackingModule.keyInfoStartHourWgNumer]; }
			}
			public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
			{
				get { return (WgPracownikWfWorkflowKey)Session.Keys[TimeTrackingModule.keyInfoStartHourWgPracownikWfWorkflow]; }
			}
			public WgPracownikOkresKey WgPracownikOkres
			{
				get { return (WgPracownikOkresKey)Session.Keys[TimeTrackingModule.keyInfoStartHourWgPracownikOkres]; }
			}
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
			{
				get { return (NumerWgSymboluDokumentuKey)Session.Keys[TimeTrackingModule.keyInfoStartHourNumerWgSymboluDokumentu]; }
			}
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
			{
				get { return (NumerWgNumeruDokumentuKey)Session.Keys[TimeTrackingModule.keyInfoStartHourNumerWgNumeruDokumentu]; }
			}
			/// <summary>
			/// These members hide the base versions with typed ones and only cast the base results;
			/// a null base result passes through the cast as null.
			/// </summary>
			public new TimeTrackingModule Module
			{
				get { return (TimeTrackingModule)base.Module; }
			}
			public new System.Linq.IQueryable<StartHour> AsQuery()
			{
				return base.AsQuery<StartHour>();
			}
			public new StartHour this[int id]
			{
				get { return (StartHour)base[id]; }
			}
			public new StartHour[] this[int[] ids]
			{
				get { return (StartHour[])base[ids]; }
			}
			public new StartHour this[System.Guid guid]
			{
				get { return (StartHour)base[guid]; }
			}
			/// <summary>
			/// Every row this table materializes is created as a StartHour through its creator
			/// constructor, with false as the second argument.
			/// </summary>
			protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
			{
				return new StartHour(creator, false);
			}
			/// <summary>
			/// Appends each column name preceded by divider. For example, with divider "," the
			/// output starts ",Guid", followed by whatever NumerDokumentuRecord.PrepareNames adds
			/// under the prefix ",Numer", then ",Symbol", ",Data" and so on.
			/// </summary>
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append("Guid");
				Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
				names.Append(divider);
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
				names.Append("Pracownik");
				names.Append(divider);
				names.Append("Kierownik");
				names.Append(divider);
				names.Append("AnulowanieKierownik");
				names.Append(divider);
				names.Append("WFWorkflow");
				names.Append(divider);
				names.Append("OkresYear");
				names.Append(divider);
				names.Append("OkresMonth");
				names.Append(divider);
				names.Append("OkresStartHourFrom");
				names.Append(divider);
				names.Append("OkresStartHourTo");
				names.Append(divider);
				names.Append("OkresDzien");
				names.Append(divider);
				names.Append("AnulowanieWFWorkflow");
				names.Append(divider);
				names.Append("StatusWniosku");
				names.Append(divider);
				names.Append("OkresRoliczeniowyFrom");
				names.Append(divider);
				names.Append("OkresRoliczeniowyTo");
				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacja");
				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacjaAnulowanie");
			}
			/// <summary>
			/// The key tuple is Definicja followed by row.ID. Appending the ID makes each entry
			/// distinct even when many rows share one definition. The indexer passes only the
			/// definition, which yields a SubTable of every StartHour for it.
			/// </summary>
			public class DefinicjaRelation : Soneta.Business.Key<StartHour>
			{
				internal DefinicjaRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Definicja, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[dorbenor.timetracking.Core.DefWniosku definicja]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, definicja);
					}
				}
			}
			/// <summary>
			/// Same pattern as DefinicjaRelation, keyed by the employee reference Pracownik.
			/// </summary>
			public class PracownikRelation : Soneta.Business.Key<StartHour>
			{
				internal PracownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Pracownik, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, pracownik);
					}
				}
			}
			/// <summary>
			/// Kierownik is also a Pracownik reference, so the indexer takes an employee and
			/// returns the rows where that employee is stored as Kierownik.
			/// </summary>
			public class KierownikRelation : Soneta.Business.Key<StartHour>
			{
				internal KierownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Kierownik, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik kierownik]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, kierownik);
					}
				}
			}
			/// <summary>
			/// Same pattern for AnulowanieKierownik; a row can appear under different employees in
			/// this relation and in KierownikRelation.
			/// </summary>
			public class AnulowanieKierownikRelation : Soneta.Business.Key<StartHour>
			{
				internal AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).AnulowanieKierownik, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik anulowaniekierownik]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, anulowaniekierownik);
					}
				}
			}
			/// <summary>
			/// The tuple has no row.ID, so the workflow alone identifies an entry. For that reason
			/// the indexer returns a single StartHour through Find instead of a SubTable.
			/// </summary>
			public class WFWorkflowRelation : Soneta.Business.Key<StartHour>
			{
				internal WFWorkflowRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).WFWorkflow };
				}
				public StartHour this[Soneta.Workflow.WFWorkflow wfworkflow]
				{
					get
					{
						return Find(new object[] { wfworkflow });
					}
				}
			}
			/// <summary>
			/// Unlike WFWorkflowRelation, this key keeps row.ID, so several rows may share one
			/// AnulowanieWFWorkflow and the indexer returns a SubTable.
			/// </summary>
			public class AnulowanieWFWorkflowRelation : Soneta.Business.Key<StartHour>
			{
				internal AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).AnulowanieWFWorkflow, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, anulowaniewfworkflow);
					}
				}
			}
			/// <summary>
			/// Keyed by the full number. TrimEnd makes "AB/1  " and "AB/1" produce the same entry.
			/// The indexer argument is not trimmed here, so callers must pass the number without
			/// trailing spaces.
			/// </summary>
			public class WgNumerKey : Soneta.Business.Key<StartHour>
			{
				internal WgNumerKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[string numer_pelny]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, numer_pelny);
					}
				}
			}
			/// <summary>
			/// Two-level key: Pracownik, then WFWorkflow, then ID. The one-argument indexer gives
			/// all rows for an employee, and the two-argument indexer narrows that to one workflow.
			/// </summary>
			public class WgPracownikWfWorkflowKey : Soneta.Business.Key<StartHour>
			{
				internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Pracownik, ((StartHourRecord)rec).WFWorkflow, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, pracownik);
					}
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, pracownik, wfworkflow);
					}
				}
			}
			/// <summary>
			/// Pracownik, then OkresDzien, then ID. Passing both values narrows an employee's rows
			/// to the given day.
			/// </summary>
			public class WgPracownikOkresKey : Soneta.Business.Key<StartHour>
			{
				internal WgPracownikOkresKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Pracownik, ((StartHourRecord)rec).OkresDzien, row.ID };
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, pracownik);
					}
				}
				public Soneta.Business.SubTable<StartHour> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date okresdzien]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, pracownik, okresdzien);
					}
				}
			}
			/// <summary>
			/// The tuple is the trimmed Symbol plus the numeric part of Numer, with no ID. The pair
			/// therefore identifies one row: this[symbol, numer] uses Find, while this[symbol]
			/// alone gives a SubTable.
			/// </summary>
			public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<StartHour>
			{
				internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Numer.Symbol.TrimEnd(), ((StartHourRecord)rec).Numer.Numer };
				}
				public Soneta.Business.SubTable<StartHour> this[string symbol]
				{
					get
					{
						return new Soneta.Business.SubTable<StartHour>(this, symbol);
					}
				}
				public StartHour this[string symbol, int numer]
				{
					get
					{
						return Find(new object[] { symbol, numer });
					}
				}
			}
			/// <summary>
			/// The full trimmed number with no ID, so lookup by pelny returns one row via Find.
			/// </summary>
			public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<StartHour>
			{
				internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table)
				{
				}
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					return new object[] { ((StartHourRecord)rec).Numer.Pelny.TrimEnd() };
				}
				public StartHour this[string pelny]
				{
					get
					{
						return Find(new object[] { pelny });
					}
				}
			}
		}
		[Soneta.Types.Caption("Start hour")]
		public abstract partial class StartHourRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
		{
			/// <summary>
			/// Backing record, null until AssignRecord or GetRecord fills it. Every getter checks
			/// for null and calls GetRecord first.
			/// </summary>
			private StartHourRecord record;
			/// <summary>
			/// Matches the MaxLength(10) attribute on Symbol and is the limit the Symbol setter
			/// enforces.
			/// </summary>
			public const int SymbolLength = 10;
			/// <summary>
			/// Passes the record's Numer part to the Numer sub-object so both read the same data.
			/// The ?. operator forwards null when rec is null.
			/// </summary>
			protected override void AssignRecord(Soneta.Business.Record rec)
			{
				record = (StartHourRecord)rec;
				Numer.AssignRecord(record?.Numer);
			}
			/// <summary>
			/// Both constructors call this so that Numer knows its owning row and its property name
			/// there.
			/// </summary>
			private void initializer()
			{
				Numer.AssignParent(this, nameof(Numer));
			}
			[System.ComponentModel.Category("Ogólne"), System.ComponentModel.Description("Informacje o numerze procesu")]
			public Soneta.Core.NumerDokumentu Numer {get;} = new Soneta.Core.NumerDokumentu();
			/// <summary>
			/// Loading path: passes false to the base and sets no fields. The record comes later
			/// through AssignRecord.
			/// </summary>
			protected StartHourRow(Soneta.Business.RowCreator creator) : base(false)
			{
				initializer();
			}
			/// <summary>
			/// New-row path: checks pracownik and okres before doing anything else; for example,
			/// okres equal to YearMonth.Empty throws RequiredException naming Okres. GetRecord then
			/// provides the record, and the three fields are written directly, so no before-edit or
			/// after-edit hooks run. definicja is not checked and may be null.
			/// </summary>
			protected StartHourRow(dorbenor.timetracking.Core.DefWniosku definicja, [Soneta.Business.Required] Soneta.Kadry.Pracownik pracownik, [Soneta.Business.Required] Soneta.Types.YearMonth okres) : base(true)
			{
				if (pracownik == null) throw new Soneta.Business.RequiredException(this, nameof(Pracownik));
				if (okres == Soneta.Types.YearMonth.Empty) throw new Soneta.Business.RequiredException(this, nameof(Okres));
				initializer();
				GetRecord();
				record.Definicja = definicja;
				record.Pracownik = pracownik;
				record.Okres = okres;
			}
			protected override Soneta.Business.Row PrimaryRow => null;
			[Soneta.Types.MaxLength(10)]
			public string Symbol
			{
				get
				{
					if (record == null) GetRecord();
					return record.Symbol;
				}
				set
				{
					// The before-edit hook may replace value by ref. The result is then trimmed
					// and checked against SymbolLength. For example, "AB12345678 " trims to 10
					// characters and is stored, while "AB123456789" has 11 and throws
					// ValueToLongException before GetEdit runs. Null skips both steps and is
					// stored as null.
					StartHourSchema.SymbolBeforeEdit?.Invoke((StartHour)this, ref value);
					if (value != null) value = value.TrimEnd();
					if (value != null && value.Length > SymbolLength) throw new Soneta.Business.ValueToLongException(this, nameof(Symbol), SymbolLength);
					// GetEdit is told whether the record is still missing, so a first write works
					// even when no getter has run yet.
					GetEdit(record == null, false);
					record.Symbol = value;
					StartHourSchema.SymbolAfterEdit?.Invoke((StartHour)this);
				}
			}
			[System.ComponentModel.Category("Ogólne"), System.ComponentModel.Description("Określa date dodania procesu")]
			[Soneta.Types.Caption("Data dodania"), Soneta.Business.Required]
			public Soneta.Types.Date Data
			{
				get
				{
					if (record == null) GetRecord();
					return record.Data;
				}
				set
				{
					// Date.MinValue counts as empty and is rejected. The check runs after the
					// hook, so a hook can supply a real date, and before GetEdit, so a rejected
					// date never reaches the record.
					StartHourSchema.DataBeforeEdit?.Invoke((StartHour)this, ref value);
					if (value == Soneta.Types.Date.MinValue) throw new Soneta.Business.RequiredException(this, nameof(Data));
					GetEdit(record == null, false);
					record.Data = value;
					StartHourSchema.DataAfterEdit?.Invoke((StartHour)this);
				}
			}
			[System.ComponentModel.Category("Ogólne"), System.ComponentModel.Description("Określa date akceptacji procesu")]
			[Soneta.Types.Caption("Data akceptacji")]
			public Soneta.Types.Date DataAkceptacji
			{
				get
				{
					if (record == null) GetRecord();
					return record.DataAkceptacji;
				}
				set
				{
					// No validation here: any Date, including MinValue, is stored.
					StartHourSchema.DataAkceptacjiBeforeEdit?.Invoke((StartHour)this, ref value);
					GetEdit(record == null, false);
					record.DataAkceptacji = value;
					StartHourSchema.DataAkceptacjiAfterEdit?.Invoke((StartHour)this);
				}
			}
			[System.ComponentModel.Category("Ogólne"), System.ComponentModel.Description("Określa date anulowania procesu")]
			[Soneta.Types.Caption("Data anulowania wniosku")]
			public Soneta.Types.Date DataAnulowania
			{
				get
				{
					if (record == null) GetRecord();
					return record.DataAnulowania;
				}
				set
				{
					// Like DataAkceptacji, any Date is accepted and stored.
					StartHourSchema.DataAnulowaniaBeforeEdit?.Invoke((StartHour)this, ref value);
					GetEdit(record == null, false);
					record.DataAnulowania = value;
					StartHourSchema.DataAnulowaniaAfterEdit?.Invoke((StartHour)this);
				}
			}
			[System.ComponentModel.Category("Ogólne"), System.ComponentModel.Description("Definicja wniosku")]
			[Soneta.Types.Caption("Definicja wniosku")]
			public dorbenor.timetracking.Core.DefWniosku Definicja
			{
				// Only a getter is declared here. GetRowReference receives the stored field by
				// ref, and its result is cast to DefWniosku.
				get
				{
					if (record == null) GetRecord();
					return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.Definicja);
				}
			}
		}
	}
}
