/*
 * Exposes the date, memo and flag fields of an Obiegowka row, links it to three child tables, and
 * lets other code hook into edits, access rights, read-only state and lifecycle events. Each
 * property getter loads the backing ObiegowkaRecord on first use. Each setter runs a BeforeEdit
 * hook that may replace the value, puts the row into edit mode with GetEdit, writes the record
 * field, and then runs an AfterEdit hook. The hooks are static delegates in ObiegowkaSchema, so a
 * handler registered once applies to every ObiegowkaRow. ObiegowkaRecord holds the stored fields,
 * reads them from a RecordReader in a fixed order, and copies its nested objects separately when
 * cloned. When a row is added, it registers verifiers that reject a missing Data, Pracownik or
 * WFWorkflow.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.KadryPlace;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Module
  {
    public abstract partial class ObiegowkaRow : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// Sets the pattern every property below repeats: a lazy record fetch on read, and a
      /// hook-wrapped write. Reading never needs an explicit load beforehand, because the getter
      /// calls GetRecord whenever record is still null.
      /// </summary>
      [Caption("Data rozwiązania umowy")]
      public Date DataRozwiazaniaUmowy
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.DataRozwiazaniaUmowy;
        }
        set
        {
          // BeforeEdit receives value by ref, so a handler can change it before it is stored. With
          // several handlers combined, each one sees the value left by the previous handler.
          if (ObiegowkaSchema.DataRozwiazaniaUmowyBeforeEdit != null)
            ObiegowkaSchema.DataRozwiazaniaUmowyBeforeEdit(((ObiegowkaRow)this), ref value);
          // GetEdit must run before the assignment. It is told whether the record is still
          // unfetched, and the next line dereferences record with no null check, so it relies on
          // GetEdit leaving a record in place.
          GetEdit((((Record)this.record) == null), false);
          record.DataRozwiazaniaUmowy = value;
          // AfterEdit runs only after the field is written, so handlers reading the property
          // through the row see the new value.
          if (ObiegowkaSchema.DataRozwiazaniaUmowyAfterEdit != null)
            ObiegowkaSchema.DataRozwiazaniaUmowyAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Powód odesłania do poprawy")]
      public Soneta.Business.MemoText PowodOdeslaniaDoPoprawy
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          // Memo fields are created on first read with CreateMemoText, keyed by the property name,
          // so this getter never returns null. ObiegowkaRecord.Load does not set this field, so
          // the memo appears here on first access.
          if (((object)record.PowodOdeslaniaDoPoprawy) == null)
            record.PowodOdeslaniaDoPoprawy = CreateMemoText("PowodOdeslaniaDoPoprawy");
          return record.PowodOdeslaniaDoPoprawy;
        }
        set
        {
          if (ObiegowkaSchema.PowodOdeslaniaDoPoprawyBeforeEdit != null)
            ObiegowkaSchema.PowodOdeslaniaDoPoprawyBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.PowodOdeslaniaDoPoprawy = value;
          if (ObiegowkaSchema.PowodOdeslaniaDoPoprawyAfterEdit != null)
            ObiegowkaSchema.PowodOdeslaniaDoPoprawyAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Powód odrzucenia")]
      public Soneta.Business.MemoText PowodOdrzucenia
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          // Same on-demand creation as PowodOdeslaniaDoPoprawy, keyed with the name
          // PowodOdrzucenia.
          if (((object)record.PowodOdrzucenia) == null)
            record.PowodOdrzucenia = CreateMemoText("PowodOdrzucenia");
          return record.PowodOdrzucenia;
        }
        set
        {
          if (ObiegowkaSchema.PowodOdrzuceniaBeforeEdit != null)
            ObiegowkaSchema.PowodOdrzuceniaBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.PowodOdrzucenia = value;
          if (ObiegowkaSchema.PowodOdrzuceniaAfterEdit != null)
            ObiegowkaSchema.PowodOdrzuceniaAfterEdit(((ObiegowkaRow)this));
        }
      }
      /// <summary>
      /// Four Zaakceptowano flags, each with its own Category for grouping, and four DoPoprawy
      /// flags follow the same read and write pattern. None of these setters looks at any other
      /// flag, so any rule tying them together can only come from registered handlers.
      /// </summary>
      [Caption("Zaakceptowany przez kierownika")]
      [Category("Bezpośredni przełożony")]
      public Boolean ZaakceptowanoKierownik
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.ZaakceptowanoKierownik;
        }
        set
        {
          if (ObiegowkaSchema.ZaakceptowanoKierownikBeforeEdit != null)
            ObiegowkaSchema.ZaakceptowanoKierownikBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.ZaakceptowanoKierownik = value;
          if (ObiegowkaSchema.ZaakceptowanoKierownikAfterEdit != null)
            ObiegowkaSchema.ZaakceptowanoKierownikAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Zaakceptowany przez dział IT")]
      [Category("Dział IT")]
      public Boolean ZaakceptowanoDzialIT
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.ZaakceptowanoDzialIT;
        }
        set
        {
          if (ObiegowkaSchema.ZaakceptowanoDzialITBeforeEdit != null)
            ObiegowkaSchema.ZaakceptowanoDzialITBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.ZaakceptowanoDzialIT = value;
          if (ObiegowkaSchema.ZaakceptowanoDzialITAfterEdit != null)
            ObiegowkaSchema.ZaakceptowanoDzialITAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Zaakceptowany przez dział księgowości")]
      [Category("Dział ksiegowość")]
      public Boolean ZaakceptowanoDzialKsiegowosci
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.ZaakceptowanoDzialKsiegowosci;
        }
        set
        {
          if (ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciBeforeEdit != null)
            ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.ZaakceptowanoDzialKsiegowosci = value;
          if (ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciAfterEdit != null)
            ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Zaakceptowany przez dział magazynu")]
      [Category("Dział magazynu")]
      public Boolean ZaakceptowanoDzialMagazynu
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.ZaakceptowanoDzialMagazynu;
        }
        set
        {
          if (ObiegowkaSchema.ZaakceptowanoDzialMagazynuBeforeEdit != null)
            ObiegowkaSchema.ZaakceptowanoDzialMagazynuBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.ZaakceptowanoDzialMagazynu = value;
          if (ObiegowkaSchema.ZaakceptowanoDzialMagazynuAfterEdit != null)
            ObiegowkaSchema.ZaakceptowanoDzialMagazynuAfterEdit(((ObiegowkaRow)this));
        }
      }
      /// <summary>
      /// The DoPoprawy flags start as false from the bool fields of ObiegowkaRecord until they are
      /// loaded or set.
      /// </summary>
      [Caption("Do poprawy bezpośredni przełożony")]
      public Boolean DoPoprawyKierownik
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.DoPoprawyKierownik;
        }
        set
        {
          if (ObiegowkaSchema.DoPoprawyKierownikBeforeEdit != null)
            ObiegowkaSchema.DoPoprawyKierownikBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.DoPoprawyKierownik = value;
          if (ObiegowkaSchema.DoPoprawyKierownikAfterEdit != null)
            ObiegowkaSchema.DoPoprawyKierownikAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Do poprawy dział IT")]
      public Boolean DoPoprawyDzialIt
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.DoPoprawyDzialIt;
        }
        set
        {
          if (ObiegowkaSchema.DoPoprawyDzialItBeforeEdit != null)
            ObiegowkaSchema.DoPoprawyDzialItBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.DoPoprawyDzialIt = value;
          if (ObiegowkaSchema.DoPoprawyDzialItAfterEdit != null)
            ObiegowkaSchema.DoPoprawyDzialItAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Do poprawy dział księgowości")]
      public Boolean DoPoprawyDzialKsiegowosci
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.DoPoprawyDzialKsiegowosci;
        }
        set
        {
          if (ObiegowkaSchema.DoPoprawyDzialKsiegowosciBeforeEdit != null)
            ObiegowkaSchema.DoPoprawyDzialKsiegowosciBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.DoPoprawyDzialKsiegowosci = value;
          if (ObiegowkaSchema.DoPoprawyDzialKsiegowosciAfterEdit != null)
            ObiegowkaSchema.DoPoprawyDzialKsiegowosciAfterEdit(((ObiegowkaRow)this));
        }
      }
      [Caption("Do poprawy dział magazynu")]
      public Boolean DoPoprawyDzialMagazynu
      {
        get
        {
          if (((Record)this.record) == null) GetRecord();
          return record.DoPoprawyDzialMagazynu;
        }
        set
        {
          if (ObiegowkaSchema.DoPoprawyDzialMagazynuBeforeEdit != null)
            ObiegowkaSchema.DoPoprawyDzialMagazynuBeforeEdit(((ObiegowkaRow)this), ref value);
          GetEdit((((Record)this.record) == null), false);
          record.DoPoprawyDzialMagazynu = value;
          if (ObiegowkaSchema.DoPoprawyDzialMagazynuAfterEdit != null)
            ObiegowkaSchema.DoPoprawyDzialMagazynuAfterEdit(((ObiegowkaRow)this));
        }
      }
      // Subtable: ZmianyIWniosek
      [Soneta.Business.ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
      public SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          // Casts the core module's ZmianyIWnioski table to ZmianyIWniosekTable to reach its
          // WgWniosek key. The key then builds a subtable of the rows belonging to this row,
          // matching the Wniosek column named in the ChildTable attribute.
          return (SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Key)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this);
        }
      }
      // Subtable: ZmianyWniosek
      [Soneta.Business.ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "Obiegowka")]
      public SubTable<ZmianyWniosek> ZmianyWnioski
      {
        get
        {
          // Child rows of ZmianyWniosek come from the WgObiegowka key of this module's table,
          // scoped to this row.
          return (SubTable<ZmianyWniosek>)((Key)this.Table.Module.ZmianyWnioski.WgObiegowka).CreateSubTable(this);
        }
      }
      // Subtable: ObiegowkaElem
      [Soneta.Business.ChildTable("ObiegowkaElem", "dorbenor.timetracking.Model.ObiegowkaElem", "Obiegowka")]
      public SubTable<ObiegowkaElem> ObiegowkaElem
      {
        get
        {
          // Same construction as ZmianyWnioski, but over the ObiegowkaElems table.
          return (SubTable<ObiegowkaElem>)((Key)this.Table.Module.ObiegowkaElems.WgObiegowka).CreateSubTable(this);
        }
      }

      [Browsable(false)]
      public new Obiegowki Table
      {
        // Narrows the base Table to Obiegowki. The direct cast throws InvalidCastException if the
        // row belongs to a table of another type.
        get { return (Obiegowki)base.Table; }
      }

      [Browsable(false)]
      public TimeTrackingModule Module
      {
        // The module is taken from the row's table, so it is always the module that owns that
        // table.
        get { return this.Table.Module; }
      }
            
      // Wypelnia informacje o tabeli (kolumny widoczne w tabeli, nazwa ikony powiązanej)
      protected override TableInfo TableInfo
      {
        // Every row returns the same static ObiegowkiTableInfo from TimeTrackingModule.
        get { return TimeTrackingModule.ObiegowkiTableInfo; }
      }

      public sealed override AccessRights GetObjectRight()
      {
        // Starts from CalcObjectRight and lets OnCalcObjectRight handlers raise or lower the
        // result by ref. Because the method is sealed, subclasses cannot override it, and the hook
        // is the way to adjust rights here.
        AccessRights right = this.CalcObjectRight();
        if (ObiegowkaSchema.OnCalcObjectRight != null)
          ObiegowkaSchema.OnCalcObjectRight(((ObiegowkaRow)this), ref right);
        return right;
      }

      protected sealed override AccessRights GetParentsObjectRight()
      {
        // Mirrors GetObjectRight for the rights derived from parent rows, starting from
        // CalcParentsObjectRight.
        AccessRights right = this.CalcParentsObjectRight();
        if (ObiegowkaSchema.OnCalcParentsObjectRight != null)
          ObiegowkaSchema.OnCalcParentsObjectRight(((ObiegowkaRow)this), ref right);
        return right;
      }

      protected override bool CalcReadOnly()
      {
        // Read-only defaults to false, and only an OnCalcReadOnly handler can turn it true. For
        // example, with no handler registered this returns false and the row stays editable.
        bool _ = false;
        if (ObiegowkaSchema.OnCalcReadOnly != null)
          ObiegowkaSchema.OnCalcReadOnly(((ObiegowkaRow)this), ref _);
        return _;
      }

      protected override void OnAdded()
      {
        base.OnAdded();
        // The three required-field verifiers are added to the session only here on insertion, not
        // in OnLoaded. They are added after base.OnAdded and before the OnAdded hook, so handlers
        // run with the checks already queued.
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new PracownikRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        if (ObiegowkaSchema.OnAdded != null)
          ObiegowkaSchema.OnAdded(((ObiegowkaRow)this));
      }

      /// <summary>
      /// Treats Date.MinValue in Data as a missing value and reports it as invalid.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row) : base(row, "Data") { }

        protected override bool IsValid()
        {
          return !(((ObiegowkaRow)this.Row).Data == Date.MinValue);
        }
      }
      /// <summary>
      /// Fails when the row's Pracownik is null.
      /// </summary>
      private class PracownikRequiredVerifier : RequiredVerifier
      {
        internal PracownikRequiredVerifier(IRow row) : base(row, "Pracownik") { }

        protected override bool IsValid()
        {
          return !(((ObiegowkaRow)this.Row).Pracownik == null);
        }
      }
      /// <summary>
      /// Fails when the row's WFWorkflow is null, so a row cannot pass verification without a
      /// workflow.
      /// </summary>
      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }

        protected override bool IsValid()
        {
          return !(((ObiegowkaRow)this.Row).WFWorkflow == null);
        }
      }

      protected override void OnLoaded()
      {
        // This lifecycle override and the four that follow share one order: the base
        // implementation runs first, then the schema hook, so handlers see the row after base
        // processing.
        base.OnLoaded();
        if (ObiegowkaSchema.OnLoaded != null)
          ObiegowkaSchema.OnLoaded(((ObiegowkaRow)this));
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        if (ObiegowkaSchema.OnEditing != null)
          ObiegowkaSchema.OnEditing(((ObiegowkaRow)this));
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        if (ObiegowkaSchema.OnDeleting != null)
          ObiegowkaSchema.OnDeleting(((ObiegowkaRow)this));
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        if (ObiegowkaSchema.OnDeleted != null)
          ObiegowkaSchema.OnDeleted(((ObiegowkaRow)this));
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        if (ObiegowkaSchema.OnRepacked != null)
          ObiegowkaSchema.OnRepacked(((ObiegowkaRow)this));
      }

      /// <summary>
      /// IRowInvoker hands the row's Numer to the callback rather than the row itself, so an action
      /// applied through this interface reaches the document-number part.
      /// </summary>
      void Soneta.Business.IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(this.Numer);
      }
    }

    /// <summary>
    /// Plain field storage behind ObiegowkaRow. The attributes declare maximum lengths, required
    /// fields and the parent table that each IRow field points to.
    /// </summary>
    public sealed class ObiegowkaRecord : GuidedRecord
    {
      /// <summary>
      /// Numer is created up front so that Load can call Numer.Load and Clone can call Numer.Clone
      /// without a null check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      [Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol = "";
      [Soneta.Business.Required]
      public Soneta.Types.Date Data;
      public Soneta.Types.Date DataAkceptacji;
      [Soneta.Business.ParentTable("DefWniosku")]
      public IRow Definicja;
      [Soneta.Business.Required]
      [Soneta.Business.ParentTable("Pracownik")]
      public IRow Pracownik;
      [Soneta.Business.Required]
      [Soneta.Business.ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      [Soneta.Business.ParentTable("Pracownik")]
      public IRow Kierownik;
      public Soneta.Business.MemoText Komentarz;
      public Soneta.Business.MemoText HistoriaKomentarzy;
      [Soneta.Types.MaxLengthAttribute(50)]
      public string Salon = "";
      public Soneta.Types.Date DataRozwiazaniaUmowy;
      public Soneta.Business.MemoText PowodOdeslaniaDoPoprawy;
      public Soneta.Business.MemoText PowodOdrzucenia;
      public bool ZaakceptowanoKierownik;
      public bool ZaakceptowanoDzialIT;
      public bool ZaakceptowanoDzialKsiegowosci;
      public bool ZaakceptowanoDzialMagazynu;
      public bool DoPoprawyKierownik;
      public bool DoPoprawyDzialIt;
      public bool DoPoprawyDzialKsiegowosci;
      public bool DoPoprawyDzialMagazynu;

      public override Record Clone()
      {
        // MemberwiseClone copies references only. Numer and each non-null memo are therefore
        // cloned separately, so the copy does not share them. IRow references such as Pracownik
        // and Kierownik stay shared, and null memos stay null.
        ObiegowkaRecord obj = (ObiegowkaRecord) base.MemberwiseClone();
        obj.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord) this.Numer.Clone();
        if (this.Komentarz != null)
          obj.Komentarz = this.Komentarz.Clone();
        if (this.HistoriaKomentarzy != null)
          obj.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        if (this.PowodOdeslaniaDoPoprawy != null)
          obj.PowodOdeslaniaDoPoprawy = this.PowodOdeslaniaDoPoprawy.Clone();
        if (this.PowodOdrzucenia != null)
          obj.PowodOdrzucenia = this.PowodOdrzucenia.Clone();
        return (Record) obj;
      }

      /// <summary>
      /// Fields are read strictly in stream order, so any added, removed or reordered field here
      /// must match the order the reader supplies, or every later value is misread. Komentarz,
      /// HistoriaKomentarzy and the two Powod memos are not read here.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Numer.Load(creator);
        this.Symbol = (string) creator.Read_string();
        this.Data = creator.Read_date();
        this.DataAkceptacji = creator.Read_date();
        // Read_Row takes the name of the table to resolve against. Both Pracownik and Kierownik
        // resolve against Pracownicy.
        this.Definicja = creator.Read_Row("DefWnioski");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // The status is stored as an int. The cast accepts any integer, including one outside the
        // defined StatusWniosku values.
        this.StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku) creator.Read_int();
        this.Kierownik = creator.Read_Row("Pracownicy");
        this.Salon = (string) creator.Read_string();
        this.DataRozwiazaniaUmowy = creator.Read_date();
        // The eight flags are read in the same order as the fields are declared, with the four
        // Zaakceptowano flags before the four DoPoprawy flags.
        this.ZaakceptowanoKierownik = (bool) creator.Read_boolean();
        this.ZaakceptowanoDzialIT = (bool) creator.Read_boolean();
        this.ZaakceptowanoDzialKsiegowosci = (bool) creator.Read_boolean();
        this.ZaakceptowanoDzialMagazynu = (bool) creator.Read_boolean();
        this.DoPoprawyKierownik = (bool) creator.Read_boolean();
        this.DoPoprawyDzialIt = (bool) creator.Read_boolean();
        this.DoPoprawyDzialKsiegowosci = (bool) creator.Read_boolean();
        this.DoPoprawyDzialMagazynu = (bool) creator.Read_boolean();
      }
    }

    public static partial class ObiegowkaSchema
    {
      /// <summary>
      /// Static hook slots shared by every ObiegowkaRow in the process. Each Add method merges a
      /// handler in with Delegate.Combine, so handlers accumulate and run in registration order.
      /// The first Add just stores the handler, because combining with null returns the other
      /// delegate.
      /// </summary>
      internal static RowDelegate<ObiegowkaRow, String> SymbolBeforeEdit;

      public static void AddSymbolBeforeEdit(RowDelegate<ObiegowkaRow, String> value)
      {
        // Registering the same handler twice puts it in the invocation list twice, so it will run
        // twice per edit.
        SymbolBeforeEdit = (RowDelegate<ObiegowkaRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow> SymbolAfterEdit;

      public static void AddSymbolAfterEdit(RowDelegate<ObiegowkaRow> value)
      {
        SymbolAfterEdit = (RowDelegate<ObiegowkaRow>)Delegate.Combine(SymbolAfterEdit, value);
      }

      /// <summary>
      /// The Data hooks receive a Date by ref. A BeforeEdit handler could therefore substitute
      /// Date.MinValue, which DataRequiredVerifier then rejects.
      /// </summary>
      internal static RowDelegate<ObiegowkaRow, Date> DataBeforeEdit;

      public static void AddDataBeforeEdit(RowDelegate<ObiegowkaRow, Date> value)
      {
        DataBeforeEdit = (RowDelegate<ObiegowkaRow, Date>)Delegate.Combine(DataBeforeEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow> DataAfterEdit;

      public static void AddDataAfterEdit(RowDelegate<ObiegowkaRow> value)
      {
        DataAfterEdit = (RowDelegate<ObiegowkaRow>)Delegate.Combine(DataAfterEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow, Date> DataAkceptacjiBeforeEdit;

      public static void AddDataAkceptacjiBeforeEdit(RowDelegate<ObiegowkaRow, Date> value)
      {
        DataAkceptacjiBeforeEdit = (RowDelegate<ObiegowkaRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow> DataAkceptacjiAfterEdit;

      public static void AddDataAkceptacjiAfterEdit(RowDelegate<ObiegowkaRow> value)
      {
        DataAkceptacjiAfterEdit = (RowDelegate<ObiegowkaRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
      }

      /// <summary>
      /// The Pracownik and WFWorkflow hooks are typed with the concrete Pracownik and WFWorkflow
      /// classes, even though ObiegowkaRecord stores those fields as IRow.
      /// </summary>
      internal static RowDelegate<ObiegowkaRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;

      public static void AddPracownikBeforeEdit(RowDelegate<ObiegowkaRow, Soneta.Kadry.Pracownik> value)
      {
        PracownikBeforeEdit = (RowDelegate<ObiegowkaRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow> PracownikAfterEdit;

      public static void AddPracownikAfterEdit(RowDelegate<ObiegowkaRow> value)
      {
        PracownikAfterEdit = (RowDelegate<ObiegowkaRow>)Delegate.Combine(PracownikAfterEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;

      public static void AddWFWorkflowBeforeEdit(RowDelegate<ObiegowkaRow, Soneta.Workflow.WFWorkflow> value)
      {
        WFWorkflowBeforeEdit = (RowDelegate<ObiegowkaRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }

      internal static RowDelegate<ObiegowkaRow> WFWorkflowAfterEdit;

      public static void AddWFWorkflowAfterEdit(RowDelegate<ObiegowkaRow> value)
      {
        WFWorkflowAfterEdit = (RowDelegate<ObiegowkaRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
      }

      /// <summary>
      /// From here on the slots have no public Add method, so only code with internal access can
      /// assign them. Such code can replace a slot's whole invocation list, not just append to it.
      /// </summary>
      internal static RowDelegate<ObiegowkaRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> StatusWnioskuAfterEdit;

      internal static RowDelegate<ObiegowkaRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> KierownikAfterEdit;

      internal static RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> KomentarzBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> KomentarzAfterEdit;

      internal static RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> HistoriaKomentarzyAfterEdit;

      internal static RowDelegate<ObiegowkaRow, String> SalonBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> SalonAfterEdit;

      /// <summary>
      /// ObiegowkaRow's setter for DataRozwiazaniaUmowy invokes this pair of slots, and each of the
      /// later field-edit slots is used the same way by its matching setter.
      /// </summary>
      internal static RowDelegate<ObiegowkaRow, Date> DataRozwiazaniaUmowyBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> DataRozwiazaniaUmowyAfterEdit;

      internal static RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> PowodOdeslaniaDoPoprawyBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> PowodOdeslaniaDoPoprawyAfterEdit;

      internal static RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> PowodOdrzuceniaBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> PowodOdrzuceniaAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> ZaakceptowanoKierownikBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> ZaakceptowanoKierownikAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> ZaakceptowanoDzialITBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> ZaakceptowanoDzialITAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> ZaakceptowanoDzialKsiegowosciBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> ZaakceptowanoDzialKsiegowosciAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> ZaakceptowanoDzialMagazynuBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> ZaakceptowanoDzialMagazynuAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> DoPoprawyKierownikBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> DoPoprawyKierownikAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> DoPoprawyDzialItBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> DoPoprawyDzialItAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> DoPoprawyDzialKsiegowosciBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> DoPoprawyDzialKsiegowosciAfterEdit;

      internal static RowDelegate<ObiegowkaRow, bool> DoPoprawyDzialMagazynuBeforeEdit;

      internal static RowDelegate<ObiegowkaRow> DoPoprawyDzialMagazynuAfterEdit;

      /// <summary>
      /// The OnLoaded, OnAdded, OnEditing, OnDeleting, OnDeleted and OnRepacked overrides each
      /// invoke their matching slot after the base call.
      /// </summary>
      internal static RowDelegate<ObiegowkaRow> OnLoaded;

      internal static RowDelegate<ObiegowkaRow> OnAdded;

      internal static RowDelegate<ObiegowkaRow> OnEditing;

      internal static RowDelegate<ObiegowkaRow> OnDeleting;

      internal static RowDelegate<ObiegowkaRow> OnDeleted;

      internal static RowDelegate<ObiegowkaRow> OnRepacked;

      /// <summary>
      /// The rights slots receive the computed AccessRights by ref. Each combined handler sees the
      /// value left by the previous one, and the last value is returned.
      /// </summary>
      internal static RowAccessRightsDelegate<ObiegowkaRow> OnCalcObjectRight;

      internal static RowAccessRightsDelegate<ObiegowkaRow> OnCalcParentsObjectRight;

      /// <summary>
      /// Receives the default false by ref. A single handler setting it true makes CalcReadOnly
      /// return true, unless a later handler sets it back.
      /// </summary>
      internal static RowReadOnlyDelegate<ObiegowkaRow> OnCalcReadOnly;

    }
  }

}
