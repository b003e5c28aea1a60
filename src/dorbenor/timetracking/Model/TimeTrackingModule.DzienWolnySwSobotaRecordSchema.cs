/*
 * Defines one generated part of the TimeTrackingModule partial class, covering three pieces.
 * DzienWolnySwSobotaRecord holds the stored column values of one request row: a document number,
 * dates, references to employee and workflow rows, a status, memo texts, a period and two flags.
 * Load fills those fields from a RecordReader in a fixed sequence, and Clone copies them.
 * DzienWolnySwSobotaSchema is a static registry of multicast delegates: per-column
 * before/after-edit hooks and row lifecycle and rights hooks, which code in this assembly reads
 * and invokes. DzienWolnySwKierownikTable exposes the table's relations and keys by looking up
 * shared key objects in the current session.
 */
using Soneta.Kadry;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using Soneta.Tasks;
using dorbenor.timetracking.Enums;
using Soneta.CRM;
using Soneta.Core;
using Soneta.Kalendarz;
using Soneta.Workflow;
using Soneta.Commons;
using dorbenor.timetracking;
using dorbenor.timetracking.Model;
using Soneta.UI;

namespace dorbenor.timetracking.Model {
	public partial class TimeTrackingModule : Soneta.Business.Module {
		#region DzienWolnySwSobotaRecord
		/// <summary>
		/// Plain value holder for one row. Reference columns are kept as IRow, so the fields carry
		/// no typed employee or workflow objects. Any field added here must also be handled in Load
		/// at the right position and, if it is a reference type, in Clone.
		/// </summary>
		public sealed class DzienWolnySwSobotaRecord : Soneta.Business.GuidedRecord
		 {
			/// <summary>
			/// Created eagerly, so the field is never null on a new record; Clone and Load both
			/// call into it without a null check.
			/// </summary>
			public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
			/// <summary>
			/// Starts as an empty string rather than null; the attribute caps the stored value at
			/// 10 characters.
			/// </summary>
			[Soneta.Types.MaxLengthAttribute(10)]
			public string Symbol = "";
			/// <summary>
			/// Marked required, unlike DataAkceptacji and DataAnulowania below, which may stay at
			/// their default.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			public Soneta.Types.Date Data;
			/// <summary>
			/// Optional date, read in Load immediately after Data.
			/// </summary>
			public Soneta.Types.Date DataAkceptacji;
			/// <summary>
			/// Optional date, read in Load immediately after DataAkceptacji.
			/// </summary>
			public Soneta.Types.Date DataAnulowania;
			/// <summary>
			/// Reference to a parent row; the attribute names the parent table, while Load resolves
			/// the stored value with its own table name.
			/// </summary>
			[Soneta.Business.ParentTableAttribute("DefWniosku")]
			public Soneta.Business.IRow Definicja;
			/// <summary>
			/// Required reference to a row of the employee parent table.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow Pracownik;
			/// <summary>
			/// Also points into the employee parent table and is also required, so a row needs both
			/// Pracownik and Kierownik set.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow Kierownik;
			/// <summary>
			/// Same parent table as Kierownik but optional, so it may stay unset while the request
			/// is not being cancelled.
			/// </summary>
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow AnulowanieKierownik;
			/// <summary>
			/// Required workflow reference; the optional AnulowanieWFWorkflow below points into the
			/// same parent table.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("WFWorkflow")]
			public Soneta.Business.IRow WFWorkflow;
			/// <summary>
			/// Optional second workflow reference, read in Load directly after WFWorkflow.
			/// </summary>
			[Soneta.Business.ParentTableAttribute("WFWorkflow")]
			public Soneta.Business.IRow AnulowanieWFWorkflow;
			/// <summary>
			/// Enum field, stored as an integer, which is why Load reads it with Read_int and
			/// casts.
			/// </summary>
			public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
			/// <summary>
			/// Memo field that can be null. Clone copies it only when it is set, so a null value
			/// stays null on the copy.
			/// </summary>
			public Soneta.Business.MemoText Komentarz;
			/// <summary>
			/// Second memo field, handled in Clone exactly like Komentarz.
			/// </summary>
			public Soneta.Business.MemoText HistoriaKomentarzy;
			/// <summary>
			/// Date columns with no Required attribute; Load reads DzienSob first, then Dzien.
			/// </summary>
			public Soneta.Types.Date DzienSob;
			public Soneta.Types.Date Dzien;
			/// <summary>
			/// A from/to range held in one field and read with a single Read_FromTo call.
			/// </summary>
			public Soneta.Types.FromTo OkresRoliczeniowy;
			/// <summary>
			/// Both flags default to false on a new record and are the last two values Load reads.
			/// </summary>
			public bool BylaDodatkowaAkceptacja;
			public bool BylaDodatkowaAkceptacjaAnulowanie;
			/// <summary>
			/// Returns an independent copy. MemberwiseClone copies every field by value first. Then
			/// the mutable sub-objects are replaced with their own clones, so editing the copy's
			/// number or memos does not alter this record. IRow references stay shared, because
			/// they point to other rows rather than being owned by this one.
			/// </summary>
			public override Soneta.Business.Record Clone()
			{
				// Shallow copy: dates, strings, the enum, flags, the range and all IRow references
				// now hold the same values as the original.
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRecord c = (dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRecord)base.MemberwiseClone();
				// Without this deep copy the clone and the original would share one Numer object,
				// and changing one number would change both. The cast to Record reaches the base
				// Clone, which returns Record and is cast back.
				c.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)((Soneta.Business.Record)this.Numer).Clone();
				// The null check keeps a record with no comment from throwing here; the shallow
				// copy already left the clone's field null.
				if(this.Komentarz != null) {
					c.Komentarz = this.Komentarz.Clone();
				}
				// Same guard for the history memo.
				if(this.HistoriaKomentarzy != null) {
					c.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
				}
				// The copy keeps the same Guid as the original, since MemberwiseClone copied it
				// and nothing here replaces it.
				return c;
			}
			#region Serializacja
			/// <summary>
			/// Reads the row sequentially from the reader. Each Read_* call consumes the next
			/// stored value, so this sequence must match the stored column layout exactly. Swapping
			/// two lines or inserting a field in the wrong place shifts every later value into the
			/// wrong field. Komentarz and HistoriaKomentarzy are not read by this method.
			/// </summary>
			public override void Load(Soneta.Business.RecordReader creator)
			{
				// The identity comes first, before the nested number record reads its own part of
				// the stream.
				this.Guid = creator.Read_guid();
				((Soneta.Business.Record)this.Numer).Load(creator);
				// Symbol follows the number fields; then come the three dates in the order Data,
				// DataAkceptacji, DataAnulowania.
				this.Symbol = creator.Read_string();
				this.Data = creator.Read_date();
				this.DataAkceptacji = creator.Read_date();
				this.DataAnulowania = creator.Read_date();
				// Each reference is resolved from a table name passed as a string. Kierownik and
				// AnulowanieKierownik below use the same table name as Pracownik.
				this.Definicja = (Soneta.Business.IRow)creator.Read_Row("DefWnioski");
				// Pracownik, Kierownik and AnulowanieKierownik are read back to back, so their
				// relative order matters as much as the table name.
				this.Pracownik = (Soneta.Business.IRow)creator.Read_Row("Pracownicy");
				this.Kierownik = (Soneta.Business.IRow)creator.Read_Row("Pracownicy");
				this.AnulowanieKierownik = (Soneta.Business.IRow)creator.Read_Row("Pracownicy");
				// The main workflow is read before the cancellation workflow, matching the field
				// declarations.
				this.WFWorkflow = (Soneta.Business.IRow)creator.Read_Row("WFWorkflows");
				this.AnulowanieWFWorkflow = (Soneta.Business.IRow)creator.Read_Row("WFWorkflows");
				// The stored integer is cast straight to the enum. A C# enum cast does not check
				// that the number names a defined member, so an unknown stored value arrives here
				// unchanged.
				this.StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
				// Two single dates, DzienSob before Dzien.
				this.DzienSob = creator.Read_date();
				this.Dzien = creator.Read_date();
				// The whole range comes from one Read_FromTo call, not from two separate dates.
				this.OkresRoliczeniowy = creator.Read_FromTo();
				// The two flags close the row, in declaration order.
				this.BylaDodatkowaAkceptacja = creator.Read_boolean();
				this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
			}
			#endregion
		}
		#endregion DzienWolnySwSobotaRecord
		#region DzienWolnySwSobotaTable
		#region DzienWolnySwSobotaElements
		/// <summary>
		/// Static hook registry for the row type. Each column hook has a public Add method and an
		/// internal field. The Add method merges the new handler into the field with
		/// Delegate.Combine, so handlers accumulate in registration order and stay registered for
		/// the process lifetime. Nothing here removes a handler. Registering the same handler twice
		/// makes it run twice.
		/// </summary>
		public static class DzienWolnySwSobotaSchema {
			/// <summary>
			/// BeforeEdit hooks take the row and a value of the column's type (here string).
			/// Combining with an unset field yields just the new handler.
			/// </summary>
			public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, string> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.SymbolBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, string>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.SymbolBeforeEdit, value);
			}
			/// <summary>
			/// AfterEdit hooks take only the row, so they carry no value.
			/// </summary>
			public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.SymbolAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.SymbolAfterEdit, value);
			}
			/// <summary>
			/// Internal, so only code in this assembly can read or invoke the combined chain;
			/// outside code can only add to it through the Add methods.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, string> SymbolBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> SymbolAfterEdit;
			/// <summary>
			/// Data hooks use Soneta.Types.Date as the value type, matching the record field.
			/// </summary>
			public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataBeforeEdit, value);
			}
			/// <summary>
			/// Runs after a Data change; handlers are appended behind those already present.
			/// </summary>
			public static void AddDataAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAfterEdit, value);
			}
			/// <summary>
			/// Static, so one chain serves every row of this type in every session.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> DataBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> DataAfterEdit;
			/// <summary>
			/// Same pattern for DataAkceptacji. Delegate.Combine returns a Delegate, hence the cast
			/// back to the concrete delegate type.
			/// </summary>
			public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAkceptacjiBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for DataAkceptacji.
			/// </summary>
			public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAkceptacjiAfterEdit, value);
			}
			/// <summary>
			/// Both fields stay null until the first Add call.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> DataAkceptacjiAfterEdit;
			/// <summary>
			/// Hook pair for DataAnulowania, built the same way as the other date columns.
			/// </summary>
			public static void AddDataAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAnulowaniaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAnulowaniaBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for DataAnulowania.
			/// </summary>
			public static void AddDataAnulowaniaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAnulowaniaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DataAnulowaniaAfterEdit, value);
			}
			/// <summary>
			/// Null until a handler is added.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> DataAnulowaniaAfterEdit;
			/// <summary>
			/// The before-edit value is typed as Soneta.Kadry.Pracownik, while the record stores
			/// this column as a bare IRow.
			/// </summary>
			public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Kadry.Pracownik> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KierownikBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KierownikBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for Kierownik.
			/// </summary>
			public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KierownikAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KierownikAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for Kierownik.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> KierownikAfterEdit;
			/// <summary>
			/// Same Pracownik-typed pair for the cancellation manager column.
			/// </summary>
			public static void AddAnulowanieKierownikBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Kadry.Pracownik> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieKierownikBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieKierownikBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for AnulowanieKierownik.
			/// </summary>
			public static void AddAnulowanieKierownikAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieKierownikAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieKierownikAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for AnulowanieKierownik.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> AnulowanieKierownikAfterEdit;
			/// <summary>
			/// Workflow hooks receive a Soneta.Workflow.WFWorkflow, while the record holds an IRow.
			/// </summary>
			public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Workflow.WFWorkflow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.WFWorkflowBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for WFWorkflow.
			/// </summary>
			public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.WFWorkflowAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for WFWorkflow.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> WFWorkflowAfterEdit;
			/// <summary>
			/// Workflow-typed pair for the cancellation workflow column.
			/// </summary>
			public static void AddAnulowanieWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Workflow.WFWorkflow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieWFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieWFWorkflowBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for AnulowanieWFWorkflow.
			/// </summary>
			public static void AddAnulowanieWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieWFWorkflowAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.AnulowanieWFWorkflowAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for AnulowanieWFWorkflow.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> AnulowanieWFWorkflowAfterEdit;
			/// <summary>
			/// Status hooks receive the enum value rather than the stored integer.
			/// </summary>
			public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, dorbenor.timetracking.Enums.StatusWniosku> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, dorbenor.timetracking.Enums.StatusWniosku>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.StatusWnioskuBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for StatusWniosku.
			/// </summary>
			public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.StatusWnioskuAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for StatusWniosku.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> StatusWnioskuAfterEdit;
			/// <summary>
			/// Memo hooks receive a MemoText, which may be null like the record field.
			/// </summary>
			public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Business.MemoText> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KomentarzBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Business.MemoText>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KomentarzBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for Komentarz.
			/// </summary>
			public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KomentarzAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.KomentarzAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for Komentarz.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> KomentarzAfterEdit;
			/// <summary>
			/// Same MemoText-typed pair for the comment history column.
			/// </summary>
			public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Business.MemoText> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Business.MemoText>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.HistoriaKomentarzyBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for HistoriaKomentarzy.
			/// </summary>
			public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.HistoriaKomentarzyAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for HistoriaKomentarzy.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> HistoriaKomentarzyAfterEdit;
			/// <summary>
			/// Date-typed pair for DzienSob.
			/// </summary>
			public static void AddDzienSobBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienSobBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienSobBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for DzienSob.
			/// </summary>
			public static void AddDzienSobAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienSobAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienSobAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for DzienSob.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> DzienSobBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> DzienSobAfterEdit;
			/// <summary>
			/// Date-typed pair for Dzien.
			/// </summary>
			public static void AddDzienBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for Dzien.
			/// </summary>
			public static void AddDzienAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.DzienAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for Dzien.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.Date> DzienBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> DzienAfterEdit;
			/// <summary>
			/// The value type is FromTo, so a handler sees the whole range at once.
			/// </summary>
			public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.FromTo> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OkresRoliczeniowyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.FromTo>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OkresRoliczeniowyBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for OkresRoliczeniowy.
			/// </summary>
			public static void AddOkresRoliczeniowyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OkresRoliczeniowyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OkresRoliczeniowyAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for OkresRoliczeniowy.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OkresRoliczeniowyAfterEdit;
			/// <summary>
			/// Boolean-typed pair for the first flag.
			/// </summary>
			public static void AddBylaDodatkowaAkceptacjaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, bool> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, bool>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for BylaDodatkowaAkceptacja.
			/// </summary>
			public static void AddBylaDodatkowaAkceptacjaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAfterEdit, value);
			}
			/// <summary>
			/// Chain fields for BylaDodatkowaAkceptacja.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> BylaDodatkowaAkceptacjaAfterEdit;
			/// <summary>
			/// Boolean-typed pair for the cancellation flag.
			/// </summary>
			public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, bool> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, bool>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
			}
			/// <summary>
			/// After-edit chain for BylaDodatkowaAkceptacjaAnulowanie.
			/// </summary>
			public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
			}
			/// <summary>
			/// Last column pair; the lifecycle hooks follow.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
			/// <summary>
			/// Lifecycle hooks take only the row and are combined the same way as the column hooks.
			/// </summary>
			public static void AddOnLoaded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnLoaded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnLoaded, value);
			}
			/// <summary>
			/// Handlers for the row-added event.
			/// </summary>
			public static void AddOnAdded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnAdded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnAdded, value);
			}
			/// <summary>
			/// Handlers for the row-editing event.
			/// </summary>
			public static void AddOnEditing(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnEditing = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnEditing, value);
			}
			/// <summary>
			/// OnDeleting and OnDeleted are separate chains, one for each stage of a deletion.
			/// </summary>
			public static void AddOnDeleting(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnDeleting = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnDeleting, value);
			}
			/// <summary>
			/// Handlers for the row-deleted stage.
			/// </summary>
			public static void AddOnDeleted(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnDeleted = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnDeleted, value);
			}
			/// <summary>
			/// Handlers for the row-repacked event.
			/// </summary>
			public static void AddOnRepacked(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnRepacked = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnRepacked, value);
			}
			/// <summary>
			/// Rights hooks use RowAccessRightsDelegate instead of RowDelegate, so the rights
			/// chains use a different signature from the lifecycle chains.
			/// </summary>
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnCalcObjectRight, value);
			}
			/// <summary>
			/// Separate rights chain whose name refers to parent objects, kept apart from
			/// OnCalcObjectRight.
			/// </summary>
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnCalcParentsObjectRight, value);
			}
			/// <summary>
			/// Read-only hooks use a third delegate type, RowReadOnlyDelegate.
			/// </summary>
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> value) {
				dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow>)System.Delegate.Combine(dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaSchema.OnCalcReadOnly, value);
			}
			/// <summary>
			/// Lifecycle chain fields, each null until its Add method is first called.
			/// </summary>
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnLoaded;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnAdded;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnEditing;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnDeleting;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnDeleted;
			internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnRepacked;
			/// <summary>
			/// The rights and read-only chains are typed differently, so a handler for one cannot
			/// be registered on another.
			/// </summary>
			internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnCalcObjectRight;
			internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnCalcParentsObjectRight;
			internal static Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobotaRow> OnCalcReadOnly;
		}
		#endregion DzienWolnySwSobotaElements
		#endregion DzienWolnySwSobotaTable
		#region DzienWolnySwKierownikTable
		public abstract partial class DzienWolnySwKierownikTable : Soneta.Business.GuidedTable {
			#region Fields
			#pragma warning disable 1591
			#pragma warning restore 1591
			#endregion Fields
			/// <summary>
			/// Protected constructor on an abstract partial class, so only a derived class can
			/// create the table.
			/// </summary>
			protected DzienWolnySwKierownikTable() {
			}
			/// <summary>
			/// Each Wg property fetches a shared key object from the session's key collection,
			/// indexed by a static key-info field of the module, and casts it to the nested type.
			/// The lookup runs on every access. If the stored object is of another type, the cast
			/// throws InvalidCastException.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.DefinicjaRelation WgDefinicja {
				get {
					// Depends on base.Session being available.
					return (TimeTrackingModule.DzienWolnySwKierownikTable.DefinicjaRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikDefinicja];
				}
			}
			/// <summary>
			/// Relation keyed by the employee column.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.PracownikRelation WgPracownik {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.PracownikRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikPracownik];
				}
			}
			/// <summary>
			/// Relation keyed by the manager column.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.KierownikRelation WgKierownik {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.KierownikRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikKierownik];
				}
			}
			/// <summary>
			/// Relation for the cancellation manager column, looked up with its own key-info entry.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.AnulowanieKierownikRelation WgAnulowanieKierownik {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.AnulowanieKierownikRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikAnulowanieKierownik];
				}
			}
			/// <summary>
			/// Relation keyed by the workflow column.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.WFWorkflowRelation WgWFWorkflow {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.WFWorkflowRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikWFWorkflow];
				}
			}
			/// <summary>
			/// Relation for the cancellation workflow column.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.AnulowanieWFWorkflowRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikAnulowanieWFWorkflow];
				}
			}
			/// <summary>
			/// Key object named after the document number; it is a key type, not a relation.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.WgNumerKey WgNumer {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.WgNumerKey)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikWgNumer];
				}
			}
			/// <summary>
			/// Key object whose name combines employee and workflow.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikWfWorkflowKey)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikWfWorkflow];
				}
			}
			/// <summary>
			/// Key object whose name combines employee and DzienSob.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDzienSobKey WgPracownikDzienSob {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDzienSobKey)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDzienSob];
				}
			}
			/// <summary>
			/// Key object whose name combines employee and Dzien, the counterpart of the DzienSob
			/// key above.
			/// </summary>
			public TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDzienKey WgPracownikDzien {
				get {
					return (TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDzienKey)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDzien];
				}
			}
		}
		#endregion DzienWolnySwKierownikTable
	}
}
#pragma warning restore 1591
