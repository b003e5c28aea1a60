/*
 * Holds overtime-registration rows for the time-tracking module, plus index keys on their table
 * for looking rows up by workflow, by cancellation workflow, by employee and status, or by
 * document symbol and number. Each key's GetData builds its key values from a row's record. Its
 * indexers either narrow the table to a SubTable over the leading values or call Find for one row.
 * The row class reads every field from a record it fetches only when needed. Each setter runs the
 * same sequence: a BeforeEdit hook that may replace the value, validation, GetEdit, the
 * assignment, a resync of affected keys for rows that are not New, then an AfterEdit hook.
 */
namespace dorbenor.timetracking.Model {
  using System;
  using System.Data.SqlTypes;
  using System.ComponentModel;

  using Soneta.Business;
  using Soneta.Types;
  using dorbenor.timetracking;
  using dorbenor.timetracking.Core;
  using dorbenor.timetracking.Enums;

  using Soneta.External;
  using Soneta.Types;
  using Soneta.Kadry;
  using Soneta.CRM;

  using Soneta.Workflow;
  using Soneta.Core;

  using Soneta.KadryPlace;
  using dorbenor.timetracking.Core;
  using dorbenor.timetracking.Enums;
  using System;
  using Soneta.Tools;

  using Soneta.Czas;
  using Soneta.Workflow;

  public partial class TimeTrackingModule : Module {

    public abstract partial class RejestracjaNadgodzinTable : GuidedTable {
      public partial class WgPracownikStatusWnioskuKey : Key<RejestracjaNadgodzin> {
        /// <summary>
        /// Returns a SubTable rather than one row, so any number of registrations with this
        /// employee and status can come back, including none.
        /// </summary>
        public SubTable<RejestracjaNadgodzin> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku] {
          get {
            return new SubTable<RejestracjaNadgodzin>(this, new object[] {
                  pracownik,
                  statuswniosku});
          }
        }
      }

      /// <summary>
      /// Key ordered by workflow first and registration type second; the two-value indexer below
      /// treats that pair as naming a single row by going through Find.
      /// </summary>
      public class WgWFWorkflowTypKey : Key<RejestracjaNadgodzin> {
        internal WgWFWorkflowTypKey(Table table) : 
            base(table) {
        }

        /// <summary>
        /// The array order is the key order, workflow then type, which is what lets the
        /// one-argument indexer filter by workflow alone.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] {
              ((RejestracjaNadgodzinRecord)(rec)).WFWorkflow,
              ((RejestracjaNadgodzinRecord)(rec)).TypRejestracjiNadgodzin};
        }

