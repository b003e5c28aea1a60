/*
 * Defines the stored data, row behaviour and extension hooks for two record kinds of a
 * time-tracking module: ObiegowkaElem and KarmienieManual. For KarmienieManual, the table builds
 * rows through CreateRow, and each row fetches its KarmienieManualRecord lazily before a property
 * read. Each setter runs a schema BeforeEdit hook that may rewrite the value, opens the row for
 * editing, stores the value and then runs an AfterEdit hook. Lifecycle, access-rights and
 * read-only calculations all end by invoking delegates kept in static schema classes, so one
 * registered handler applies to every row of that type.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.Exceptions;
using Soneta.Business.App;
using Soneta.Ksiega;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.CRM;
using Soneta.Workflow;
using Soneta.Messages;
using Soneta.Tools;
using Soneta.Langs;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    ///<summary>
    ///PublicAPI = true
    ///</summary>
    public abstract partial class ObiegowkaElemRow : Soneta.Business.GuidedRow
    {
    
      /// <summary>
      /// Base deletion and repack handling runs first, so registered ObiegowkaElemSchema handlers
      /// see the row after the base class has processed the event.
      /// </summary>
      protected override void OnDeleted()
      {
        base.OnDeleted();
        ObiegowkaElemSchema.OnDeleted?.Invoke(this);
      }
      
      protected override void OnRepacked()
      {
        base.OnRepacked();
        ObiegowkaElemSchema.OnRepacked?.Invoke(this);
      }
      
      /// <summary>
      /// Hands the row's Obiegowka value to the base lock routine as the root to lock, rather than
      /// using the parameterless default.
      /// </summary>
      protected override void LockGuidedRoot()
      {
        base.LockGuidedRoot(Obiegowka);
      }
    
    }
    
    
    /// <summary>
    /// PublicAPI=True
    /// </summary>
    public sealed partial class ObiegowkaElemRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Reference to the parent Obiegowka row; marked Required and bound to that parent table by
      /// attribute.
      /// </summary>
      [Soneta.Business.Required]
      [Soneta.Business.ParentTable("Obiegowka")]
      public Soneta.Business.IRow Obiegowka;
      /// <summary>
      /// Reference to the row's definition, bound to the DefObiegowkaElem parent table and also
      /// required.
      /// </summary>
      [Soneta.Business.Required]
      [Soneta.Business.ParentTable("DefObiegowkaElem")]
      public Soneta.Business.IRow Definicja;
      public bool Rozliczony;
      public Soneta.Types.Date DataRozliczenia;
      public Soneta.Types.Time CzasRozliczenia;
      public Soneta.Business.MemoText Uwagi;
      /// <summary>
      /// Limited to 150 characters by attribute; the empty-string initializer keeps a fresh record
      /// from holding null before Load or an edit assigns it.
      /// </summary>
      [Soneta.Types.MaxLength(150)]
      public string Zaakceptowal = "";
    
      /// <summary>
      /// MemberwiseClone copies every field shallowly, so Uwagi is cloned separately to keep the
      /// copy from sharing the original's MemoText object; row references and the string stay
      /// shared, and the value fields are copied.
      /// </summary>
      public override Record Clone()
      {
        var c = (ObiegowkaElemRecord)this.MemberwiseClone();
        if (Uwagi is object)
        {
          c.Uwagi = (Soneta.Business.MemoText)Uwagi.Clone();
        }
        return c;
      }
      /// <summary>
      /// The reader calls take no field names, so values arrive in the order of these calls;
      /// inserting or reordering a read would shift every later field onto the wrong value.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        Guid = creator.Read_guid();
        Obiegowka = creator.Read_Row(ObiegowkiTableInfo);
        Definicja = creator.Read_Row("DefObiegowElems");
        Rozliczony = creator.Read_boolean();
        DataRozliczenia = creator.Read_date();
        CzasRozliczenia = creator.Read_time();
        Zaakceptowal = creator.Read_string();
      }
    }
    
    public static partial class ObiegowkaElemSchema
    {
    
      /// <summary>
      /// Before-edit delegates carry the proposed value; after-edit delegates carry only the row.
      /// Being internal, code outside the assembly can only extend these chains through the Add
      /// methods below.
      /// </summary>
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow, bool> RozliczonyBeforeEdit;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> RozliczonyAfterEdit;
    
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Types.Date> DataRozliczeniaBeforeEdit;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> DataRozliczeniaAfterEdit;
    
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Types.Time> CzasRozliczeniaBeforeEdit;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> CzasRozliczeniaAfterEdit;
    
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Business.MemoText> UwagiBeforeEdit;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> UwagiAfterEdit;
    
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow, string> ZaakceptowalBeforeEdit;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> ZaakceptowalAfterEdit;
    
      /// <summary>
      /// Lifecycle hooks for ObiegowkaElem rows; in this file only OnDeleted and OnRepacked are
      /// invoked, from ObiegowkaElemRow.
      /// </summary>
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> OnAdded;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> OnEditing;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<ObiegowkaElemRow> OnRepacked;
    
      /// <summary>
      /// Access-rights and read-only hooks; their delegate types take the result by reference in
      /// the way KarmienieManualRow uses its matching hooks.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<ObiegowkaElemRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<ObiegowkaElemRow> OnCalcParentsObjectRight;
      internal static Soneta.Business.RowReadOnlyDelegate<ObiegowkaElemRow> OnCalcReadOnly;
    
      /// <summary>
      /// Delegate.Combine returns the new handler alone when the field is still null and otherwise
      /// appends it, so handlers run in registration order and registering one twice makes it run
      /// twice.
      /// </summary>
      public static void AddRozliczonyBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow, bool> value)
      {
        RozliczonyBeforeEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow, bool>)System.Delegate.Combine(RozliczonyBeforeEdit, value);
      }
      public static void AddRozliczonyAfterEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        RozliczonyAfterEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(RozliczonyAfterEdit, value);
      }
    
      public static void AddDataRozliczeniaBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Types.Date> value)
      {
        DataRozliczeniaBeforeEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Types.Date>)System.Delegate.Combine(DataRozliczeniaBeforeEdit, value);
      }
      public static void AddDataRozliczeniaAfterEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        DataRozliczeniaAfterEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(DataRozliczeniaAfterEdit, value);
      }
    
      public static void AddCzasRozliczeniaBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Types.Time> value)
      {
        CzasRozliczeniaBeforeEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Types.Time>)System.Delegate.Combine(CzasRozliczeniaBeforeEdit, value);
      }
      public static void AddCzasRozliczeniaAfterEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        CzasRozliczeniaAfterEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(CzasRozliczeniaAfterEdit, value);
      }
    
      public static void AddUwagiBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Business.MemoText> value)
      {
        UwagiBeforeEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow, Soneta.Business.MemoText>)System.Delegate.Combine(UwagiBeforeEdit, value);
      }
      public static void AddUwagiAfterEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        UwagiAfterEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(UwagiAfterEdit, value);
      }
    
      public static void AddZaakceptowalBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow, string> value)
      {
        ZaakceptowalBeforeEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow, string>)System.Delegate.Combine(ZaakceptowalBeforeEdit, value);
      }
      public static void AddZaakceptowalAfterEdit(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        ZaakceptowalAfterEdit = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(ZaakceptowalAfterEdit, value);
      }
    
      public static void AddOnLoaded(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        OnLoaded = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnLoaded, value);
      }
      public static void AddOnAdded(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        OnAdded = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnAdded, value);
      }
      public static void AddOnEditing(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        OnEditing = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        OnDeleting = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        OnDeleted = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(Soneta.Business.RowDelegate<ObiegowkaElemRow> value)
      {
        OnRepacked = (Soneta.Business.RowDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnRepacked, value);
      }
    
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<ObiegowkaElemRow> value)
      {
        OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<ObiegowkaElemRow> value)
      {
        OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<ObiegowkaElemRow> value)
      {
        OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<ObiegowkaElemRow>)System.Delegate.Combine(OnCalcReadOnly, value);
      }
    }
    
    /// <summary>
    /// PublicAPI=True
    /// </summary>
    public abstract partial class KarmienieManualTable : Soneta.Business.GuidedTable
    {
      /// <summary>
      /// Protected and on an abstract class, so instances come only from a derived table type.
      /// </summary>
      protected KarmienieManualTable()
      {
      }
      
      /// <summary>
      /// Looks up the Pracownik key registered in the session under keyInfoKarmienieManualPracownik
      /// and casts it to this table's relation type.
      /// </summary>
      public PracownikRelation WgPracownik => (PracownikRelation)Session.Keys[keyInfoKarmienieManualPracownik];
      public new TimeTrackingModule Module => (TimeTrackingModule)base.Module;
    
      /// <summary>
      /// Typed shortcut for the base generic query, fixed to KarmienieManual rows.
      /// </summary>
      public System.Linq.IQueryable<KarmienieManual> AsQuery()
      {
        return AsQuery<KarmienieManual>();
      }
    
      /// <summary>
      /// The indexers by id, id array and Guid only narrow the base lookup's result type with a
      /// cast.
      /// </summary>
      public new KarmienieManual this[int id]
      {
        get { return (KarmienieManual)base[id]; }
      }
    
      public new KarmienieManual[] this[int[] ids]
      {
        get { return (KarmienieManual[])base[ids]; }
      }
    
      public new KarmienieManual this[System.Guid guid]
      {
        get { return (KarmienieManual)base[guid]; }
      }
    
      /// <summary>
      /// The single place where this table turns stored data into row objects; every row it yields
      /// is a KarmienieManual.
      /// </summary>
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
      {
        return new KarmienieManual(creator);
      }
      
      /// <summary>
      /// The divider is appended before each name, so with divider "," the output begins
      /// ",Guid,Pracownik,Data,...". The nine names follow the same order in which
      /// KarmienieManualRecord.Load reads fields.
      /// </summary>
      [TranslateIgnore]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("DataOd");
        names.Append(divider);
        names.Append("DataDo");
        names.Append(divider);
        names.Append("LiczbaDzieci");
        names.Append(divider);
        names.Append("KarmienieManualCzas");
        names.Append(divider);
        names.Append("KarmienieManualCzesci");
        names.Append(divider);
        names.Append("KarmienieManualSposob");
      }
    
      /// <summary>
      /// Key over KarmienieManual rows grouped by employee, reached through the table's WgPracownik
      /// property.
      /// </summary>
      public class PracownikRelation : Soneta.Business.Key<KarmienieManual>
      {
        internal PracownikRelation(Soneta.Business.Table table) : base(table)
        {
        }
        
        /// <summary>
        /// Each key entry is the employee reference followed by the row ID, so several rows for one
        /// employee still produce distinct entries.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object [] {((KarmienieManualRecord)rec).Pracownik, row.ID};
        }
        
        /// <summary>
        /// Builds a new SubTable on every access, filtered by this key to the given employee's
        /// rows.
        /// </summary>
        public Soneta.Business.SubTable<KarmienieManual> this[Soneta.Kadry.Pracownik pracownik]
        {
          get { return new Soneta.Business.SubTable<KarmienieManual>(this, pracownik); }
        }
      }
    }
    
    /// <summary>
    /// PublicAPI=true
    /// </summary>
    [Caption("Przerwa na karmienie")]
    public abstract partial class KarmienieManualRow : Soneta.Business.GuidedRow
    {
      /// <summary>
      /// Cached record; null until AssignRecord or GetRecord fills it, which is why each accessor
      /// checks it first.
      /// </summary>
      private KarmienieManualRecord record;
      
      /// <summary>
      /// Receives the record from the base class and keeps the strongly typed reference used by the
      /// properties.
      /// </summary>
      protected override void AssignRecord(Soneta.Business.Record rec)
      {
        record = (KarmienieManualRecord)rec;
      }
      /// <summary>
      /// Constructor used when the table materializes a row; it passes false to the base and sets
      /// no fields.
      /// </summary>
      protected KarmienieManualRow(Soneta.Business.RowCreator creator) : base(false)
      {
      }
      /// <summary>
      /// Constructor for a new row: a null employee throws RequiredException before any record is
      /// fetched, then the employee is written straight into the record, bypassing the edit hooks.
      /// </summary>
      protected KarmienieManualRow([Soneta.Business.Required] Soneta.Kadry.Pracownik pracownik) : base(true)
      {
        if (pracownik == null)
        {
          throw new RequiredException(this, "Pracownik");
        }
        
        GetRecord();
        record.Pracownik = pracownik;
      }
      
      /// <summary>
      /// Returns null, so the row names no primary row of its own.
      /// </summary>
      protected override Soneta.Business.Row PrimaryRow { get { return null; } }
      
      /// <summary>
      /// Określa pracownika który składa wniosek
      /// </summary>
      [Description("Określa pracownika który składa wniosek")]
      [Category("Ogólne")]
      [Caption("Pracownik")]
      [Soneta.Business.Required]
      public virtual Soneta.Kadry.Pracownik Pracownik
      {
        // The stored reference is passed by ref, so GetRowReference can replace the field's
        // content while turning it into an employee row.
        get
        {
          if (record == null) GetRecord();
          return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
        }
      }
      /// <summary>
      /// Określa date dodania wniosku
      /// </summary>
      [Description("Określa date dodania wniosku")]
      [Category("Ogólne")]
      [Caption("Data dodania")]
      [Soneta.Business.Required]
      public Soneta.Types.Date Data
      {
        get
        {
          if (record == null) GetRecord();
          return record.Data;
        }
        // The BeforeEdit hook runs first and may rewrite value through ref; the MinValue check
        // runs after it, so a hook that sets MinValue also triggers the exception. The check comes
        // before GetEdit, so a rejected value leaves the row out of edit mode and the record
        // unchanged.
        set
        {
          KarmienieManualSchema.DataBeforeEdit?.Invoke(this, ref value);
          if (value == Date.MinValue)
            throw new RequiredException(this, "Data");
          GetEdit(record == null, false);
          record.Data = value;
          KarmienieManualSchema.DataAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// DataOd and DataDo follow the setter pattern without the MinValue check, so an empty date
      /// is stored; nothing here compares the two dates with each other.
      /// </summary>
      [Caption("Data od")]
      public Soneta.Types.Date DataOd
      {
        get
        {
          if (record == null) GetRecord();
          return record.DataOd;
        }
        set
        {
          KarmienieManualSchema.DataOdBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.DataOd = value;
          KarmienieManualSchema.DataOdAfterEdit?.Invoke(this);
        }
      }
      [Caption("Data od")]
      public Soneta.Types.Date DataDo
      {
        get
        {
          if (record == null) GetRecord();
          return record.DataDo;
        }
        set
        {
          KarmienieManualSchema.DataDoBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.DataDo = value;
          KarmienieManualSchema.DataDoAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// No range check: after the BeforeEdit hook, zero or negative counts are stored as given.
      /// </summary>
      [Caption("Liczba dziecie")]
      public int LiczbaDzieci
      {
        get
        {
          if (record == null) GetRecord();
          return record.LiczbaDzieci;
        }
        set
        {
          KarmienieManualSchema.LiczbaDzieciBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.LiczbaDzieci = value;
          KarmienieManualSchema.LiczbaDzieciAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// The three enum setters follow the same hook, edit, store and hook sequence, with no check
      /// that the value is a defined member.
      /// </summary>
      [Caption("Czas karmienia możliwy do wykorzystania przez pracownicę zgodnie z jej wymiarem etatu i liczbą dzieci")]
      public Enums.KarmienieManualCzas KarmienieManualCzas
      {
        get
        {
          if (record == null) GetRecord();
          return record.KarmienieManualCzas;
        }
        set
        {
          KarmienieManualSchema.KarmienieManualCzasBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.KarmienieManualCzas = value;
          KarmienieManualSchema.KarmienieManualCzasAfterEdit?.Invoke(this);
        }
      }
      [Caption("Informację czy przerwa będzie wykorzystywana w 1 czy w 2 częściach")]
      public Enums.KarmienieManualCzesci KarmienieManualCzesci
      {
        get
        {
          if (record == null) GetRecord();
          return record.KarmienieManualCzesci;
        }
        set
        {
          KarmienieManualSchema.KarmienieManualCzesciBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.KarmienieManualCzesci = value;
          KarmienieManualSchema.KarmienieManualCzesciAfterEdit?.Invoke(this);
        }
      }
      [Caption("Informacja jaki sposób przerwa bedzie wykorzystywana")]
      public Enums.KarmienieManualSposob KarmienieManualSposob
      {
        get
        {
          if (record == null) GetRecord();
          return record.KarmienieManualSposob;
        }
        set
        {
          KarmienieManualSchema.KarmienieManualSposobBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.KarmienieManualSposob = value;
          KarmienieManualSchema.KarmienieManualSposobAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Child collection of ZmianyWniosek rows, built on each access from that table's
      /// WgKarmienieManual key filtered to this row.
      /// </summary>
      [Soneta.Business.ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "KarmienieManual")]
      public Soneta.Business.SubTable<ZmianyWniosek> ZmianyWnioski
      {
        get
        {
          return (Soneta.Business.SubTable<ZmianyWniosek>)((Key)Table.Module.ZmianyWnioski.WgKarmienieManual).CreateSubTable(this);
        }
      }
      
      /// <summary>
      /// Typed view of the owning table; Module is reached through it, so both depend on the row
      /// being attached to a table.
      /// </summary>
      [Browsable(false)]
      public new KarmieniaManual Table => (KarmieniaManual)base.Table;
      [Browsable(false)]
      public new TimeTrackingModule Module => Table.Module;
    
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get { return KarmieniaManualTableInfo; }
      }
    
      /// <summary>
      /// Starts from the base CalcObjectRight result, then each registered handler receives it by
      /// ref and may change it, so the last handler's value is returned. Sealed, so derived rows
      /// change rights only through CalcObjectRight or the schema hook.
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        Soneta.Business.AccessRights result = CalcObjectRight();
        KarmienieManualSchema.OnCalcObjectRight?.Invoke(this, ref result);
        return result;
      }
      
      /// <summary>
      /// Same chain as GetObjectRight, but seeded from CalcParentsObjectRight.
      /// </summary>
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        Soneta.Business.AccessRights result = CalcParentsObjectRight();
        KarmienieManualSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
        return result;
      }
      
      /// <summary>
      /// Starts at false without consulting the base class, so the row becomes read-only only when
      /// a registered handler sets the result to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool result = false;
        KarmienieManualSchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }
      
      /// <summary>
      /// Base handling runs first, then the verifier is queued in the session, then user hooks run,
      /// so hooks already see the verifier registered.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        // The setter check only catches explicit assignments; this verifier re-checks Data for
        // rows where it was never set or was set some other way.
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        KarmienieManualSchema.OnAdded?.Invoke(this);
      }
      
      protected override void OnLoaded()
      {
        base.OnLoaded();
        KarmienieManualSchema.OnLoaded?.Invoke(this);
      }
      
      protected override void OnEditing()
      {
        base.OnEditing();
        KarmienieManualSchema.OnEditing?.Invoke(this);
      }
      
      protected override void OnDeleting()
      {
        base.OnDeleting();
        KarmienieManualSchema.OnDeleting?.Invoke(this);
      }
      
      protected override void OnDeleted()
      {
        base.OnDeleted();
        KarmienieManualSchema.OnDeleted?.Invoke(this);
      }
      
      protected override void OnRepacked()
      {
        base.OnRepacked();
        KarmienieManualSchema.OnRepacked?.Invoke(this);
      }
    
      /// <summary>
      /// Required-field verifier bound to the Data property name and to the row it was created for.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row) : base(row, "Data")
        {
        }
        /// <summary>
        /// Reads Data through the row property, so an unfetched record is loaded first; the row
        /// passes only when the date differs from Date.MinValue.
        /// </summary>
        protected override bool IsValid()
        {
          return (((KarmienieManualRow)Row).Data != Date.MinValue);
        }
      }
    }
    
    /// <summary>
    /// PublicAPI=True
    /// </summary>
    public sealed partial class KarmienieManualRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Employee reference read from the Pracownicy table during Load; required and bound to the
      /// Pracownik parent table.
      /// </summary>
      [Soneta.Business.Required]
      [Soneta.Business.ParentTable("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      [Soneta.Business.Required]
      public Soneta.Types.Date Data;
      public Soneta.Types.Date DataOd;
      public Soneta.Types.Date DataDo;
      public int LiczbaDzieci;
      public Enums.KarmienieManualCzas KarmienieManualCzas;
      public Enums.KarmienieManualCzesci KarmienieManualCzesci;
      public Enums.KarmienieManualSposob KarmienieManualSposob;
    
      /// <summary>
      /// Shallow copy is enough here: every field is a value type or a shared row reference.
      /// </summary>
      public override Record Clone()
      {
        var c = (KarmienieManualRecord)this.MemberwiseClone();
        return c;
      }
      /// <summary>
      /// Field order matches the names written by PrepareNames; as with the other record, the
      /// reader calls carry no names, so this order must not change.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        Guid = creator.Read_guid();
        Pracownik = creator.Read_Row("Pracownicy");
        Data = creator.Read_date();
        DataOd = creator.Read_date();
        DataDo = creator.Read_date();
        LiczbaDzieci = creator.Read_int();
        // Each enum is read as a plain int and cast; C# casts accept any int, so a number outside
        // the defined members loads without error.
        KarmienieManualCzas = (Enums.KarmienieManualCzas)creator.Read_int();
        KarmienieManualCzesci = (Enums.KarmienieManualCzesci)creator.Read_int();
        KarmienieManualSposob = (Enums.KarmienieManualSposob)creator.Read_int();
      }
    }
    
    public static partial class KarmienieManualSchema
    {
    
      /// <summary>
      /// Hook fields for every editable KarmienieManual property, invoked by the matching setters
      /// in KarmienieManualRow with the proposed value passed by ref.
      /// </summary>
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, Soneta.Types.Date> DataBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> DataAfterEdit;
    
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, Soneta.Types.Date> DataOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> DataOdAfterEdit;
    
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, Soneta.Types.Date> DataDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> DataDoAfterEdit;
    
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, int> LiczbaDzieciBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> LiczbaDzieciAfterEdit;
    
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, Enums.KarmienieManualCzas> KarmienieManualCzasBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> KarmienieManualCzasAfterEdit;
    
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, Enums.KarmienieManualCzesci> KarmienieManualCzesciBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> KarmienieManualCzesciAfterEdit;
    
      internal static Soneta.Business.RowDelegate<KarmienieManualRow, Enums.KarmienieManualSposob> KarmienieManualSposobBeforeEdit;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> KarmienieManualSposobAfterEdit;
    
      /// <summary>
      /// Lifecycle, rights and read-only hooks invoked from the corresponding KarmienieManualRow
      /// overrides after base handling.
      /// </summary>
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> OnAdded;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> OnEditing;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<KarmienieManualRow> OnRepacked;
    
      internal static Soneta.Business.RowAccessRightsDelegate<KarmienieManualRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<KarmienieManualRow> OnCalcParentsObjectRight;
      internal static Soneta.Business.RowReadOnlyDelegate<KarmienieManualRow> OnCalcReadOnly;
    
      /// <summary>
      /// Public registration entry points for the Data hooks; they combine handlers in the same way
      /// as the ObiegowkaElemSchema Add methods.
      /// </summary>
      public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<KarmienieManualRow, Soneta.Types.Date> value)
      {
        DataBeforeEdit = (Soneta.Business.RowDelegate<KarmienieManualRow, Soneta.Types.Date>)System.Delegate.Combine(DataBeforeEdit, value);
      }
      public static void AddDataAfterEdit(Soneta.Business.RowDelegate<KarmienieManualRow> value)
      {
        DataAfterEdit = (Soneta.Business.RowDelegate<KarmienieManualRow>)System.Delegate.Combine(DataAfterEdit, value);
      }
    }
  }
}
