/*
 * Defines the stored record, the row wrapper and the lookup keys for a start-hour take-over
 * document in a Soneta business module. The record holds raw field values, which are read from a
 * RecordReader in a fixed order. The row reads those values lazily through GetRecord and writes
 * them through GetEdit. Each write runs any before-edit and after-edit delegates that were
 * registered in the static schema class. Key classes pull index values out of records so their
 * indexers return one row or a SubTable. Required fields are checked in setters, in the
 * constructor, and by verifiers that the session receives when a row is added.
 */
using System;
using Soneta.Core;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Workflow;
using Soneta.Kadry;
using System.ComponentModel;
using System.Xml.Serialization;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    public abstract partial class StartHourTakeOverTable : GuidedTable
    {
      public partial class WFWorkflowRelation : Key<StartHourTakeOver> 
      {
        /// <summary>
        /// Builds the index value from the record's WFWorkflow reference alone, so the indexer
        /// below looks a take-over up by its workflow.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((StartHourTakeOverRecord)rec).WFWorkflow };
        }

        /// <summary>
        /// dorbenor.timetracking.Model.StartHourTakeOver.WFWorkflowRelation
        /// </summary>
        /// <param name="wfworkflow"></param>
        /// <returns></returns>
        public StartHourTakeOver this[Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            // Passes the workflow as the single key component and returns the one matching row.
            return base.Find(wfworkflow);
          }
        }
      }
      /// <summary>
      /// Indexes rows by full document number plus row ID. The ID keeps entries distinct when full
      /// numbers repeat, so the indexer returns a SubTable of every row with that number, not a
      /// single row.
      /// </summary>
      public class WgNumerKey : Key<StartHourTakeOver> 
      {
        internal WgNumerKey(Table table): base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          // TrimEnd makes a stored "WN/1  " and a lookup of "WN/1" give the same key. Row ID is
          // the second component, so rows sharing a number are ordered by ID.
          return new object[] { ((StartHourTakeOverRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
        }

        /// <summary>
        /// dorbenor.timetracking.Model.StartHourTakeOver.WgNumer
        /// </summary>
        /// <param name="numer_pelny"></param>
        /// <returns></returns>
        public SubTable<StartHourTakeOver> this[string numer_pelny]
        {
          get
          {
            // Gives only the first key component, so the SubTable covers every row whose trimmed
            // full number equals numer_pelny.
            return new SubTable<StartHourTakeOver>(this, new object[] { numer_pelny });
          }
        }
      }
      /// <summary>
      /// Composite key of document symbol and sequence number. The one-argument indexer returns all
      /// rows of a symbol; the two-argument indexer finds a single row.
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Key<StartHourTakeOver> 
      {
        internal NumerWgSymboluDokumentuKey(Table table): base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          // For Symbol "WN  " and Numer 5 the key is ("WN", 5). Callers must pass the symbol
          // already trimmed, or it will not match.
          return new object[] { ((StartHourTakeOverRecord)rec).Numer.Symbol.TrimEnd(), ((StartHourTakeOverRecord)rec).Numer.Numer };
        }

        /// <summary>
        /// dorbenor.timetracking.Model.StartHourTakeOver.NumerWgSymboluDokumentu
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public SubTable<StartHourTakeOver> this[string symbol]
        {
          get
          {
            // Supplies the symbol only, so the SubTable spans every number under that symbol.
            return new SubTable<StartHourTakeOver>(this, new object[] { symbol });
          }
        }

        /// <summary>
        /// dorbenor.timetracking.Model.StartHourTakeOver.NumerWgSymboluDokumentu
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="numer"></param>
        /// <returns></returns>
        public StartHourTakeOver this[string symbol, int numer]
        {
          get
          {
            // Both components are given, so Find targets exactly one symbol and number pair.
            return base.Find(symbol, numer);
          }
        }
      }
      /// <summary>
      /// Same full-number value as WgNumerKey but without the row ID, so the indexer returns a
      /// single row instead of a SubTable.
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Key<StartHourTakeOver> 
      {
        internal NumerWgNumeruDokumentuKey(Table table): base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((StartHourTakeOverRecord)rec).Numer.Pelny.TrimEnd() };
        }

        /// <summary>
        /// dorbenor.timetracking.Model.StartHourTakeOver.NumerWgNumeruDokumentu
        /// </summary>
        /// <param name="pelny"></param>
        /// <returns></returns>
        public StartHourTakeOver this[string pelny]
        {
          get
          {
            // Pass the full number already trimmed; stored values are compared after TrimEnd.
            return base.Find(pelny);
          }
        }
      }
    }

    public static partial class StartHourTakeOverSchema
    {
      /// <summary>
      /// These delegates are static and shared by every row of this type. Before-edit handlers get
      /// the new value by ref, so they can replace it before the setter validates and stores it.
      /// </summary>
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, string> SymbolBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> SymbolAfterEdit; 
      /// <summary>
      /// dorbenor.timetracking.Model.StartHourTakeOver.SymbolBeforeEdit
      /// </summary>
      public static void AddSymbolBeforeEdit (Soneta.Business.RowDelegate<StartHourTakeOverRow, string> value) 
      {
        // Delegate.Combine appends to the invocation list and accepts a null current list.
        // Handlers run in registration order, and adding the same handler twice makes it run
        // twice.
        SymbolBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, string>) System.Delegate.Combine(SymbolBeforeEdit, value);
      }

      /// <summary>
      /// dorbenor.timetracking.Model.StartHourTakeOver.SymbolAfterEdit
      /// </summary>
      public static void AddSymbolAfterEdit (Soneta.Business.RowDelegate<StartHourTakeOverRow> value) 
      {
        SymbolAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>) System.Delegate.Combine(SymbolAfterEdit, value);
      }

      /// <summary>
      /// Date pair with the same before/after pattern. The Data setter runs its required check on
      /// the value after the before-edit handlers have had a chance to change it.
      /// </summary>
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.Date> DataBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> DataAfterEdit; 
      /// <summary>
      /// dorbenor.timetracking.Model.StartHourTakeOver.DataBeforeEdit
      /// </summary>
      public static void AddDataBeforeEdit (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.Date> value) 
      {
        // Appends the handler to the Data before-edit invocation list.
        DataBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.Date>) System.Delegate.Combine(DataBeforeEdit, value);
      }

      /// <summary>
      /// dorbenor.timetracking.Model.StartHourTakeOver.DataAfterEdit
      /// </summary>
      public static void AddDataAfterEdit (Soneta.Business.RowDelegate<StartHourTakeOverRow> value) 
      {
        // Appends the handler to the Data after-edit invocation list.
        DataAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>) System.Delegate.Combine(DataAfterEdit, value);
      }

      /// <summary>
      /// Acceptance-date hooks. The setter applies no validation of its own, so these handlers are
      /// the only place to constrain the value.
      /// </summary>
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> DataAkceptacjiAfterEdit; 
      /// <summary>
      /// dorbenor.timetracking.Model.StartHourTakeOver.DataAkceptacjiBeforeEdit
      /// </summary>
      public static void AddDataAkceptacjiBeforeEdit (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.Date> value) 
      {
        // Appends the handler to the DataAkceptacji before-edit invocation list.
        DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.Date>) System.Delegate.Combine(DataAkceptacjiBeforeEdit, value);
      }

      /// <summary>
      /// dorbenor.timetracking.Model.StartHourTakeOver.DataAkceptacjiAfterEdit
      /// </summary>
      public static void AddDataAkceptacjiAfterEdit (Soneta.Business.RowDelegate<StartHourTakeOverRow> value) 
      {
        // Appends the handler to the DataAkceptacji after-edit invocation list.
        DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>) System.Delegate.Combine(DataAkceptacjiAfterEdit, value);
      }

      /// <summary>
      /// These hooks are internal, so only code in the same assembly can assign them. Each setter
      /// below invokes them the same way as the pairs above.
      /// </summary>
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> PracownikAfterEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, StartHour> StartHourBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> StartHourAfterEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> StatusWnioskuAfterEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> WFWorkflowAfterEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Business.MemoText> KomentarzBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> KomentarzAfterEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> HistoriaKomentarzyAfterEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OkresRoliczeniowyAfterEdit; 
      /// <summary>
      /// Lifecycle hooks. The row's On* overrides invoke them after the base handler has finished.
      /// </summary>
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OnLoaded; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OnAdded; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OnEditing; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OnDeleting; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OnDeleted; 
      internal static Soneta.Business.RowDelegate<StartHourTakeOverRow> OnRepacked; 
      /// <summary>
      /// Receive the already computed rights by ref and may narrow or widen them before the row
      /// returns them.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<StartHourTakeOverRow> OnCalcObjectRight; 
      internal static Soneta.Business.RowAccessRightsDelegate<StartHourTakeOverRow> OnCalcParentsObjectRight; 
      /// <summary>
      /// Receives a result that starts as false. A handler must set it to true to make the row
      /// read-only.
      /// </summary>
      internal static Soneta.Business.RowReadOnlyDelegate<StartHourTakeOverRow> OnCalcReadOnly; 
    }

    /// <summary>
    /// Record
    /// </summary>
    public sealed class StartHourTakeOverRecord : GuidedRecord
    {
      /// <summary>
      /// StartHourTakeOver.Numer field
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// Symbol field
      /// </summary>
      [MaxLength(10)] 
      public string Symbol = "";
      /// <summary>
      /// Data field
      /// </summary>
      [Required] 
      public Date Data;
      /// <summary>
      /// DataAkceptacji field
      /// </summary>
      public Date DataAkceptacji;
      /// <summary>
      /// Definicja field
      /// </summary>
      [ParentTable("DefWniosku")] 
      public IRow Definicja;
      /// <summary>
      /// Pracownik field
      /// </summary>
      [Required, ParentTable("Pracownik")] 
      public IRow Pracownik;
      /// <summary>
      /// Kierownik field
      /// </summary>
      [Required, ParentTable("Pracownik")] 
      public IRow Kierownik;
      /// <summary>
      /// StartHour field
      /// </summary>
      [Required, ParentTable("StartHour")] 
      public IRow StartHour;
      /// <summary>
      /// StatusWniosku field
      /// </summary>
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      /// <summary>
      /// WFWorkflow field
      /// </summary>
      [Required, ParentTable("WFWorkflow")] 
      public IRow WFWorkflow;
      /// <summary>
      /// Komentarz field
      /// </summary>
      public MemoText Komentarz;
      /// <summary>
      /// HistoriaKomentarzy field
      /// </summary>
      public MemoText HistoriaKomentarzy;
      /// <summary>
      /// OkresRoliczeniowy field
      /// </summary>
      public FromTo OkresRoliczeniowy;
      /// <summary>
      /// Load from file
      /// </summary>
      /// <param name="creator"></param>
      public override void Load (Soneta.Business.RecordReader creator)
      {
        // Fields are read in this exact order: Guid, Numer, Symbol, the dates, the four
        // references, status, workflow and period. Reordering a read shifts every later field.
        // Komentarz and HistoriaKomentarzy are not read here; the row's getters create them on
        // first access.
        Guid = creator.Read_guid();
        Numer.Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        DataAkceptacji = creator.Read_date();
        // Parent rows are resolved by table name. StartHour is the only one resolved through a
        // TableInfo.
        Definicja = creator.Read_Row("DefWnioski");
        Pracownik = creator.Read_Row("Pracownicy");
        Kierownik = creator.Read_Row("Pracownicy");
        StartHour = creator.Read_Row(TimeTrackingModule.StartHoursTableInfo);
        // The stored int is cast to the enum without a range check, so an unknown number loads as
        // an unnamed enum value.
        StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku) creator.Read_int();
        WFWorkflow = creator.Read_Row("WFWorkflows");
        OkresRoliczeniowy = creator.Read_FromTo();
      }

      /// <summary>
      /// Clone record data.
      /// </summary>
      /// <returns></returns>
      public override Soneta.Business.Record Clone ()
      {
        // MemberwiseClone copies fields shallowly, so IRow references stay shared between the
        // copies. Numer and the memo texts are mutable objects, so they are cloned separately;
        // otherwise edits to the clone would show in the original.
        StartHourTakeOverRecord clone = (StartHourTakeOverRecord) MemberwiseClone();
        clone.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord) Numer.Clone();
        // A null memo stays null in the clone; the row getters create it on demand later.
        if (Komentarz != null)
          clone.Komentarz = Komentarz.Clone();
        if (HistoriaKomentarzy != null)
          clone.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
        return clone;
      }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability"
      , "CA1502:AvoidExcessiveComplexity"
      , Justification = "Generated code."), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability"
      , "CA1506:AvoidExcessiveClassCoupling"
      , Justification = "Generated code."), Caption("Start hour take over")] 
    public abstract class StartHourTakeOverRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
      /// <summary>
      /// Null until GetRecord or AssignRecord sets it. Every getter checks it first, and every
      /// setter goes through GetEdit, after which it is dereferenced.
      /// </summary>
      private StartHourTakeOverRecord record;
      /// <summary>
      /// Must match the MaxLength(10) on both the record and the property.
      /// </summary>
      public const int SymbolLength = 10;
      /// <summary>
      /// Symbol field
      /// </summary>
      [MaxLength(10)] 
      public string Symbol
      {
        get 
        {
          if (record == null)
            GetRecord();
          return record.Symbol;
        }
        set
        {
          // The before-edit handlers run first, so trimming and the length check apply to their
          // result. "ABCDEFGHIJ  " trims to 10 characters and passes; an 11-character value
          // throws.
          StartHourTakeOverSchema.SymbolBeforeEdit?.Invoke(this, ref value);
          if (value != null)
            value = value.TrimEnd();
          if (value != null && value.Length > SymbolLength)
            throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
          // The record is dereferenced on the next line, so GetEdit must leave it assigned and
          // editable.
          GetEdit(record == null, false);
          record.Symbol = value; 
          // Runs only after the new value is stored, so handlers read the updated Symbol.
          StartHourTakeOverSchema.SymbolAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Numer field
      /// </summary>
      [Description("Informacje o numerze procesu"), Category("Ogólne")] 
      public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
      /// <summary>
      /// Also points the Numer sub-row at the record's nested Numer record, so both views edit the
      /// same data. A null rec passes null on to Numer as well.
      /// </summary>
      protected override void AssignRecord(Soneta.Business.Record rec)
       {
        record = (StartHourTakeOverRecord) rec;
        ((Soneta.Core.CoreModule.NumerDokumentuRow) Numer).AssignRecord(record?.Numer);
      }

      /// <summary>
      /// Verifiers read through the row's properties, so they check the current value at
      /// verification time.
      /// </summary>
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row): base(row, "Data") { }
        protected override bool IsValid()
        {
          // Date.MinValue counts as unset, the same sentinel the Data setter rejects.
          return (((StartHourTakeOverRow) Row).Data != Soneta.Types.Date.MinValue);
        }
      }

      private class PracownikRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal PracownikRequiredVerifier(Soneta.Business.IRow row): base(row, "Pracownik") { }
        protected override bool IsValid()
        {
          return (((StartHourTakeOverRow) Row).Pracownik != null);
        }
      }

      private class StartHourRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal StartHourRequiredVerifier(Soneta.Business.IRow row): base(row, "StartHour") { }
        protected override bool IsValid()
        {
          return (((StartHourTakeOverRow) Row).StartHour != null);
        }
      }

      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row): base(row, "WFWorkflow") { }
        protected override bool IsValid()
        {
          return (((StartHourTakeOverRow) Row).WFWorkflow != null);
        }
      }

      /// <summary>
      /// Attaches the Numer sub-row under the name "Numer". Both constructors call this before
      /// anything else touches Numer.
      /// </summary>
      private void initializer()
      {
        Numer.AssignParent(this, "Numer");
      }

      /// <summary>
      /// Constructor (internal use only).
      /// </summary>
      protected StartHourTakeOverRow (Soneta.Business.RowCreator creator): base(false)
      {
        // Loading constructor: the record arrives later through AssignRecord, so only the sub-row
        // is wired here.
        this.initializer();
      }

      /// <summary>
      /// Constructor (internal use only).
      /// </summary>
      protected StartHourTakeOverRow (
            dorbenor.timetracking.Core.DefWniosku definicja
        ,   [Soneta.Business.RequiredAttribute()] Soneta.Kadry.Pracownik kierownik
      )
      : base(true)
      {
        // Kierownik has no setter, so this constructor is the only place it is assigned. A null
        // value is rejected before any record exists. A null definicja is accepted.
        if ((object) kierownik == null)
          throw new Soneta.Business.RequiredException(this, "Kierownik");
        this.initializer();
        // Creates the record so the two parent references can be written straight into it,
        // bypassing setters and hooks.
        GetRecord();
        record.Definicja = definicja;
        record.Kierownik = kierownik;
      }

      protected override Soneta.Business.Row PrimaryRow { get{return null;} }

      #region OnLoaded
      protected override void OnLoaded()
      {
        // The base handler runs before the schema hook, so the hook sees a fully loaded row.
        base.OnLoaded();
        StartHourTakeOverSchema.OnLoaded?.Invoke(this);
      }
      #endregion

      #region OnAdded
      protected override void OnAdded()
      {
        base.OnAdded();
        // Data, Pracownik, StartHour and WFWorkflow get session verifiers once the row is added.
        // Kierownik is not listed because the constructor already refuses null.
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new PracownikRequiredVerifier(this));
        Session.Verifiers.Add(new StartHourRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        // Runs after the verifiers are queued, so a handler can fill required fields before
        // verification.
        StartHourTakeOverSchema.OnAdded?.Invoke(this);
      }
      #endregion

      #region OnEditing
      protected override void OnEditing()
      {
        base.OnEditing();
        // Called when the row enters edit mode; the hook follows the base handler.
        StartHourTakeOverSchema.OnEditing?.Invoke(this);
      }
      #endregion

      #region OnDeleting
      protected override void OnDeleting()
      {
        base.OnDeleting();
        // Runs before removal while the row is still readable; OnDeleted fires afterwards.
        StartHourTakeOverSchema.OnDeleting?.Invoke(this);
      }
      #endregion

      #region OnDeleted
      protected override void OnDeleted()
      {
        base.OnDeleted();
        // Fires after the base deletion handling has completed.
        StartHourTakeOverSchema.OnDeleted?.Invoke(this);
      }
      #endregion

      #region OnRepacked
      protected override void OnRepacked()
      {
        base.OnRepacked();
        // Forwards the repack notification to any registered hook after the base handler.
        StartHourTakeOverSchema.OnRepacked?.Invoke(this);
      }
      #endregion

      #region CalcReadOnly
      protected override bool CalcReadOnly()
      {
        // Starts from false, so without a registered handler the row is always editable.
        bool result = false;
        StartHourTakeOverSchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }
      #endregion

      #region CalcObjectRight
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        // The base calculation comes first and the delegate may adjust it. The method is sealed so
        // subclasses cannot skip the hook.
        Soneta.Business.AccessRights result = CalcObjectRight();
        StartHourTakeOverSchema.OnCalcObjectRight?.Invoke(this, ref result);
        return result;
      }
      #endregion

      #region CalcParentsObjectRight
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        // Same pattern for rights inherited from parent rows: the base result is computed first,
        // then the optional delegate adjusts it.
        Soneta.Business.AccessRights result = CalcParentsObjectRight();
        StartHourTakeOverSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
        return result;
      }
      #endregion

      /// <summary>
      /// Data field
      /// </summary>
      /// <remarks>
      ///  /// Data: Date
      /// </remarks>
      [Description("Określa date dodania procesu"), Category("Ogólne"), Caption("Data dodania"), Required] 
      public Soneta.Types.Date Data 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return record.Data;
        }
        set
        {
          StartHourTakeOverSchema.DataBeforeEdit?.Invoke(this, ref value);
          // The required check runs after the before-edit handlers, so a handler that returns
          // MinValue causes a RequiredException.
          if (value == Soneta.Types.Date.MinValue)
            throw new Soneta.Business.RequiredException(this, "Data");
          GetEdit(record == null, false);
          record.Data = value; 
          StartHourTakeOverSchema.DataAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// DataAkceptacji field
      /// </summary>
      /// <remarks>
      ///  /// DataAkceptacji: Date
      /// </remarks>
      [Description("Określa date akceptacji procesu"), Category("Ogólne"), Caption("Data akceptacji")] 
      public Soneta.Types.Date DataAkceptacji 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return record.DataAkceptacji;
        }
        set
        {
          StartHourTakeOverSchema.DataAkceptacjiBeforeEdit?.Invoke(this, ref value);
          // No validation, so MinValue stays allowed and can mark an acceptance date that is not
          // yet set.
          GetEdit(record == null, false);
          record.DataAkceptacji = value; 
          StartHourTakeOverSchema.DataAkceptacjiAfterEdit?.Invoke(this);
        }
      }
      /// <remarks>
      ///  /// Definicja: Row
      /// </remarks>
      [Description("Definicja wniosku"), Category("Ogólne"), Caption("Definicja wniosku")] 
      public dorbenor.timetracking.Core.DefWniosku Definicja 
      {
        get 
        {
          if (record == null)
            GetRecord();
          // Read-only: the reference is set only in the creating constructor.
          return (dorbenor.timetracking.Core.DefWniosku) GetRowReference(ref record.Definicja);
        }
      }
      /// <summary>
      /// Pracownik field
      /// </summary>
      /// <remarks>
      ///  /// Pracownik: Row
      /// </remarks>
      [Description("Określa pracownika któremu przejmujemy proces"), Category("Ogólne"), Caption("Pracownik"), Required] 
      public virtual Soneta.Kadry.Pracownik Pracownik 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.Pracownik) GetRowReference(ref record.Pracownik);
        }
        set
        {
          // The before-edit handlers may replace the employee. The null check below applies to
          // their result.
          StartHourTakeOverSchema.PracownikBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          // Null is rejected only after GetEdit has been called, unlike Data, which checks before
          // GetEdit.
          if (value == null)
            throw new Soneta.Business.RequiredException(this, "Pracownik");
          record.Pracownik = value;
          // A detached row is not yet in the table indexes, so the Pracownik key is resynced only
          // when the row is attached.
          if (State != Soneta.Business.RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoStartHourTakeOverPracownik);
          StartHourTakeOverSchema.PracownikAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Kierownik field
      /// </summary>
      [Description("Określa kierownika który przejmuje proces"), Category("Ogólne"), Caption("Kierownik"), Required] 
      public virtual Soneta.Kadry.Pracownik Kierownik 
      {
        get 
        {
          if (record == null)
            GetRecord();
          // There is no setter; the value comes only from the constructor's kierownik argument.
          return (Soneta.Kadry.Pracownik) GetRowReference(ref record.Kierownik);
        }
      }
      /// <summary>
      /// StartHour field
      /// </summary>
      /// <remarks>
      ///  Określa proces start hour ktury jest przejmowany
      /// </remarks>
      [Description("Określa proces start hour ktury jest przejmowany"), Category("Ogólne"), Caption("Proces Start hour"), Required] 
      public virtual StartHour StartHour 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return (StartHour) GetRowReference(ref record.StartHour);
        }
        set
        {
          // Handlers may substitute the StartHour before the null check and store.
          StartHourTakeOverSchema.StartHourBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          if (value == null)
            throw new Soneta.Business.RequiredException(this, "StartHour");
          record.StartHour = value;
          // Keeps the StartHour key index consistent with the new parent once the row belongs to a
          // table.
          if (State != Soneta.Business.RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoStartHourTakeOverStartHour);
          StartHourTakeOverSchema.StartHourAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// StatusWniosku field
      /// </summary>
      /// <remarks>
      ///  Określa aktualny status procesu
      /// </remarks>
      [Description("Określa aktualny status procesu"), Category("Ogólne"), Caption("Status")] 
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return record.StatusWniosku;
        }
        set
        {
          StartHourTakeOverSchema.StatusWnioskuBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          // Any enum value is stored, including unnamed ones; transition rules, if any, must come
          // from the hooks.
          record.StatusWniosku = value; 
          StartHourTakeOverSchema.StatusWnioskuAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// WFWorkflow field
      /// </summary>
      /// <remarks>
      ///  Określa proces workflow który obsługuje proces
      /// </remarks>
      [Description("Określa proces workflow który obsługuje proces"), Category("Ogólne"), Caption("WFWorkflow"), Required] 
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return (Soneta.Workflow.WFWorkflow) GetRowReference(ref record.WFWorkflow);
        }
        set
        {
          // Runs the WFWorkflow before-edit handlers; their result is what gets checked and
          // stored.
          StartHourTakeOverSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          if (value == null)
            throw new Soneta.Business.RequiredException(this, "WFWorkflow");
          record.WFWorkflow = value;
          // WFWorkflowRelation indexes this field, so a changed workflow must be resynced for the
          // lookup by workflow to find this row.
          if (State != Soneta.Business.RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoStartHourTakeOverWFWorkflow);
          StartHourTakeOverSchema.WFWorkflowAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Komentarz field
      /// </summary>
      [Caption("Komentarz")] 
      public Soneta.Business.MemoText Komentarz 
      {
        get 
        {
          if (record == null)
            GetRecord();
          // Creates the memo on first read and stores it without calling GetEdit, so this getter
          // never returns null.
          if (record.Komentarz == null)
            record.Komentarz = CreateMemoText("Komentarz");
          return record.Komentarz;
        }
        set
        {
          StartHourTakeOverSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          // Assigning null is allowed here; the next read replaces it with a fresh memo.
          record.Komentarz = value; 
          StartHourTakeOverSchema.KomentarzAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// HistoriaKomentarzy field
      /// </summary>
      [Caption("Komentarz")] 
      public Soneta.Business.MemoText HistoriaKomentarzy 
      {
        get 
        {
          if (record == null)
            GetRecord();
          // Same lazy creation as Komentarz, using the "HistoriaKomentarzy" field name.
          if (record.HistoriaKomentarzy == null)
            record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
          return record.HistoriaKomentarzy;
        }
        set
        {
          StartHourTakeOverSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          // Null is accepted; the getter recreates the memo on the next read.
          record.HistoriaKomentarzy = value; 
          StartHourTakeOverSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Stored as given with no validation; Load reads it last.
      /// </summary>
      public Soneta.Types.FromTo OkresRoliczeniowy 
      {
        get 
        {
          if (record == null)
            GetRecord();
          return record.OkresRoliczeniowy;
        }
        set
        {
          // Before-edit handlers may replace the period before it is stored.
          StartHourTakeOverSchema.OkresRoliczeniowyBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.OkresRoliczeniowy = value; 
          StartHourTakeOverSchema.OkresRoliczeniowyAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Child records via ZmianyIWniosek.Wniosek relation field
      /// </summary>
      [Soneta.Business.ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")] 
      public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski 
      {
        get 
        {
          // Builds the child list from the ZmianyIWnioski table's WgWniosek key, filtered to rows
          // whose Wniosek is this row. A new SubTable is created on each access.
          return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Soneta.Business.Key) ((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable) Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this);
        }
      }
      /// <summary>
      /// Child records via ZmianyWniosek.StartHourTakeOver relation field
      /// </summary>
      [Soneta.Business.ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "StartHourTakeOver")] 
      public Soneta.Business.SubTable<ZmianyWniosek> ZmianyWnioski 
      {
        get 
        {
          // Same approach using the ZmianyWnioski table's WgStartHourTakeOver key.
          return (Soneta.Business.SubTable<ZmianyWniosek>)((Soneta.Business.Key) Table.Module.ZmianyWnioski.WgStartHourTakeOver).CreateSubTable(this);
        }
      }
      /// <summary>
      /// StartHourTakeOver type
      /// </summary>
      [Browsable(false)] 
      public new StartHouTakeOver Table 
      {
        get 
        {
          // Casts the base table to the module's concrete table type so callers reach its typed
          // members.
          return (StartHouTakeOver) base.Table;
        }
      }
      /// <summary>
      /// This row's module
      /// </summary>
      [Browsable(false)] 
      public new TimeTrackingModule Module 
      {
        get 
        {
          // Goes through Table, so it resolves only once the row belongs to a table.
          return Table.Module;
        }
      }
      protected override Soneta.Business.App.TableInfo TableInfo 
      {
        get 
        { 
          // Supplies the static table metadata to the framework for this row type.
          return TimeTrackingModule.StartHouTakeOverTableInfo;
        }
      }

      void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
      {
        // Passes the nested Numer sub-row to the caller's action, so generic code can reach it
        // alongside this row.
        invoker(Numer);
      }

    }
  }
} 
