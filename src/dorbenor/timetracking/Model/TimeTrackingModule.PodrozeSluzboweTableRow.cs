/*
 * Gives typed access to PodrozeSluzbowe rows stored in a Soneta.Business guided table. The table
 * class narrows base lookups and queries to PodrozeSluzbowe, lists column names in a fixed order,
 * and declares key classes whose GetData builds the tuple each index sorts and filters on.
 * PodrozeSluzboweRow keeps the loaded record and loads it lazily in each field getter. Setters
 * follow one sequence, leaving out steps a field does not need: the PodrozeSluzboweSchema
 * BeforeEdit hook (which may replace the value), validation, GetEdit, the record write, ResyncSet
 * of the keys that read the field, and the AfterEdit hook. Definicja and Pracownik are written
 * only by the constructor, and the embedded Numer sub-row receives the record's Numer part through
 * AssignRecord.
 */
namespace dorbenor.timetracking.Model
{
  using System;
  using System.Linq;
  using System.Text;
  using Soneta.Business;
  using Soneta.Business.Db;
  using Soneta.Kadry;
  using Soneta.Kasa;
  using Soneta.Types;
  using Soneta.Core;
  using Soneta.Ksiega;
  using Soneta.Administracja;
  using Soneta.Waluty;
  using dorbenor.timetracking.Core;
  using DefWniosku = dorbenor.timetracking.Core.DefWniosku;
  using Soneta.Workflow;
  using Soneta.Web.Business;
  using dorbenor.timetracking.Enums;
  using System.Data.SqlClient;

