/*
 * Defines the stored row for a breastfeeding declaration period: its field record, the static hook
 * registry that row code calls into, and key accessors for the business-trip table and the period
 * table. A row does not hold field values itself; every property first makes sure the separate
 * OkresKarmieniaRecord is present, then reads or writes it. Each setter runs in the same order:
 * the before-edit hooks (which may replace the value), any validation, GetEdit, the write to the
 * record, a key resync for indexed fields, and then the after-edit hooks. Access rights come from
 * the parent DeklaracjaKarmienie, and registered hooks may adjust them. A new row registers
 * required-field verifiers, so a missing type or workflow is caught when the session is verified.
 */
using Soneta.Business;
using Soneta.Types;
using Soneta.CRM;
namespace dorbenor.timetracking.Model;

 using System;
 using Soneta.Business.Db;
 using Soneta.Kadry;
 
 using System.ComponentModel;
 using Soneta.Tools;
 using Soneta.Business.UI;
 using Soneta.Reports;
 using Soneta.Reports.UI;
 using Soneta.Xml;
 using Soneta.Business;
 using Soneta.Editors;
 using Soneta.Ksiega;

using dorbenor.timetracking.Enums;
using Soneta.Workflow;

public partial class TimeTrackingModule : Soneta.Business.Module
{
		
		
		[CaptionAttribute("Deklaracja karmienia piersią")]
		public abstract partial class OkresKarmieniaRow : Soneta.Business.GuidedRow
		{
				
				/// <summary>
				/// Holds every field value of the row. It is null until the framework calls
				/// AssignRecord or the row calls GetRecord, so each property getter below checks
				/// for null before it touches the record.
				/// </summary>
				private OkresKarmieniaRecord record;
				/// <summary>
				/// The framework hands over the record object here. The cast means any record of
				/// another type fails with an InvalidCastException instead of being stored.
				/// </summary>
				protected override void AssignRecord(Soneta.Business.Record rec) {
						this.record = ((OkresKarmieniaRecord)(rec));
				}
				
				/// <summary>
				/// Конструктор класса "OkresKarmieniaRow"
				/// Используется при создании новой записи (вызывается из "CreateRow" коллекции "Row")
				/// </summary>
				protected OkresKarmieniaRow(Soneta.Business.RowCreator creator) : 
						base(false) {
				}
				
				/// <summary>
				/// Конструктор класса "OkresKarmieniaRow"
				/// Используется при создании новой записи на основании примера (вызывается из "BaseRowReference")
				/// </summary>
				protected OkresKarmieniaRow(
							[Soneta.Business.RequiredAttribute()] DeklaracjaKarmienie deklaracjakarmienie, 
							Soneta.Kadry.Pracownik pracownik) : 
						base(true) {
						// The parent is checked before anything else, so a null declaration throws
						// RequiredException before any access check or record is created.
						if ((deklaracjakarmienie == null)) {
								throw new Soneta.Business.RequiredException(this, "DeklaracjaKarmienie");
						}
						// Access to the parent declaration is checked before the record exists, so
						// a denied parent stops the constructor before any field is written.
						this.CheckAccessDenied(deklaracjakarmienie);
						// GetRecord must run first because record is still null in a fresh row.
						// The two assignments below write straight into the record, so they skip
						// the property setters, their hooks and their validation. The pracownik
						// argument may be null because only the declaration is checked.
						this.GetRecord();
						record.DeklaracjaKarmienie = deklaracjakarmienie;
						record.Pracownik = pracownik;
				}
				/// <summary>
				/// The parent declaration is the primary row. The same parent is used for
				/// CalcParentsObjectRight and LockGuidedRoot below.
				/// </summary>
				protected override Soneta.Business.Row PrimaryRow {
						get {
								return DeklaracjaKarmienie;
						}
				}
				
