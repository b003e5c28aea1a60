/*
 * Defines how one kind of stored business document is represented in the Soneta business layer: a
 * record class holding the raw field values, a row class exposing them to callers, and a static
 * schema class holding extension hooks. Values enter the record through Load, which reads them
 * from a RecordReader in a fixed order. The row reaches them through properties that load the
 * record on demand. Each property setter runs a static before-edit hook, obtains an editable
 * record, assigns the value and then runs an after-edit hook. Row lifecycle overrides call the
 * matching static hooks after the base behaviour, and OnAdded also registers session verifiers for
 * the required fields Data, Pracownik and WFWorkflow.
 */
using System;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Core;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Module
  {
    /// <summary>
    /// Holds the field values of one row, keyed by the Guid inherited from GuidedRecord, and is
    /// copied by Clone.
    /// </summary>
    public sealed class DzienWolnySwKierownikRecord : GuidedRecord
    {
      /// <summary>
      /// Initialised eagerly, so Numer is never null when Load calls Numer.Load or Clone calls
      /// Numer.Clone.
      /// </summary>
      public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// Starts as an empty string rather than null, and MaxLength limits it to 10 characters.
      /// </summary>
      [MaxLength(10)]
      public String Symbol = "";
      /// <summary>
      /// The Required attribute is backed at runtime by DataRequiredVerifier, which treats
      /// Date.MinValue as "not set".
      /// </summary>
      [Required]
      public Date Data;
      public Date DataAkceptacji;
      public Date DataAnulowania;
      /// <summary>
      /// These fields hold references to rows in other tables, and the ParentTable attribute names
      /// the table each one points to.
      /// </summary>
      [ParentTable("DefWniosku")]
      public IRow Definicja;
      [Required, ParentTable("Pracownik")]
      public IRow Pracownik;
      [Required, ParentTable("Pracownik")]
      public IRow Kierownik;
      [ParentTable("Pracownik")]
      public IRow AnulowanieKierownik;
      [Required, ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      [ParentTable("WFWorkflow")]
      public IRow AnulowanieWFWorkflow;
      /// <summary>
      /// Stored as an integer and converted to the enum in Load.
      /// </summary>
      public StatusWniosku StatusWniosku;

      /// <summary>
      /// Neither memo field is read by Load; the row's HistoriaKomentarzy getter creates that memo
      /// on first access.
      /// </summary>
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;

      public Date DzienSob;
      public Date Dzien;
      public FromTo OkresRoliczeniowy;
      public bool BylaDodatkowaAkceptacja;
      public bool BylaDodatkowaAkceptacjaAnulowanie;


      /// <summary>
      /// Reads fields strictly in storage order, so this sequence must match the layout the reader
      /// delivers. Moving, adding or removing one read shifts every later value into the wrong
      /// field.
      /// </summary>
      public override void Load(RecordReader creator) {
        Guid = creator.Read_guid();
        // Numer reads its own sub-fields from the same reader, between Guid and Symbol.
        Numer.Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        DataAkceptacji = creator.Read_date();
        DataAnulowania = creator.Read_date();
        Definicja = creator.Read_Row("DefWnioski");
        // Pracownik, Kierownik and AnulowanieKierownik all come from the same Pracownicy table, so
        // a swapped read would be type-correct but semantically wrong.
        Pracownik = creator.Read_Row("Pracownicy");
        Kierownik = creator.Read_Row("Pracownicy");
        AnulowanieKierownik = creator.Read_Row("Pracownicy");
        WFWorkflow = creator.Read_Row("WFWorkflows");
        AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
        // A C# cast from int does not validate the value, so any stored integer becomes a
        // StatusWniosku value as-is.
        StatusWniosku = (StatusWniosku)creator.Read_int();
        DzienSob = creator.Read_date();
        Dzien = creator.Read_date();
        OkresRoliczeniowy = creator.Read_FromTo();
        BylaDodatkowaAkceptacja = creator.Read_boolean();
        BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
      }

      /// <summary>
      /// MemberwiseClone copies the fields shallowly, so the steps below replace the mutable
      /// sub-objects to keep the copy from sharing them with this record. IRow references and value
      /// fields are left as copied.
      /// </summary>
      public override Record Clone() {
        var result = (DzienWolnySwKierownikRecord)MemberwiseClone();
        result.Numer = (CoreModule.NumerDokumentuRecord)Numer.Clone();
        // The null checks are needed because memo texts are only created lazily and may not exist
        // yet.
        if (this.Komentarz != null) result.Komentarz = this.Komentarz.Clone();
			  if (this.HistoriaKomentarzy != null) result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
			  return result;
      }
    }

    public abstract partial class DzienWolnySwKierownikRow : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// The displayed caption is "Komentarz" although the property backs HistoriaKomentarzy.
      /// </summary>
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy {
        // Creates the MemoText on first read, so callers never receive null even when the record
        // was loaded without one.
        get {
          if (record == null) GetRecord();
          if (record.HistoriaKomentarzy == null) record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
          return record.HistoriaKomentarzy;
        }
        // The hook receives the value by ref and may replace it before it is stored. GetEdit then
        // makes the record editable, loading it first if record is null, and only after the
        // assignment is the after-edit hook notified.
        set {
          DzienWolnySwKierownikSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.HistoriaKomentarzy = value;
          DzienWolnySwKierownikSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
        }
      }

      [Caption("Dzień w którym wypada święto w sobote")]
      public Date DzienSob {
        // Loads the record lazily on the first access.
        get {
          if (record == null) GetRecord();
          return record.DzienSob;
        }
        // Uses the same setter pattern as HistoriaKomentarzy, and also refreshes an index once the
        // value changes.
        set {
          DzienWolnySwKierownikSchema.DzienSobBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.DzienSob = value;
          // Rows in the Detached state are skipped because they do not take part in table keys.
          // For attached rows, the key that orders rows by Pracownik and DzienSob is
          // resynchronised so lookups see the new date.
          if (State != RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDzienSob);
          DzienWolnySwKierownikSchema.DzienSobAfterEdit?.Invoke(this);
        }
      }

      [Caption("Dzień wolny za świeto w sobote")]
      public Date Dzien {
        get {
          if (record == null) GetRecord();
          return record.Dzien;
        }
        set {
          DzienWolnySwKierownikSchema.DzienBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.Dzien = value;
          // Same rule as DzienSob, but for the key built on Pracownik and Dzien.
          if (State != RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDzien);
          DzienWolnySwKierownikSchema.DzienAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Unlike Dzien and DzienSob, this setter refreshes no key after assignment.
      /// </summary>
      public FromTo OkresRoliczeniowy {
        get {
          if (record == null) GetRecord();
          return record.OkresRoliczeniowy;
        }
        set {
          DzienWolnySwKierownikSchema.OkresRoliczeniowyBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.OkresRoliczeniowy = value;
          DzienWolnySwKierownikSchema.OkresRoliczeniowyAfterEdit?.Invoke(this);
        }
      }

      [Caption("Czy była dodatkowa akceptacja")]
      public bool BylaDodatkowaAkceptacja {
        get {
          if (record == null) GetRecord();
          return record.BylaDodatkowaAkceptacja;
        }
        set {
          DzienWolnySwKierownikSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.BylaDodatkowaAkceptacja = value;
          DzienWolnySwKierownikSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke(this);
        }
      }

      [Caption("Czy była dodatkowa akceptacja anulowania")]
      public bool BylaDodatkowaAkceptacjaAnulowanie {
        get {
          if (record == null) GetRecord();
          return record.BylaDodatkowaAkceptacjaAnulowanie;
        }
        set {
          DzienWolnySwKierownikSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.BylaDodatkowaAkceptacjaAnulowanie = value;
          DzienWolnySwKierownikSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Hides the base Table with a typed view and is excluded from property browsing.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public new DzienWolnySwKier Table {
        get { return (DzienWolnySwKier)base.Table; }
      }

      [System.ComponentModel.Browsable(false)]
      public TimeTrackingModule Module {
        // Reached through Table, so it follows whichever table owns this row.
        get { return Table.Module; }
      }

      /// <summary>
      /// Supplies the static table description for this row type from TimeTrackingModule.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo {
        get { return TimeTrackingModule.DzienWolnySwKierTableInfo; }
      }

      /// <summary>
      /// Computes the default rights first and then lets any registered hook adjust them through
      /// the ref argument. The method is sealed, so this hook is the only extension point.
      /// </summary>
      public sealed override AccessRights GetObjectRight() {
        AccessRights c = CalcObjectRight();
        DzienWolnySwKierownikSchema.OnCalcObjectRight?.Invoke(this, ref c);
        return c;
      }

      /// <summary>
      /// Follows the same pattern as GetObjectRight, applied to the rights derived from parent
      /// rows.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() {
        AccessRights c = CalcParentsObjectRight();
        DzienWolnySwKierownikSchema.OnCalcParentsObjectRight?.Invoke(this, ref c);
        return c;
      }

      /// <summary>
      /// The row is editable by default; only a handler registered in OnCalcReadOnly can set the
      /// flag to true.
      /// </summary>
      protected override bool CalcReadOnly() {
        bool c = false;
        DzienWolnySwKierownikSchema.OnCalcReadOnly?.Invoke(this, ref c);
        return c;
      }

      /// <summary>
      /// Each nested verifier checks one required field, and the session holds them once OnAdded
      /// registers them. A Date equal to Date.MinValue or a null reference counts as missing.
      /// </summary>
      class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row)
            : base(row, "Data")
        {
        }
        protected override bool IsValid()
        {
          return ((DzienWolnySwKierownikRow)Row).Data != Date.MinValue;
        }
      }
      class PracownikRequiredVerifier : RequiredVerifier
      {
        internal PracownikRequiredVerifier(IRow row)
            : base(row, "Pracownik")
        {
        }
        protected override bool IsValid()
        {
          return ((DzienWolnySwKierownikRow)Row).Pracownik != null;
        }
      }
      class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(IRow row)
            : base(row, "WFWorkflow")
        {
        }
        protected override bool IsValid()
        {
          return ((DzienWolnySwKierownikRow)Row).WFWorkflow != null;
        }
      }
      /// <summary>
      /// The verifiers are added only when a new row is added to the session, not when an existing
      /// one is loaded. The schema hook runs last, after the base handling and verifier
      /// registration.
      /// </summary>
      protected override void OnAdded() {
        base.OnAdded();

        this.Session.Verifiers.Add(new DataRequiredVerifier(this));
        this.Session.Verifiers.Add(new PracownikRequiredVerifier(this));
        this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        DzienWolnySwKierownikSchema.OnAdded?.Invoke(this);
      }

      /// <summary>
      /// Each of these lifecycle overrides runs the base behaviour first and then the matching
      /// static hook, if one is registered.
      /// </summary>
      protected override void OnLoaded() {
        base.OnLoaded();
        DzienWolnySwKierownikSchema.OnLoaded?.Invoke(this);
      }

      protected override void OnEditing() {
        base.OnEditing();
        DzienWolnySwKierownikSchema.OnEditing?.Invoke(this);
      }

      protected override void OnDeleting() {
        base.OnDeleting();
        DzienWolnySwKierownikSchema.OnDeleting?.Invoke(this);
      }

      protected override void OnDeleted() {
        base.OnDeleted();
        DzienWolnySwKierownikSchema.OnDeleted?.Invoke(this);
      }

      protected override void OnRepacked() {
        base.OnRepacked();
        DzienWolnySwKierownikSchema.OnRepacked?.Invoke(this);
      }

      /// <summary>
      /// Calls the supplied callback exactly once, passing the Numer sub-row.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker) {
        invoker(Numer);
      }
    }

    public static partial class DzienWolnySwKierownikSchema
    {
      #region Events
      /// <summary>
      /// Static before-edit hooks that setters invoke with the row and the new value by ref. They
      /// are shared by every row of this type in the process.
      /// </summary>
      static internal RowDelegate<DzienWolnySwKierownikRow, String> SymbolBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Date> DataBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Date> DataAkceptacjiBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Date> DataAnulowaniaBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, MemoText> KomentarzBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Date> DzienSobBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, Date> DzienBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, FromTo> OkresRoliczeniowyBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow, MemoText> HistoriaKomentarzyBeforeEdit;
      /// <summary>
      /// Each Add method chains a handler with Delegate.Combine, which returns the new handler
      /// alone when the field is still null. Handlers run in the order they were added, and a
      /// handler added twice runs twice.
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, String> value) {
        SymbolBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
      }
      public static void AddDataBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Date> value) {
        DataBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Date>)Delegate.Combine(DataBeforeEdit, value);
      }
      public static void AddDataAkceptacjiBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Date> value) {
        DataAkceptacjiBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
      }
      public static void AddDataAnulowaniaBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Date> value) {
        DataAnulowaniaBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Date>)Delegate.Combine(DataAnulowaniaBeforeEdit, value);
      }
      public static void AddPracownikBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Soneta.Kadry.Pracownik> value) {
        PracownikBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
      }
      public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Soneta.Kadry.Pracownik> value) {
        AnulowanieKierownikBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Soneta.Kadry.Pracownik>)Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
      }
      public static void AddWFWorkflowBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Soneta.Workflow.WFWorkflow> value) {
        WFWorkflowBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }
      public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Soneta.Workflow.WFWorkflow> value) {
        AnulowanieWFWorkflowBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(AnulowanieWFWorkflowBeforeEdit, value);
      }
      public static void AddStatusWnioskuBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, dorbenor.timetracking.Enums.StatusWniosku> value) {
        StatusWnioskuBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, dorbenor.timetracking.Enums.StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
      }
      public static void AddKomentarzBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, MemoText> value) {
        KomentarzBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
      }
      public static void AddDzienSobBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Date> value) {
        DzienSobBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Date>)Delegate.Combine(DzienSobBeforeEdit, value);
      }
      public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, MemoText> value) {
        HistoriaKomentarzyBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
      }

      /// <summary>
      /// Static after-edit hooks that receive only the row, once the new value is stored.
      /// </summary>
      static internal RowDelegate<DzienWolnySwKierownikRow> SymbolAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> DataAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> DataAkceptacjiAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> DataAnulowaniaAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> PracownikAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> AnulowanieKierownikAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> WFWorkflowAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> AnulowanieWFWorkflowAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> StatusWnioskuAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> KomentarzAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> DzienSobAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> DzienAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> OkresRoliczeniowyAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> BylaDodatkowaAkceptacjaAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
      static internal RowDelegate<DzienWolnySwKierownikRow> HistoriaKomentarzyAfterEdit;
      /// <summary>
      /// These registration methods append to the chains in the same way as the before-edit Add
      /// methods.
      /// </summary>
      public static void AddSymbolAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        SymbolAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(SymbolAfterEdit, value);
      }
      public static void AddDataAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        DataAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(DataAfterEdit, value);
      }
      public static void AddDataAkceptacjiAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        DataAkceptacjiAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
      }
      public static void AddDataAnulowaniaAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        DataAnulowaniaAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(DataAnulowaniaAfterEdit, value);
      }
      public static void AddPracownikAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        PracownikAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(PracownikAfterEdit, value);
      }
      public static void AddAnulowanieKierownikAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        AnulowanieKierownikAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(AnulowanieKierownikAfterEdit, value);
      }
      public static void AddWFWorkflowAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        WFWorkflowAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
      }
      public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        AnulowanieWFWorkflowAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(AnulowanieWFWorkflowAfterEdit, value);
      }
      public static void AddStatusWnioskuAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        StatusWnioskuAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
      }
      public static void AddKomentarzAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        KomentarzAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(KomentarzAfterEdit, value);
      }
      public static void AddDzienSobAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        DzienSobAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(DzienSobAfterEdit, value);
      }
      public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) {
        HistoriaKomentarzyAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
      }

      /// <summary>
      /// Lifecycle hooks invoked by the row overrides after their base calls.
      /// </summary>
      static internal RowDelegate<DzienWolnySwKierownikRow> OnLoaded;
      static internal RowDelegate<DzienWolnySwKierownikRow> OnAdded;
      static internal RowDelegate<DzienWolnySwKierownikRow> OnEditing;
      static internal RowDelegate<DzienWolnySwKierownikRow> OnDeleting;
      static internal RowDelegate<DzienWolnySwKierownikRow> OnDeleted;
      static internal RowDelegate<DzienWolnySwKierownikRow> OnRepacked;
      /// <summary>
      /// These hooks receive the computed rights or read-only flag by ref and may overwrite it.
      /// When several handlers are chained, each one sees the value left by the previous handler.
      /// </summary>
      static internal RowAccessRightsDelegate<DzienWolnySwKierownikRow> OnCalcObjectRight;
      static internal RowAccessRightsDelegate<DzienWolnySwKierownikRow> OnCalcParentsObjectRight;
      static internal RowReadOnlyDelegate<DzienWolnySwKierownikRow> OnCalcReadOnly;
      #endregion Events
    }
  }
}