        /// <summary>
        /// Prefix lookup on the first key value: every registration type attached to this workflow
        /// is returned together.
        /// </summary>
        public SubTable<RejestracjaNadgodzin> this[Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return new SubTable<RejestracjaNadgodzin>(this, wfworkflow);
          }
        }

        /// <summary>
        /// Full-key lookup through Find, cast to the row type, for callers that expect the workflow
        /// and type together to identify one registration.
        /// </summary>
        public RejestracjaNadgodzin this[Soneta.Workflow.WFWorkflow wfworkflow, dorbenor.timetracking.Enums.TypRejestracjiNadgodzin typrejestracjinadgodzin] {
          get {
            return ((RejestracjaNadgodzin)(Find(new object[] {
                      wfworkflow,
                      typrejestracjinadgodzin})));
          }
        }
      }

      /// <summary>
      /// Key on cancellation workflow and type which, unlike the workflow key above, ends with the
      /// row's own ID.
      /// </summary>
      public class WgWgAnulowanieWFWorkflowTypKey : Key<RejestracjaNadgodzin> {
        internal WgWgAnulowanieWFWorkflowTypKey(Table table) : 
            base(table) {
        }

        /// <summary>
        /// Appending row.ID makes every entry distinct even when rows share workflow and type, e.g.
        /// rows 7 and 9 give (wf, type, 7) and (wf, type, 9); that is why no indexer here resolves
        /// to a single row.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] {
              ((RejestracjaNadgodzinRecord)(rec)).AnulowanieWFWorkflow,
              ((RejestracjaNadgodzinRecord)(rec)).TypRejestracjiNadgodzin,
              row.ID};
        }

        /// <summary>
        /// All registrations whose cancellation is handled by this workflow, regardless of type.
        /// </summary>
        public SubTable<RejestracjaNadgodzin> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow] {
          get {
            return new SubTable<RejestracjaNadgodzin>(this, anulowaniewfworkflow);
          }
        }

        /// <summary>
        /// Even with both values supplied the result is a SubTable, since the row ID still follows
        /// them in the key and several rows may match.
        /// </summary>
        public SubTable<RejestracjaNadgodzin> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow, dorbenor.timetracking.Enums.TypRejestracjiNadgodzin typrejestracjinadgodzin] {
          get {
            return new SubTable<RejestracjaNadgodzin>(this, new object[] {
                  anulowaniewfworkflow,
                  typrejestracjinadgodzin});
          }
        }
      }

      /// <summary>
      /// Key on document symbol followed by document number, built from the Numer sub-object.
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Key<RejestracjaNadgodzin> {
        internal NumerWgSymboluDokumentuKey(Table table) : 
            base(table) {
        }

        /// <summary>
        /// The symbol has trailing blanks removed before it enters the key, so "NAD  " and "NAD"
        /// index identically; within one symbol, rows are ordered by number.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] {
              ((RejestracjaNadgodzinRecord)(rec)).Numer.Symbol.TrimEnd(),
              ((RejestracjaNadgodzinRecord)(rec)).Numer.Numer};
        }

        /// <summary>
        /// Returns all documents with this symbol; key entries carry no trailing blanks, so the
        /// symbol passed here should be trimmed the same way.
        /// </summary>
        public SubTable<RejestracjaNadgodzin> this[string symbol] {
          get {
            return new SubTable<RejestracjaNadgodzin>(this, symbol);
          }
        }

        /// <summary>
        /// Looks up one document by symbol and number through Find and casts the result to the row
        /// type.
        /// </summary>
        public RejestracjaNadgodzin this[string symbol, int numer] {
          get {
            return ((RejestracjaNadgodzin)(Find(new object[] {
                      symbol,
                      numer})));
          }
        }
      }

      /// <summary>
      /// Key on the full document number text alone.
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Key<RejestracjaNadgodzin> {
        internal NumerWgNumeruDokumentuKey(Table table) : 
            base(table) {
        }

        /// <summary>
        /// Single-value key from Numer.Pelny, trimmed at the end just like the symbol in the key
        /// above.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] {
              ((RejestracjaNadgodzinRecord)(rec)).Numer.Pelny.TrimEnd()};
        }

        /// <summary>
        /// Looks up by full number; since stored values have no trailing blanks, pass the number
        /// without them.
        /// </summary>
        public RejestracjaNadgodzin this[string pelny] {
          get {
            return ((RejestracjaNadgodzin)(Find(new object[] {
                      pelny})));
          }
        }
      }
    }

    [Caption("Rejestracja nadgodzin")]
    public abstract partial class RejestracjaNadgodzinRow : GuidedRow, IRowInvoker {
      /// <summary>
      /// Maximum symbol length, used both by the MaxLength attribute on Symbol and by the length
      /// check in its setter, so one change here moves both.
      /// </summary>
      public const int SymbolLength = 10;
      /// <summary>
      /// Typed record behind every property; null until GetRecord fetches it or AssignRecord binds
      /// it, which is why each getter checks it first.
      /// </summary>
      private TimeTrackingModule.RejestracjaNadgodzinRecord @record;
      /// <summary>
      /// Informacje o numerze wniosku
      /// </summary>
      [Category("Ogólne")]
      [Description("Informacje o numerze wniosku")]
      public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

      /// <summary>
      /// Besides caching the typed record, rebinds the Numer sub-object to the record's number
      /// part, or to null when rec is null, so Numer follows the same record as the row.
      /// </summary>
      protected override void AssignRecord(Record rec) {
        this.record = ((TimeTrackingModule.RejestracjaNadgodzinRecord)(rec));
        this.Numer.AssignRecord(this.record == null ? null : this.record.Numer);
      }

      /// <summary>
      /// Links Numer to this row under the name "Numer"; both constructors call it, so loaded and
      /// newly created rows alike have Numer attached.
      /// </summary>
      private void initializer() {
        this.Numer.AssignParent(this, "Numer");
      }

      /// <summary>
      /// Constructor used through the row creator; it passes false to the base and only wires
      /// Numer, leaving the record to arrive later through AssignRecord.
      /// </summary>
      protected RejestracjaNadgodzinRow(RowCreator creator) : 
              base(false) {
        this.initializer();
      }

      /// <summary>
      /// Creates a new registration; the employee is checked first, so a null pracownik throws
      /// RequiredException before any record is fetched.
      /// </summary>
      protected RejestracjaNadgodzinRow(dorbenor.timetracking.Core.DefWniosku definicja, dorbenor.timetracking.Enums.TypRejestracjiNadgodzin typrejestracjinadgodzin, [RequiredAttribute()] Soneta.Kadry.Pracownik pracownik) : 
              base(true) {
        if ((pracownik == null)) {
          throw new RequiredException(this, "Pracownik");
        }
        this.initializer();
        // GetRecord has to run before the three writes below, which go straight into the record
        // and so skip the hooks and key resyncs the setters perform.
        this.GetRecord();
        this.record.@Definicja = definicja;
        this.record.@TypRejestracjiNadgodzin = typrejestracjinadgodzin;
        this.record.@Pracownik = pracownik;
      }

      /// <summary>
      /// Reports the row returned by OdbiorNadgodzin as this row's primary row.
      /// </summary>
      protected override Soneta.Business.Row PrimaryRow {
        get {
          return this.OdbiorNadgodzin;
        }
      }
      #region Properties

      [MaxLength(SymbolLength)]
      public string Symbol {
        // Fetches the record on first read; every getter in this class opens with the same null
        // check and GetRecord call.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@Symbol;
        }
        // The hook sees the raw value; trailing blanks are removed only after it, before the
        // length check, so "ABCDEFGHIJ  " (12 chars) trims to 10 and is accepted, while
        // "ABCDEFGHIJK" (11) throws ValueToLongException; null passes both checks and is stored.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.SymbolBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          if ((value != null)) {
            value = value.TrimEnd();
          }
          if (((value != null) && (value.Length > SymbolLength))) {
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          }
          // GetEdit receives true when no record is loaded yet; it runs only after validation, so
          // a rejected value throws before GetEdit is reached.
          this.GetEdit((this.record == null), false);
          this.record.@Symbol = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.SymbolAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa date dodania wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Data dodania")]
      [Description("Określa date dodania wniosku")]
      [Required()]
      public Date Data {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@Data;
        }
        // Date.MinValue counts as an empty date and is rejected with RequiredException; the check
        // follows the hook, so a hook that substitutes a real date lets the assignment through.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.DataBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          if ((value == Date.MinValue)) {
            throw new RequiredException(this, "Data");
          }
          this.GetEdit((this.record == null), false);
          this.record.@Data = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.DataAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa date akceptacji wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Data akceptacji")]
      [Description("Określa date akceptacji wniosku")]
      public Date DataAkceptacji {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@DataAkceptacji;
        }
        // No validation here: any date, Date.MinValue included, is stored as given.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.DataAkceptacjiBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@DataAkceptacji = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.DataAkceptacjiAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa date anulowania wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Data anulowania wniosku")]
      [Description("Określa date anulowania wniosku")]
      public Date DataAnulowania {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@DataAnulowania;
        }
        // Like the acceptance date, stored without checks and without any key resync.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.DataAnulowaniaBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@DataAnulowania = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.DataAnulowaniaAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Definicja wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Definicja wniosku")]
      [Description("Definicja wniosku")]
      public dorbenor.timetracking.Core.DefWniosku Definicja {
        // No setter exists; the value comes from the creating constructor and is resolved to a row
        // through GetRowReference on each read.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((dorbenor.timetracking.Core.DefWniosku)(this.GetRowReference(ref this.record.@Definicja)));
        }
      }

      [Category("Ogólne")]
      [Caption("Typ wniosku o rejestrację nadgodzin")]
      public dorbenor.timetracking.Enums.TypRejestracjiNadgodzin TypRejestracjiNadgodzin {
        // Read-only here, so the type fixed at creation stays stable, which matters because it is
        // part of both workflow keys above.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@TypRejestracjiNadgodzin;
        }
      }

      /// <summary>
      /// Określa pracownika który składa wniosek
      /// </summary>
      [Category("Ogólne")]
      [Caption("Pracownik")]
      [Description("Określa pracownika który składa wniosek")]
      [Required()]
      public virtual Soneta.Kadry.Pracownik Pracownik {
        // Read-only; the creating constructor refuses null, so a row created through it always has
        // an employee.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.@Pracownik)));
        }
      }

      /// <summary>
      /// Określa kierownika który został wybrany do akceptacji wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Kierownik")]
      [Description("Określa kierownika który został wybrany do akceptacji wniosku")]
      [Required()]
      public virtual Soneta.Kadry.Pracownik Kierownik {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.@Kierownik)));
        }
        // The null check comes after GetEdit, so a null manager throws RequiredException once
        // GetEdit has already run.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.KierownikBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          if ((value == null)) {
            throw new RequiredException(this, "Kierownik");
          }
          this.record.@Kierownik = value;
          // Rows still in state New skip the resync; for any other state the key listed here is
          // refreshed after the manager changes.
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinKierownik);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.KierownikAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa kierownika który akceptuje anulowanie wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Kierownik")]
      [Description("Określa kierownika który akceptuje anulowanie wniosku")]
      public virtual Soneta.Kadry.Pracownik AnulowanieKierownik {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.@AnulowanieKierownik)));
        }
        // Unlike Kierownik, null is accepted, so the cancellation manager can be cleared; the same
        // New-state rule governs the resync.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.AnulowanieKierownikBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@AnulowanieKierownik = value;
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinAnulowanieKierownik);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.AnulowanieKierownikAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa proces workflow który obsługuje wniosek
      /// </summary>
      [Category("Ogólne")]
      [Caption("WFWorkflow")]
      [Description("Określa proces workflow który obsługuje wniosek")]
      [Required()]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Workflow.WFWorkflow)(this.GetRowReference(ref this.record.@WFWorkflow)));
        }
        // Null is rejected after GetEdit; for rows past New, four keys are resynced, including
        // WgWFWorkflowTyp, whose GetData reads this field first.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.WFWorkflowBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          if ((value == null)) {
            throw new RequiredException(this, "WFWorkflow");
          }
          this.record.@WFWorkflow = value;
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWFWorkflow);
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikWfWorkflow);
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikDefinicjaWfWorkflow);
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWgWFWorkflowTyp);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.WFWorkflowAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa proces workflow który obsługuje wniosek
      /// </summary>
      [Category("Ogólne")]
      [Caption("WFWorkflow")]
      [Description("Określa proces workflow który obsługuje wniosek")]
      public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Workflow.WFWorkflow)(this.GetRowReference(ref this.record.@AnulowanieWFWorkflow)));
        }
        // Null is allowed here, clearing the cancellation workflow; two keys are resynced for
        // non-New rows, among them the ID-suffixed cancellation key defined above.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@AnulowanieWFWorkflow = value;
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinAnulowanieWFWorkflow);
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWgWgAnulowanieWFWorkflowTyp);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.AnulowanieWFWorkflowAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa aktualny status wniosku
      /// </summary>
      [Category("Ogólne")]
      [Caption("Status")]
      [Description("Określa aktualny status wniosku")]
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@StatusWniosku;
        }
        // Resyncs the employee-and-status key read by the two-value indexer above, so after a
        // change the row is found under its new status there.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.StatusWnioskuBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@StatusWniosku = value;
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikStatusWniosku);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.StatusWnioskuAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Komentarz")]
      public Soneta.Business.MemoText Komentarz {
        // The memo is created on the first read and stored in the record without GetEdit, so a
        // null field never reaches the caller and later reads return the same memo.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          if ((this.record.@Komentarz == null)) {
            this.record.@Komentarz = this.CreateMemoText("Komentarz");
          }
          return this.record.@Komentarz;
        }
        // A null may be stored here; the next read then creates a fresh memo through the getter
        // above.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.KomentarzBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@Komentarz = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.KomentarzAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Komentarz")]
      public Soneta.Business.MemoText HistoriaKomentarzy {
        // Same first-read creation as Komentarz, under the memo name "HistoriaKomentarzy", so the
        // two texts are kept apart.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          if ((this.record.@HistoriaKomentarzy == null)) {
            this.record.@HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
          }
          return this.record.@HistoriaKomentarzy;
        }
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.HistoriaKomentarzyBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@HistoriaKomentarzy = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.HistoriaKomentarzyAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Dzień")]
      public Date Dzien {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@Dzien;
        }
        // Changing the day resyncs the employee-and-day key for rows that are no longer New.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.DzienBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@Dzien = value;
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinWgPracownikDzien);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.DzienAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Od godziny")]
      public Time OdGodz {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@OdGodz;
        }
        // Any Time value is stored; nothing checks it against the hours or the day.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.OdGodzBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@OdGodz = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.OdGodzAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Ilość godzin")]
      public Time Czas {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@Czas;
        }
        // Stored without validation; nothing in this setter recalculates the two split amounts
        // below.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.CzasBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@Czas = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.CzasAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Ilość godzin do odbioru")]
      public Time CzasDoOdbioru {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@CzasDoOdbioru;
        }
        // Nothing in these setters ties CzasDoOdbioru and CzasDoWyplaty to Czas; any relation
        // between them has to be kept by callers or the edit hooks.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.CzasDoOdbioruBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@CzasDoOdbioru = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.CzasDoOdbioruAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Ilość godzin do wypłaty")]
      public Time CzasDoWyplaty {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@CzasDoWyplaty;
        }
        // Stored as given, with no check against Czas or CzasDoOdbioru.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.CzasDoWyplatyBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@CzasDoWyplaty = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.CzasDoWyplatyAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Dzień do odbioru")]
      public int WyliczoneDniDoOdbioru {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@WyliczoneDniDoOdbioru;
        }
        // Plain int with no range check, so zero or negative counts are stored as given.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.WyliczoneDniDoOdbioruBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@WyliczoneDniDoOdbioru = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.WyliczoneDniDoOdbioruAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Sposób rekompensaty")]
      public dorbenor.timetracking.Enums.RodzajAkcji RodzajAkcji {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@RodzajAkcji;
        }
        // Any enum value is stored, including a numeric value that no named member defines.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.RodzajAkcjiBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@RodzajAkcji = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.RodzajAkcjiAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
      public Time OdGodzDay {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@OdGodzDay;
        }
        // Stored without checks and independent of OdGodz.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.OdGodzDayBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@OdGodzDay = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.OdGodzDayAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      public Soneta.Types.FromTo OkresRoliczeniowy {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@OkresRoliczeniowy;
        }
        // The period is stored as given; nothing here checks that its start precedes its end.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.OkresRoliczeniowyBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@OkresRoliczeniowy = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.OkresRoliczeniowyAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Czy była dodatkowa akceptacja")]
      public bool BylaDodatkowaAkceptacja {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@BylaDodatkowaAkceptacja;
        }
        // Plain flag for the main acceptance path, stored with only the edit hooks around it.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@BylaDodatkowaAkceptacja = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      [Caption("Czy była dodatkowa akceptacja anulowania")]
      public bool BylaDodatkowaAkceptacjaAnulowanie {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.@BylaDodatkowaAkceptacjaAnulowanie;
        }
        // Separate flag for the cancellation path, kept independently of BylaDodatkowaAkceptacja.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@BylaDodatkowaAkceptacjaAnulowanie = value;
          TimeTrackingModule.RejestracjaNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }

      /// <summary>
      /// Określa przyczynę zgłoszenia
      /// </summary>
      [Category("Ogólne")]
      [Caption("Przyczyna")]
      [Description("Określa przyczynę zgłoszenia")]
      public virtual dorbenor.timetracking.Core.DefPrzyczyny Przyczyna {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((dorbenor.timetracking.Core.DefPrzyczyny)(this.GetRowReference(ref this.record.@Przyczyna)));
        }
        // Null is accepted, so the reason can be cleared; for non-New rows the reason key is
        // resynced after the change.
        set {
          TimeTrackingModule.RejestracjaNadgodzinSchema.PrzyczynaBeforeEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)),  ref value);
          this.GetEdit((this.record == null), false);
          this.record.@Przyczyna = value;
          if ((this.State != Soneta.Business.RowState.New)) {
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoRejestracjaNadgodzinPrzyczyna);
          }
          TimeTrackingModule.RejestracjaNadgodzinSchema.PrzyczynaAfterEdit?.Invoke(((RejestracjaNadgodzinRow)(RejestracjaNadgodzin)(this)));
        }
      }
      #endregion
    }
  }
}