  public partial class  TimeTrackingModule : Soneta.Business.Module {
    public abstract partial class  PodrozeSluzboweTable : Soneta.Business.GuidedTable {
      /// <summary>
      /// Narrows the base module to TimeTrackingModule; the explicit cast throws
      /// InvalidCastException if the table belongs to a module of another type.
      /// </summary>
      public TimeTrackingModule Module {
         get { return (TimeTrackingModule)base.Module; }
      }
      /// <summary>
      /// LINQ entry point that passes PodrozeSluzbowe as the element type to the generic base
      /// AsQuery.
      /// </summary>
      public IQueryable<PodrozeSluzbowe> AsQuery() {
        return AsQuery<PodrozeSluzbowe>();
      }
      /// <summary>
      /// The three indexers only cast what the base table returns for an ID, an ID array or a Guid,
      /// so any lookup or filtering happens in the base class.
      /// </summary>
      public new PodrozeSluzbowe this[int id] { get { return (PodrozeSluzbowe)base[id]; } }
      public new PodrozeSluzbowe[] this[int[] ids] { get { return (PodrozeSluzbowe[])base[ids]; } }
      public new PodrozeSluzbowe this[Guid guid] { get { return (PodrozeSluzbowe)base[guid]; } }
      /// <summary>
      /// Factory the table uses to build row objects; it calls the creator-only constructor, which
      /// neither loads a record nor sets any field.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) {
        return new PodrozeSluzbowe(creator);
      }
      [Soneta.Langs.TranslateIgnoreAttribute]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
        names.Append(divider);
        names.Append("Guid");
        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + ("Numer"));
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
        names.Append("OdGodzDay");
        names.Append(divider);
        names.Append("OkresRoliczeniowyFrom");
        names.Append(divider);
        names.Append("OkresRoliczeniowyTo");
      }
      /// <summary>
      /// Index on Definicja. GetData appends row.ID after the field, so rows sharing a definition
      /// still give distinct tuples. The indexer returns a SubTable restricted to rows with that
      /// definition.
      /// </summary>
      public class DefinicjaRelation : Key<PodrozeSluzbowe> {
        internal DefinicjaRelation(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Definicja, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[DefWniosku definicja] {
          get { return new SubTable<PodrozeSluzbowe>(this, definicja); }
        }
      }
      /// <summary>
      /// Same pattern on Pracownik, the employee the row was created for; the indexer yields all of
      /// that employee's rows.
      /// </summary>
      public class PracownikRelation : Key<PodrozeSluzbowe> {
        internal PracownikRelation(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }
      }
      /// <summary>
      /// Same pattern on Kierownik; the indexer takes a Pracownik because the field holds an
      /// employee row.
      /// </summary>
      public class KierownikRelation : Key<PodrozeSluzbowe> {
        internal KierownikRelation(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Kierownik, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik kierownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, kierownik); }
        }
      }
      /// <summary>
      /// Same pattern on AnulowanieKierownik, which may be null because its setter accepts null.
      /// </summary>
      public class AnulowanieKierownikRelation : Key<PodrozeSluzbowe> {
        internal AnulowanieKierownikRelation(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).AnulowanieKierownik, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik anulowaniekierownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, anulowaniekierownik); }
        }
      }
      /// <summary>
      /// The tuple holds only the workflow, with no row.ID, and the indexer returns a single row
      /// through Find instead of a SubTable, so this key treats a workflow as pointing to one row.
      /// </summary>
      public class WFWorkflowRelation : Key<PodrozeSluzbowe> {
        internal WFWorkflowRelation(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).WFWorkflow };
        }

        public PodrozeSluzbowe this[WFWorkflow wfworkflow] {
          get { return Find(wfworkflow); }
        }
      }
      /// <summary>
      /// Unlike WFWorkflowRelation, this key appends row.ID and returns a SubTable, so several rows
      /// may share a cancellation workflow.
      /// </summary>
      public class AnulowanieWFWorkflowRelation : Key<PodrozeSluzbowe> {
        internal AnulowanieWFWorkflowRelation(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).AnulowanieWFWorkflow, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[WFWorkflow anulowaniewfworkflow] {
          get { return new SubTable<PodrozeSluzbowe>(this, anulowaniewfworkflow); }
        }
      }
      /// <summary>
      /// The full number is trimmed of trailing spaces before indexing, so "PS/1   " and "PS/1"
      /// yield the same key value; row.ID keeps equal numbers distinct.
      /// </summary>
      public class WgNumerKey : Key<PodrozeSluzbowe> {
        internal WgNumerKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[string numer_pelny] {
          get { return new SubTable<PodrozeSluzbowe>(this, numer_pelny); }
        }
      }
      /// <summary>
      /// Composite key on Pracownik then WFWorkflow. The one-argument indexer filters on the
      /// leading field only, and the two-argument indexer passes both values as an object array.
      /// </summary>
      public class WgPracownikWfWorkflowKey : Key<PodrozeSluzbowe> {
        internal WgPracownikWfWorkflowKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, ((PodrozeSluzboweRecord)rec).WFWorkflow, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, WFWorkflow wfworkflow] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, wfworkflow }); }
        }
      }
      public class WgPracownikKierownikKey : Key<PodrozeSluzbowe> {
        internal WgPracownikKierownikKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, ((PodrozeSluzboweRecord)rec).Kierownik, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, Pracownik kierownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, kierownik }); }
        }
      }
      /// <summary>
      /// Composite key on Pracownik then Dzien, a Date; it supports looking up one employee's rows
      /// for a given day.
      /// </summary>
      public class WgPracownikDzienKey : Key<PodrozeSluzbowe> {
        internal WgPracownikDzienKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, ((PodrozeSluzboweRecord)rec).Dzien, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, Date dzien] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, dzien }); }
        }
      }
      /// <summary>
      /// Composite key on Pracownik then StatusWniosku; the only key that StatusWniosku's setter
      /// resyncs.
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Key<PodrozeSluzbowe> {
        internal WgPracownikStatusWnioskuKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, ((PodrozeSluzboweRecord)rec).StatusWniosku, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, StatusWniosku statuswniosku] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, statuswniosku }); }
        }
      }
      public class WgPracownikDefinicjaKey : Key<PodrozeSluzbowe> {
        internal WgPracownikDefinicjaKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, ((PodrozeSluzboweRecord)rec).Definicja, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, DefWniosku definicja] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, definicja }); }
        }
      }
      /// <summary>
      /// Three-level key. Each indexer fixes one more leading field: employee; employee and
      /// definition; employee, definition and workflow.
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Key<PodrozeSluzbowe> {
        internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Pracownik, ((PodrozeSluzboweRecord)rec).Definicja, ((PodrozeSluzboweRecord)rec).WFWorkflow, row.ID };
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik] {
          get { return new SubTable<PodrozeSluzbowe>(this, pracownik); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, DefWniosku definicja] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, definicja }); }
        }

        public SubTable<PodrozeSluzbowe> this[Pracownik pracownik, DefWniosku definicja, WFWorkflow wfworkflow] {
          get { return new SubTable<PodrozeSluzbowe>(this, new object[] { pracownik, definicja, wfworkflow }); }
        }
      }
      /// <summary>
      /// Tuple is the trimmed number symbol plus the numeric number, without row.ID. The one-string
      /// indexer gives every row with that symbol, and the pair indexer returns a single row
      /// through Find.
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Key<PodrozeSluzbowe> {
        internal NumerWgSymboluDokumentuKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Numer.Symbol.TrimEnd(), ((PodrozeSluzboweRecord)rec).Numer.Numer };
        }

        public SubTable<PodrozeSluzbowe> this[string symbol] {
          get { return new SubTable<PodrozeSluzbowe>(this, symbol); }
        }
        public PodrozeSluzbowe this[string symbol, int numer] {
          get { return Find(symbol, numer); }
        }
      }
      /// <summary>
      /// Lookup by the trimmed full number alone, returning one row through Find; compare
      /// WgNumerKey, which appends row.ID and returns a SubTable.
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Key<PodrozeSluzbowe> {
        internal NumerWgNumeruDokumentuKey(Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodrozeSluzboweRecord)rec).Numer.Pelny.TrimEnd() };
        }

        public PodrozeSluzbowe this[string pelny] {
          get { return Find(pelny); }
        }
      }
    }
    [Soneta.Types.CaptionAttribute("Podróże służbowe")]
    public abstract partial class PodrozeSluzboweRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
      /// <summary>
      /// Null until AssignRecord or GetRecord sets it; each field getter tests it and calls
      /// GetRecord before reading.
      /// </summary>
      private PodrozeSluzboweRecord record;
      /// <summary>
      /// Matches the MaxLength(10) attribute on Symbol; the setter compares it against the trimmed
      /// value.
      /// </summary>
      public const int SymbolLength = 10;
      /// <summary>
      /// Also hands the record's Numer part to the Numer sub-row. The null-conditional means a null
      /// rec passes null there too, so the sub-row never keeps a stale record.
      /// </summary>
      protected override void AssignRecord(Soneta.Business.Record rec) {
        this.record = (PodrozeSluzboweRecord)rec;
        ((CoreModule.NumerDokumentuRow)(this.Numer)).AssignRecord(record?.Numer);
      }
      /// <summary>
      /// Runs in both constructors so Numer is attached to this row under the name "Numer" before
      /// any field is touched.
      /// </summary>
      private void initializer() {
        this.Numer.AssignParent(this, "Numer");
      }
      [System.ComponentModel.Description("Informacje o numerze wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public NumerDokumentu Numer { get; } = new NumerDokumentu();
      /// <summary>
      /// Constructor the table's CreateRow uses; it passes false to the base and leaves record
      /// loading to AssignRecord or the lazy getters.
      /// </summary>
      protected PodrozeSluzboweRow(Soneta.Business.RowCreator creator)
                  : base(false) {
        initializer();
      }
      /// <summary>
      /// Constructor for a new row. Pracownik is checked before initializer or GetRecord runs, so a
      /// null employee fails before any record is obtained. Definicja is not checked and may be
      /// stored as null. GetRecord must come before the two writes because record is still null
      /// here.
      /// </summary>
      protected PodrozeSluzboweRow(dorbenor.timetracking.Core.DefWniosku definicja, [Soneta.Business.RequiredAttribute()] Soneta.Kadry.Pracownik pracownik)
                  : base(true) {
        if ((pracownik == null)) {
          throw new Soneta.Business.RequiredException(this, "Pracownik");
        }
        initializer();
        this.GetRecord();
        record.Definicja = definicja;
        record.Pracownik = pracownik;
      }
      /// <summary>
      /// Returning null means this row declares no parent row.
      /// </summary>
      protected override Soneta.Business.Row PrimaryRow {
        get {
          return null;
        }
      }
      [Soneta.Types.MaxLengthAttribute(10)]
      public System.String Symbol {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return record.Symbol;
        }
        // Order matters: the BeforeEdit hook may rewrite value, then trailing spaces are trimmed,
        // then the length is checked. "ABCDEFGHIJ   " (13 chars) trims to 10 and is accepted;
        // "ABCDEFGHIJK" (11) throws ValueToLongException. Null passes both checks and is stored.
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.SymbolBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          if (value != null) {
            value = value.TrimEnd();
          }
          if ((value != null && value.Length > SymbolLength)) {
            throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
          }
          // GetEdit precedes the write; its first argument is true when no record has been loaded
          // yet.
          this.GetEdit((this.record == null), false);
          record.Symbol = value;
          TimeTrackingModule.PodrozeSluzboweSchema.SymbolAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Data dodania")]
      [System.ComponentModel.Description("Określa date dodania wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date Data {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return record.Data;
        }
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.DataBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          // Date.MinValue stands for "no date" and is rejected as a required-field error. The
          // check runs after the hook, so a hook can substitute a real date.
          if ((value == Soneta.Types.Date.MinValue)) {
            throw new Soneta.Business.RequiredException(this, "Data");
          }
          this.GetEdit((this.record == null), false);
          record.Data = value;
          TimeTrackingModule.PodrozeSluzboweSchema.DataAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Data akceptacji")]
      [System.ComponentModel.Description("Określa date akceptacji wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public Soneta.Types.Date DataAkceptacji {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return record.DataAkceptacji;
        }
        set {
          // Unlike Data, neither this date nor DataAnulowania is validated, so MinValue is stored
          // as given.
          TimeTrackingModule.PodrozeSluzboweSchema.DataAkceptacjiBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.DataAkceptacji = value;
          TimeTrackingModule.PodrozeSluzboweSchema.DataAkceptacjiAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Data anulowania wniosku")]
      [System.ComponentModel.Description("Określa date anulowania wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public Soneta.Types.Date DataAnulowania {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return record.DataAnulowania;
        }
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.DataAnulowaniaBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.DataAnulowania = value;
          TimeTrackingModule.PodrozeSluzboweSchema.DataAnulowaniaAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Definicja wniosku")]
      [System.ComponentModel.Description("Definicja wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public dorbenor.timetracking.Core.DefWniosku Definicja {
        // Read-only here; Definicja changes only through the constructor. GetRowReference resolves
        // the stored reference, receiving the record field by ref.
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return (dorbenor.timetracking.Core.DefWniosku)(GetRowReference(ref record.Definicja));
        }
      }
      [Soneta.Types.CaptionAttribute("Pracownik")]
      [System.ComponentModel.Description("Określa pracownika który składa wniosek")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Business.RequiredAttribute()]
      public virtual Soneta.Kadry.Pracownik Pracownik {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return (Soneta.Kadry.Pracownik)(GetRowReference(ref record.Pracownik));
        }
      }
      [Soneta.Types.CaptionAttribute("Przełożony")]
      [System.ComponentModel.Description("Określa przełożonego który akceptuje wniosek")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Business.RequiredAttribute()]
      public virtual Soneta.Kadry.Pracownik Kierownik {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return (Soneta.Kadry.Pracownik)(GetRowReference(ref record.Kierownik));
        }
        // Null is rejected after the hook runs. After the write, the two keys that read Kierownik
        // (KierownikRelation and WgPracownikKierownikKey) are resynced, but only when State is not
        // None.
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.KierownikBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          if ((value == null)) {
            throw new Soneta.Business.RequiredException(this, "Kierownik");
          }
          record.Kierownik = value;
          if ((this.State != Soneta.Business.RowState.None)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweKierownik);
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweWgPracownikKierownik);
          }
          TimeTrackingModule.PodrozeSluzboweSchema.KierownikAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Przełożony")]
      [System.ComponentModel.Description("Określa przełożonego który akceptuje anulowanie wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public virtual Soneta.Kadry.Pracownik AnulowanieKierownik {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return (Soneta.Kadry.Pracownik)(GetRowReference(ref record.AnulowanieKierownik));
        }
        set {
          // Null is allowed here, and only the AnulowanieKierownik key is resynced, since no
          // composite key reads this field.
          TimeTrackingModule.PodrozeSluzboweSchema.AnulowanieKierownikBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.AnulowanieKierownik = value;
          if ((this.State != Soneta.Business.RowState.None)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweAnulowanieKierownik);
          }
          TimeTrackingModule.PodrozeSluzboweSchema.AnulowanieKierownikAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("WFWorkflow")]
      [System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Business.RequiredAttribute()]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return (Soneta.Workflow.WFWorkflow)(GetRowReference(ref record.WFWorkflow));
        }
        // Null is rejected. All three keys whose GetData reads WFWorkflow are resynced; a new key
        // on this field would need adding to this list.
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.WFWorkflowBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          if ((value == null)) {
            throw new Soneta.Business.RequiredException(this, "WFWorkflow");
          }
          record.WFWorkflow = value;
          if ((this.State != Soneta.Business.RowState.None)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweWFWorkflow);
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweWgPracownikWfWorkflow);
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweWgPracownikDefinicjaWfWorkflow);
          }
          TimeTrackingModule.PodrozeSluzboweSchema.WFWorkflowAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("WFWorkflow")]
      [System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
      [System.ComponentModel.Category("Ogólne")]
      public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return (Soneta.Workflow.WFWorkflow)(GetRowReference(ref record.AnulowanieWFWorkflow));
        }
        set {
          // Null is accepted; only the AnulowanieWFWorkflow relation reads this field, so it alone
          // is resynced.
          TimeTrackingModule.PodrozeSluzboweSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.AnulowanieWFWorkflow = value;
          if ((this.State != Soneta.Business.RowState.None)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweAnulowanieWFWorkflow);
          }
          TimeTrackingModule.PodrozeSluzboweSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Status")]
      [System.ComponentModel.Description("Określa aktualny status wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku {
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          return record.StatusWniosku;
        }
        // No validation of the enum value; only WgPracownikStatusWniosku is resynced.
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.StatusWnioskuBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.StatusWniosku = value;
          if ((this.State != Soneta.Business.RowState.None)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodrozeSluzboweWgPracownikStatusWniosku);
          }
          TimeTrackingModule.PodrozeSluzboweSchema.StatusWnioskuAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Komentarz")]
      public Soneta.Business.MemoText Komentarz {
        // On the first read with an empty field, a MemoText is created and stored in the record,
        // so later reads return that same object.
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          if ((this.record.Komentarz == null)) {
            this.record.Komentarz = this.CreateMemoText("Komentarz");
          }
          return this.record.Komentarz;
        }
        // The setter may store null; the next read then creates a fresh MemoText.
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.KomentarzBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.Komentarz = value;
          TimeTrackingModule.PodrozeSluzboweSchema.KomentarzAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
      [Soneta.Types.CaptionAttribute("Komentarz")]
      public Soneta.Business.MemoText HistoriaKomentarzy {
        // Same lazy creation as Komentarz, under the field name "HistoriaKomentarzy".
        get {
          if (this.record == null) {
            this.GetRecord();
          }
          if ((this.record.HistoriaKomentarzy == null)) {
            this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
          }
          return this.record.HistoriaKomentarzy;
        }
        set {
          TimeTrackingModule.PodrozeSluzboweSchema.HistoriaKomentarzyBeforeEdit?.Invoke((PodrozeSluzbowe)this, ref value);
          this.GetEdit((this.record == null), false);
          record.HistoriaKomentarzy = value;
          TimeTrackingModule.PodrozeSluzboweSchema.HistoriaKomentarzyAfterEdit?.Invoke((PodrozeSluzbowe)this);
        }
      }
    }
  }
}