				/// <summary>
				/// Has no setter, so the declaration can only be fixed by the constructor. The
				/// getter passes the record field by reference to GetRowReference and returns the
				/// result cast to DeklaracjaKarmienie.
				/// </summary>
				[System.ComponentModel.CategoryAttribute("Ogólne")]
				[Soneta.Business.RequiredAttribute()]
				public DeklaracjaKarmienie DeklaracjaKarmienie {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return ((DeklaracjaKarmienie)(this.GetRowReference(ref this.record.DeklaracjaKarmienie)));
						}
				}
				
				/// <summary>
				/// The setter rejects None only after the before-edit hooks have run. A hook that
				/// turns the value into None therefore also causes RequiredException. Because the
				/// check comes before GetEdit, a rejected value neither opens an edit nor touches
				/// the record.
				/// </summary>
				[Soneta.Business.RequiredAttribute()]
				public TypOkresuKarmienie TypOkresuKarmienie {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return this.record.TypOkresuKarmienie;
						}
						set {
								Soneta.Business.RowDelegate<OkresKarmieniaRow, TypOkresuKarmienie> beforeEdit = OkresKarmieniaSchema.TypOkresuKarmienieBeforeEdit;
								if ((beforeEdit != null)) {
										beforeEdit(((OkresKarmienia)(this)), ref value);
								}
								if ((value == TypOkresuKarmienie.None)) {
										throw new Soneta.Business.RequiredException(this, "TypOkresuKarmienie");
								}
								// The argument is true only when the record has not been loaded
								// yet. GetEdit has to succeed before the record field is
								// overwritten.
								this.GetEdit((this.record == null));
								this.record.TypOkresuKarmienie = value;
								OkresKarmieniaSchema.TypOkresuKarmienieAfterEdit?.Invoke(((OkresKarmienia)(this)));
						}
				}
				
				/// <summary>
				/// Read-only here: the employee is set only through the example-based constructor
				/// and may stay null, since the record field carries no Required attribute.
				/// </summary>
				[System.ComponentModel.DescriptionAttribute("Określa pracownika który obsługuje okres karmienia")]
				[System.ComponentModel.CategoryAttribute("Ogólne")]
				[CaptionAttribute("Pracownik")]
				public virtual Soneta.Kadry.Pracownik Pracownik {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
						}
				}
				
				/// <summary>
				/// Required field with a key of its own. The setter writes the value and then
				/// resyncs keyInfoOkresKarmieniaWFWorkflow, so lookups by workflow see the new
				/// value.
				/// </summary>
				[System.ComponentModel.DescriptionAttribute("Określa proces workflow który obsługuje okres karmienia")]
				[System.ComponentModel.CategoryAttribute("Ogólne")]
				[CaptionAttribute("WFWorkflow")]
				[Soneta.Business.RequiredAttribute()]
				public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return ((Soneta.Workflow.WFWorkflow)(this.GetRowReference(ref this.record.WFWorkflow)));
						}
						set {
								Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Workflow.WFWorkflow> beforeEdit = OkresKarmieniaSchema.WFWorkflowBeforeEdit;
								if ((beforeEdit != null)) {
										beforeEdit(((OkresKarmienia)(this)), ref value);
								}
								// Unlike TypOkresuKarmienie, the null check comes after GetEdit. A
								// null value therefore throws RequiredException after edit mode
								// has been requested, and the record field keeps its previous
								// reference.
								this.GetEdit((this.record == null));
								if ((value == null)) {
										throw new Soneta.Business.RequiredException(this, "WFWorkflow");
								}
								this.record.WFWorkflow = value;
								// A detached row is not yet in any key, so the resync is skipped.
								// For attached rows the resync comes after the record write, so
								// the key is rebuilt from the new value.
								if ((this.State != Soneta.Business.RowState.Detached)) {
										ResyncSet(keyInfoOkresKarmieniaWFWorkflow);
								}
								OkresKarmieniaSchema.WFWorkflowAfterEdit?.Invoke(((OkresKarmienia)(this)));
						}
				}
				
				public Soneta.Types.FromTo Okres {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return this.record.Okres;
						}
						// No validation: any FromTo a hook passes through is stored. After the
						// write, the WgPracownikOkres key is resynced, the same key that
						// WgPracownikOkresKey below filters by employee.
						set {
								Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.FromTo> beforeEdit = OkresKarmieniaSchema.OkresBeforeEdit;
								if ((beforeEdit != null)) {
										beforeEdit(((OkresKarmienia)(this)), ref value);
								}
								this.GetEdit((this.record == null));
								this.record.Okres = value;
								if ((this.State != Soneta.Business.RowState.Detached)) {
										ResyncSet(keyInfoOkresKarmieniaWgPracownikOkres);
								}
								OkresKarmieniaSchema.OkresAfterEdit?.Invoke(((OkresKarmienia)(this)));
						}
				}
				
				/// <summary>
				/// No range check. Zero or negative counts are stored unless a before-edit hook
				/// changes them, and no key is resynced, so changing this field does not reorder
				/// any index.
				/// </summary>
				public int LiczbaDzieci {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return this.record.LiczbaDzieci;
						}
						set {
								Soneta.Business.RowDelegate<OkresKarmieniaRow, int> beforeEdit = OkresKarmieniaSchema.LiczbaDzieciBeforeEdit;
								if ((beforeEdit != null)) {
										beforeEdit(((OkresKarmienia)(this)), ref value);
								}
								this.GetEdit((this.record == null));
								this.record.LiczbaDzieci = value;
								OkresKarmieniaSchema.LiczbaDzieciAfterEdit?.Invoke(((OkresKarmienia)(this)));
						}
				}
				
				[System.ComponentModel.DescriptionAttribute("Określa aktualny status wniosku")]
				[System.ComponentModel.CategoryAttribute("Ogólne")]
				[CaptionAttribute("Status")]
				public StatusWniosku StatusWniosku {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return this.record.StatusWniosku;
						}
						// Stored without validation or key resync. Its value only reaches the
						// hooks and the record.
						set {
								Soneta.Business.RowDelegate<OkresKarmieniaRow, StatusWniosku> beforeEdit = OkresKarmieniaSchema.StatusWnioskuBeforeEdit;
								if ((beforeEdit != null)) {
										beforeEdit(((OkresKarmienia)(this)), ref value);
								}
								this.GetEdit((this.record == null));
								this.record.StatusWniosku = value;
								OkresKarmieniaSchema.StatusWnioskuAfterEdit?.Invoke(((OkresKarmienia)(this)));
						}
				}
				
				[System.ComponentModel.DescriptionAttribute("Określa date akceptacji wniosku")]
				[System.ComponentModel.CategoryAttribute("Ogólne")]
				[CaptionAttribute("Data akceptacji")]
				public Soneta.Types.Date DataAkceptacji {
						get {
								if ((this.record == null)) {
										this.GetRecord();
								}
								return this.record.DataAkceptacji;
						}
						// Stored as given, with no check against Okres and no key resync.
						set {
								Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.Date> beforeEdit = OkresKarmieniaSchema.DataAkceptacjiBeforeEdit;
								if ((beforeEdit != null)) {
										beforeEdit(((OkresKarmienia)(this)), ref value);
								}
								this.GetEdit((this.record == null));
								this.record.DataAkceptacji = value;
								OkresKarmieniaSchema.DataAkceptacjiAfterEdit?.Invoke(((OkresKarmienia)(this)));
						}
				}
				
				/// <summary>
				/// Полный доступ к таблице записей класса "OkresKarmienia"
				/// </summary>
				[System.ComponentModel.BrowsableAttribute(false)]
				public new OkresyKarmienia Table {
						// Narrows the base table to OkresyKarmienia. The cast fails if the row
						// belongs to a table of another type.
						get {
								return ((OkresyKarmienia)(base.Table));
						}
				}
				
				/// <summary>
				/// Полный доступ ко всем таблицам класса "TimeTrackingModule"
				/// </summary>
				[System.ComponentModel.BrowsableAttribute(false)]
				public TimeTrackingModule Module {
						// Reached through Table, so it depends on the row already being attached
						// to its table.
						get {
								return (Table.Module);
						}
				}
				
				/// <summary>
				/// Returns the module-level table description for this row type.
				/// </summary>
				protected override Soneta.Business.App.TableInfo TableInfo {
						get {
								return OkresyKarmieniaTableInfo;
						}
				}
				
				/// <summary>
				/// Проверка возможности удаления, изменения и чтения записи
				/// </summary>
				public sealed override Soneta.Business.AccessRights GetObjectRight() {
						// The framework computes the base right first. Any OnCalcObjectRight
						// handlers then receive it by ref in registration order, each seeing the
						// previous handler's result, and the last value wins. Because the method
						// is sealed, derived types can only change the outcome through these
						// hooks.
						var result = this.CalcObjectRight();
						OkresKarmieniaSchema.OnCalcObjectRight?.Invoke(((OkresKarmienia)(this)), ref result);
						return result;
				}
				/// <summary>
				/// Same chain for parent rights: CalcParentsObjectRight below gives the start
				/// value, and the hooks may overwrite it.
				/// </summary>
				protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
						var result = this.CalcParentsObjectRight();
						OkresKarmieniaSchema.OnCalcParentsObjectRight?.Invoke(((OkresKarmienia)(this)), ref result);
						return result;
				}
				/// <summary>
				/// The row starts as writable (false). Only an OnCalcReadOnly handler that sets the
				/// ref result to true makes it read-only. With no handlers, it is never read-only
				/// by this method.
				/// </summary>
				protected override bool CalcReadOnly() {
						var result = false;
						OkresKarmieniaSchema.OnCalcReadOnly?.Invoke(((OkresKarmienia)(this)), ref result);
						return result;
				}
				protected override Soneta.Business.AccessRights CalcParentsObjectRight() {
						// Parent rights are the declaration's own object rights. If the
						// declaration reference is null, the null-conditional falls through to
						// Denied, so an orphaned row gets no access from its parent.
						return this.DeklaracjaKarmienie?.GetObjectRight() ?? Soneta.Business.AccessRights.Denied;
				}
				
				/// <summary>
				/// Добавление записи в базу данных
				/// </summary>
				protected override void OnAdded() {
						// Base processing runs first. The verifiers are then queued on the
						// session, so rows built with the creator constructor, which sets no
						// fields, still fail verification while the type is None or the workflow
						// is null. The OnAdded hooks run last and see the verifiers already
						// registered.
						base.OnAdded();
						this.Session.Verifiers.Add(new TypOkresuKarmienieRequiredVerifier(this));
						this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
						OkresKarmieniaSchema.OnAdded?.Invoke(((OkresKarmienia)(this)));
				}
				
				/// <summary>
				/// Создание объекта из записи, прочитанной из базы данных
				/// </summary>
				protected override void OnLoaded() {
						// This and the lifecycle overrides below all call base first and then the
						// matching schema hook. A hook therefore always runs after the framework's
						// own handling for that step.
						base.OnLoaded();
						OkresKarmieniaSchema.OnLoaded?.Invoke(((OkresKarmienia)(this)));
				}
				
				/// <summary>
				/// Проверка возможность редактирования записи
				/// </summary>
				protected override void OnEditing() {
						base.OnEditing();
						OkresKarmieniaSchema.OnEditing?.Invoke(((OkresKarmienia)(this)));
				}
				
				/// <summary>
				/// Проверка возможность удаления записи
				/// </summary>
				protected override void OnDeleting() {
						base.OnDeleting();
						OkresKarmieniaSchema.OnDeleting?.Invoke(((OkresKarmienia)(this)));
				}
				
				/// <summary>
				/// Действия выполняемые после удаления записи из базы данных
				/// </summary>
				protected override void OnDeleted() {
						base.OnDeleted();
						OkresKarmieniaSchema.OnDeleted?.Invoke(((OkresKarmienia)(this)));
				}
				
				/// <summary>
				/// Действия выполняемые когда запись упакована
				/// </summary>
				protected override void OnRepacked() {
						base.OnRepacked();
						OkresKarmieniaSchema.OnRepacked?.Invoke(((OkresKarmienia)(this)));
				}
				
				/// <summary>
				/// Блокировка родительских записей при использовании контроля параллельного редактирования
				/// </summary>
				protected override void LockGuidedRoot() {
						// Under parallel-edit control, the lock is taken on the parent
						// declaration, not on this row, so editing a period locks its whole
						// declaration.
						this.LockGuidedRoot(this.DeklaracjaKarmienie);
				}
				/// <summary>
				/// Checks the field when the session verifies, not when the verifier is registered.
				/// A type set after OnAdded therefore counts.
				/// </summary>
				private sealed class TypOkresuKarmienieRequiredVerifier : Soneta.Business.RequiredVerifier
				{
						
						internal TypOkresuKarmienieRequiredVerifier(Soneta.Business.IRow row) : 
								base(row, "TypOkresuKarmienie")
						{
						}
						
						protected override bool IsValid() {
								// Valid for every value except None, so any other enum value,
								// including an undefined integer, passes.
								return ((((OkresKarmieniaRow)(this.Row)).TypOkresuKarmienie != TypOkresuKarmienie.None));
						}
				}
				
				/// <summary>
				/// Like the type verifier, it reads the WFWorkflow property at verification time
				/// and is valid only when a workflow is set.
				/// </summary>
				private sealed class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
				{
						
						internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : 
								base(row, "WFWorkflow")
						{
						}
						
						protected override bool IsValid() {
								return (((OkresKarmieniaRow)(this.Row)).WFWorkflow != null);
						}
				}
		}
		
		/// <summary>
		/// Структура записи класса "OkresKarmienia"
		/// </summary>
		public sealed class OkresKarmieniaRecord : Soneta.Business.GuidedRecord
		{
				/// <summary>
				/// The record is the plain storage layout. Reference fields are held as IRow, and
				/// the row properties resolve them through GetRowReference. The Required and
				/// ParentTable attributes describe the fields to the framework; the record code
				/// itself enforces nothing.
				/// </summary>
				[Soneta.Business.RequiredAttribute()]
				[Soneta.Business.ParentTableAttribute("DeklaracjaKarmienie")]
				public Soneta.Business.IRow DeklaracjaKarmienie;
				
				[Soneta.Business.RequiredAttribute()]
				public TypOkresuKarmienie TypOkresuKarmienie;
				
				[Soneta.Business.ParentTableAttribute("Pracownik")]
				public Soneta.Business.IRow Pracownik;
				
				[Soneta.Business.RequiredAttribute()]
				[Soneta.Business.ParentTableAttribute("WFWorkflow")]
				public Soneta.Business.IRow WFWorkflow;
				
				/// <summary>
				/// The fields from here on have no attributes, so none of them is marked required.
				/// </summary>
				public Soneta.Types.FromTo Okres;
				
				public int LiczbaDzieci;
				
				public StatusWniosku StatusWniosku;
				
				public Soneta.Types.Date DataAkceptacji;

				public override Soneta.Business.Record Clone()
				{
						// MemberwiseClone is a shallow copy. The IRow fields in the clone point to
						// the same row objects as the original, while the enum and int fields are
						// copied by value.
						return ((OkresKarmieniaRecord)(this.MemberwiseClone()));
				}
				
				/// <summary>
				/// Загрузка данных из базы данных
				/// </summary>
				public override void Load(Soneta.Business.RecordReader creator) {
						// Fields are read in a fixed sequence that must match the stored column
						// order. Moving or inserting a read shifts every later value into the
						// wrong field.
						this.Guid = creator.Read_guid();
						// The parent is read through its table info, while the employee and
						// workflow references are read by table name.
						this.DeklaracjaKarmienie = creator.Read_Row(DeklKarmieniaTableInfo);
						// The stored int is cast to the enum with no range check. An integer with
						// no matching member is kept as an undefined enum value instead of raising
						// an error.
						this.TypOkresuKarmienie = ((TypOkresuKarmienie)(creator.Read_int()));
						this.Pracownik = creator.Read_Row("Pracownicy");
						this.WFWorkflow = creator.Read_Row("WFWorkflows");
						this.Okres = creator.Read_FromTo();
						this.LiczbaDzieci = creator.Read_int();
						this.StatusWniosku = ((StatusWniosku)(creator.Read_int()));
						this.DataAkceptacji = creator.Read_date();
				}
		}
		
		/// <summary>
		/// Описание события для класса "OkresKarmieniaRow" моудуля "TimeTracking"
		/// </summary>
		public static class OkresKarmieniaSchema
		{
				/// <summary>
				/// Static fields shared by every row of this type in the process. Each stays null
				/// until its Add method is called, which is why every call site uses a null check
				/// or ?.Invoke.
				/// </summary>
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow, TypOkresuKarmienie> TypOkresuKarmienieBeforeEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> TypOkresuKarmienieAfterEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> WFWorkflowAfterEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.FromTo> OkresBeforeEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OkresAfterEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow, int> LiczbaDzieciBeforeEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> LiczbaDzieciAfterEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow, StatusWniosku> StatusWnioskuBeforeEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> StatusWnioskuAfterEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> DataAkceptacjiAfterEdit;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OnLoaded;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OnAdded;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OnEditing;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OnDeleting;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OnDeleted;
				internal static Soneta.Business.RowDelegate<OkresKarmieniaRow> OnRepacked;
				internal static Soneta.Business.RowAccessRightsDelegate<OkresKarmieniaRow> OnCalcObjectRight;
				internal static Soneta.Business.RowAccessRightsDelegate<OkresKarmieniaRow> OnCalcParentsObjectRight;
				internal static Soneta.Business.RowReadOnlyDelegate<OkresKarmieniaRow> OnCalcReadOnly;
				/// <summary>
				/// Delegate.Combine appends the handler to the existing chain, and a first call on
				/// a null field simply stores the value. Adding the same handler twice makes it run
				/// twice. Example: add A then B; a setter calls A then B, and if A changes the
				/// value to X, B receives X and the record stores whatever B leaves.
				/// </summary>
				public static void AddTypOkresuKarmienieBeforeEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow, TypOkresuKarmienie> value) {
						TypOkresuKarmienieBeforeEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow, TypOkresuKarmienie>)(System.Delegate.Combine(TypOkresuKarmienieBeforeEdit, value)));
				}

				/// <summary>
				/// After-edit hooks get only the row and run once the record already holds the new
				/// value.
				/// </summary>
				public static void AddTypOkresuKarmienieAfterEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						TypOkresuKarmienieAfterEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(TypOkresuKarmienieAfterEdit, value)));
				}
				
				/// <summary>
				/// A workflow hook may replace the value with null, which the setter then rejects
				/// with RequiredException.
				/// </summary>
				public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Workflow.WFWorkflow> value) {
						WFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(WFWorkflowBeforeEdit, value)));
				}
				
				public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						WFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(WFWorkflowAfterEdit, value)));
				}
				
				/// <summary>
				/// A returned FromTo is stored as is and then used to resync the employee-period
				/// key.
				/// </summary>
				public static void AddOkresBeforeEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.FromTo> value) {
						OkresBeforeEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.FromTo>)(System.Delegate.Combine(OkresBeforeEdit, value)));
				}
				
				public static void AddOkresAfterEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OkresAfterEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OkresAfterEdit, value)));
				}
				
				/// <summary>
				/// Handlers run in registration order, so a later handler can overwrite a count
				/// that an earlier one adjusted.
				/// </summary>
				public static void AddLiczbaDzieciBeforeEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow, int> value) {
						LiczbaDzieciBeforeEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow, int>)(System.Delegate.Combine(LiczbaDzieciBeforeEdit, value)));
				}
				
				public static void AddLiczbaDzieciAfterEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						LiczbaDzieciAfterEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(LiczbaDzieciAfterEdit, value)));
				}
				
				public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow, StatusWniosku> value) {
						StatusWnioskuBeforeEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow, StatusWniosku>)(System.Delegate.Combine(StatusWnioskuBeforeEdit, value)));
				}
				
				public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						StatusWnioskuAfterEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(StatusWnioskuAfterEdit, value)));
				}
				
				public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.Date> value) {
						DataAkceptacjiBeforeEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow, Soneta.Types.Date>)(System.Delegate.Combine(DataAkceptacjiBeforeEdit, value)));
				}
				
				public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						DataAkceptacjiAfterEdit = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(DataAkceptacjiAfterEdit, value)));
				}
				
				/// <summary>
				/// Handlers added here run after base.OnLoaded, once for each row created from a
				/// database record.
				/// </summary>
				public static void AddOnLoaded(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OnLoaded = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnLoaded, value)));
				}
				
				/// <summary>
				/// These handlers run after the required-field verifiers have been queued.
				/// </summary>
				public static void AddOnAdded(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OnAdded = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnAdded, value)));
				}
				
				public static void AddOnEditing(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OnEditing = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnEditing, value)));
				}
				
				public static void AddOnDeleting(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OnDeleting = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnDeleting, value)));
				}
				
				public static void AddOnDeleted(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OnDeleted = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnDeleted, value)));
				}
				
				public static void AddOnRepacked(Soneta.Business.RowDelegate<OkresKarmieniaRow> value) {
						OnRepacked = ((Soneta.Business.RowDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnRepacked, value)));
				}
				
				/// <summary>
				/// Handlers share one ref AccessRights value in the chain. The result
				/// GetObjectRight returns is whatever the last handler leaves.
				/// </summary>
				public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<OkresKarmieniaRow> value) {
						OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
				}
				
				public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<OkresKarmieniaRow> value) {
						OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
				}
				
				/// <summary>
				/// Read-only handlers chain the same way: any handler may set the shared bool, and
				/// the last assignment decides.
				/// </summary>
				public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<OkresKarmieniaRow> value) {
						OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<OkresKarmieniaRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
				}
		}
		
		public abstract partial class PodrozeSluzboweTable : Soneta.Business.GuidedTable
		{
				/// <summary>
				/// Has no own state. Every member below resolves a key from the current session.
				/// </summary>
				protected PodrozeSluzboweTable() {
				}
				
				/// <summary>
				/// Отношение "WgDefinicja" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public DefinicjaRelation WgDefinicja {
						get {
								// Each accessor looks up the key object in Session.Keys by its key
								// info and casts it. The result therefore belongs to the table's
								// session, and a mismatched key type would fail the cast at that
								// point.
								return ((DefinicjaRelation)(this.Session.Keys[keyInfoPodrozeSluzboweDefinicja]));
						}
				}
				
				/// <summary>
				/// Отношение "WgPracownik" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public PracownikRelation WgPracownik {
						get {
								return ((PracownikRelation)(this.Session.Keys[keyInfoPodrozeSluzbowePracownik]));
						}
				}
				
				/// <summary>
				/// Отношение "WgKierownik" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public KierownikRelation WgKierownik {
						get {
								return ((KierownikRelation)(this.Session.Keys[keyInfoPodrozeSluzboweKierownik]));
						}
				}
				
				/// <summary>
				/// Отношение "WgAnulowanieKierownik" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public AnulowanieKierownikRelation WgAnulowanieKierownik {
						get {
								return ((AnulowanieKierownikRelation)(this.Session.Keys[keyInfoPodrozeSluzboweAnulowanieKierownik]));
						}
				}
				
				/// <summary>
				/// Отношение "WgWFWorkflow" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WFWorkflowRelation WgWFWorkflow {
						// Reads through the workflow key of this table, separate from the period
						// table's keyInfoOkresKarmieniaWFWorkflow resynced above.
						get {
								return ((WFWorkflowRelation)(this.Session.Keys[keyInfoPodrozeSluzboweWFWorkflow]));
						}
				}
				
				/// <summary>
				/// Отношение "WgAnulowanieWFWorkflow" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow {
						get {
								return ((AnulowanieWFWorkflowRelation)(this.Session.Keys[keyInfoPodrozeSluzboweAnulowanieWFWorkflow]));
						}
				}
				
				/// <summary>
				/// Представление "WgNumer" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgNumerKey WgNumer {
						// This and the following view accessors use the same session key lookup
						// and differ only in the key info used.
						get {
								return ((WgNumerKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgNumer]));
						}
				}
				
				/// <summary>
				/// Представление "WgPracownikWfWorkflow" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
						get {
								return ((WgPracownikWfWorkflowKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgPracownikWfWorkflow]));
						}
				}
				
				/// <summary>
				/// Представление "WgPracownikKierownik" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgPracownikKierownikKey WgPracownikKierownik {
						get {
								return ((WgPracownikKierownikKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgPracownikKierownik]));
						}
				}
				
				/// <summary>
				/// Представление "WgPracownikDzien" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgPracownikDzienKey WgPracownikDzien {
						get {
								return ((WgPracownikDzienKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgPracownikDzien]));
						}
				}
				
				/// <summary>
				/// Представление "WgPracownikStatusWniosku" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku {
						get {
								return ((WgPracownikStatusWnioskuKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgPracownikStatusWniosku]));
						}
				}
				
				/// <summary>
				/// Представление "WgPracownikDefinicja" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgPracownikDefinicjaKey WgPracownikDefinicja {
						get {
								return ((WgPracownikDefinicjaKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgPracownikDefinicja]));
						}
				}
				
				/// <summary>
				/// Представление "WgPracownikDefinicjaWfWorkflow" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
						get {
								return ((WgPracownikDefinicjaWfWorkflowKey)(this.Session.Keys[keyInfoPodrozeSluzboweWgPracownikDefinicjaWfWorkflow]));
						}
				}
				
				/// <summary>
				/// Представление "NumerWgSymboluDokumentu" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
						// Same lookup pattern, for numbering by document symbol.
						get {
								return ((NumerWgSymboluDokumentuKey)(this.Session.Keys[keyInfoPodrozeSluzboweNumerWgSymboluDokumentu]));
						}
				}
				
				/// <summary>
				/// Представление "NumerWgNumeruDokumentu" для таблицы вложенных записей "Delegacja"
				/// </summary>
				public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
						// Same lookup pattern, for numbering by document number.
						get {
								return ((NumerWgNumeruDokumentuKey)(this.Session.Keys[keyInfoPodrozeSluzboweNumerWgNumeruDokumentu]));
						}
				}
		}
		
		/// <summary>
		/// Описание представления для таблицы "OkresyKarmienia" подсистемы "TimeTracking"
		/// </summary>
		public abstract partial class OkresKarmieniaTable : Soneta.Business.GuidedTable
		{
				
				/// <summary>
				/// Ключ "WgPracownikOkres" для таблицы вложенных записей " OkresKarmienia"
				/// </summary>
				public partial class WgPracownikOkresKey : Soneta.Business.Key<OkresKarmienia>
				{
						
						/// <summary>
						/// Вложенная таблица "[Pracownik, Okres]" для таблицы записей "OkresKarmienia"
						/// </summary>
						public Soneta.Business.FromToSubTable<OkresKarmienia> this[Soneta.Kadry.Pracownik pracownik] {
								get {
										// Each access builds a new FromToSubTable bound to this
										// key and the given employee. Callers get a fresh object
										// on every use, and the subset reflects the Okres values
										// kept current by the resync in the Okres setter.
										return new Soneta.Business.FromToSubTable<OkresKarmienia>(this, pracownik);
								}
						}
				}
		}
}
