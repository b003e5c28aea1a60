/*
 * Declares the data layer for two entity types inside the module: a work-zone transfer entry that
 * always hangs under a PozycjaPrzeniesStref parent and may point at a WniosekStrefa with a settled
 * time, and a standalone retraction entry holding a date, time, employee, operator and a memo log.
 * Each type has a table class with relation keys, an abstract row class whose properties read and
 * write a plain record object, and a record class that loads its fields from a RecordReader.
 * Property setters run the static schema's before-edit handlers (which may replace the value),
 * begin an edit, store into the record, resync any relation key on that field and then run the
 * after-edit handlers. The schema delegates are static, so handlers registered once apply to every
 * row of that type.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Langs;
using Soneta.Tools;
namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Zarządza logiką biznesową i obsługą Twojego modułu.
    /// </summary>
    public partial class TimeTrackingModule : Soneta.Business.Module
  {

/* Table PrzeniesStrefyPracy */

  /// <summary>
  /// Generated Table 'PrzeniesStrefyPracy'
  /// </summary>
  /// <remarks>Prefer not to use this base class for writing your own code. Use 'PrzeniesStrefyPracy' class instead.</remarks>
  public abstract partial class  PrzeniesStrefyPracyTable : Soneta.Business.Table
  {
    /// <summary>
    /// Appends each stored field name with the divider in front of it, not after; with divider ","
    /// the builder gains ",PozycjaPrzeniesStref,StrefaRozliczajaca,RozliczonyCzas". The list order
    /// matches the read order in PrzeniesStrefyPracyRecord.Load.
    /// </summary>
    [TranslateIgnoreAttribute]
    protected sealed override void PrepareNames(StringBuilder names, String divider)
    {
      names.Append(divider);
      names.Append("PozycjaPrzeniesStref");
      names.Append(divider);
      names.Append("StrefaRozliczajaca");
      names.Append(divider);
      names.Append("RozliczonyCzas");
    }

    /// <summary>
    /// Generated key 'PozycjaPrzeniesStrefRelation'
    /// </summary>
    /// <param name="pozycjaprzeniesstref">Przekazywana relacja</param>
    public class PozycjaPrzeniesStrefRelation : Key<PrzeniesStrefyPracy>
    {
      internal PozycjaPrzeniesStrefRelation(Table table)
        : base(table)
      {
      }

      /// <summary>
      /// The key entry is the parent reference followed by the row's own ID, so many rows sharing
      /// one parent still yield distinct entries.
      /// </summary>
      protected override object[] GetData(Row row, Record rec)
      {
          return new object[]
            {
                ((PrzeniesStrefyPracyRecord)rec).PozycjaPrzeniesStref,
                row.ID
            };
      }

      /// <summary>
      /// Returns the subset of rows whose PozycjaPrzeniesStref equals the given parent, served
      /// through this key rather than by scanning the table.
      /// </summary>
      public SubTable<PrzeniesStrefyPracy> this[PozycjaPrzeniesStref pozycjaprzeniesstref]
      {
          get
          {
              return new SubTable<PrzeniesStrefyPracy>(this, pozycjaprzeniesstref);
          }
      }

    }

    /// <summary>
    /// Generated key 'StrefaRozliczajacaRelation'
    /// </summary>
    /// <param name="strefarozliczajaca">Przekazywana relacja</param>
    public class StrefaRozliczajacaRelation : Key<PrzeniesStrefyPracy>
    {
      internal StrefaRozliczajacaRelation(Table table)
        : base(table)
      {
      }

      /// <summary>
      /// Same shape as the parent key: the settlement zone reference, then the row ID to tell apart
      /// rows that share one zone, including rows where the zone is unset.
      /// </summary>
      protected override object[] GetData(Row row, Record rec)
      {
          return new object[]
            {
                ((PrzeniesStrefyPracyRecord)rec).StrefaRozliczajaca,
                row.ID
            };
      }

      public SubTable<PrzeniesStrefyPracy> this[WniosekStrefa strefarozliczajaca]
      {
          get
          {
              return new SubTable<PrzeniesStrefyPracy>(this, strefarozliczajaca);
          }
      }

    }
  }

  /// <summary>
  /// Generated Row class 'PrzeniesStrefyPracyRow'.
  /// </summary>
  /// <remarks>Prefer not to use this base class for writing your own code. Use 'PrzeniesStrefyPracy' class instead.</remarks>
  [CaptionAttribute("Zamiana strefy pracy")]
  public abstract class  PrzeniesStrefyPracyRow : Row
  {
    /// <summary>
    /// Hides the base record with the strongly typed record; AssignRecord casts into it and
    /// property getters call GetRecord first when it is still null.
    /// </summary>
    new private TimeTrackingModule.PrzeniesStrefyPracyRecord record;
    protected override void AssignRecord(Soneta.Business.Record rec)
    {
      this.record = (TimeTrackingModule.PrzeniesStrefyPracyRecord)rec;
    }
    /// <summary>
    /// Path used when the framework creates a row to be filled from storage; the parent is not set
    /// here because Load supplies it.
    /// </summary>
    protected PrzeniesStrefyPracyRow(RowCreator creator)
      : base(false)
    {
    }
    /// <summary>
    /// Path for creating a new row in code: the parent is mandatory and fixed here, since
    /// PozycjaPrzeniesStref has no setter.
    /// </summary>
    protected PrzeniesStrefyPracyRow([RequiredAttribute] PozycjaPrzeniesStref pozycjaprzeniesstref)
      : base(true)
    {
      // Null is rejected before the access check, so a missing parent surfaces as a required-field
      // error rather than an access error.
      if (pozycjaprzeniesstref == null) throw new RequiredException(this,"PozycjaPrzeniesStref");
      CheckAccessDenied(pozycjaprzeniesstref);
      // GetRecord must run before the assignment below, otherwise record would still be null.
      GetRecord();
      record.PozycjaPrzeniesStref = pozycjaprzeniesstref;
    }
    /// <summary>
    /// The parent entry serves as the primary row, which ties this row's rights and guided root to
    /// the same parent.
    /// </summary>
    protected override Row PrimaryRow
    {
        get
        {
            return PozycjaPrzeniesStref;
        }
    }
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Pozycja zamiana stref")]
    [RequiredAttribute]
    public PozycjaPrzeniesStref PozycjaPrzeniesStref
    {
      get {
        if(this.record == null) GetRecord();
        // GetRowReference takes the record field by ref so the stored reference can be resolved to
        // a row of the session and written back in place.
        return (PozycjaPrzeniesStref)GetRowReference(ref  record.PozycjaPrzeniesStref);
      }
    }
    public WniosekStrefa StrefaRozliczajaca
    {
      get {
        if(this.record == null) GetRecord();
        return (WniosekStrefa)GetRowReference(ref  record.StrefaRozliczajaca);
      }
      // No null check here, so the settlement zone is optional, unlike the parent.
      set {
        // Handlers receive value by ref; when several are registered each sees the value the
        // previous one left, and the final one is what gets stored.
        PrzeniesStrefyPracySchema.StrefaRozliczajacaBeforeEdit?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this, ref value);
        GetEdit(this.record == null, false);
        record.StrefaRozliczajaca = value;
        // Locks the guided root reached through the parent, the same root GetGuidedRoot returns.
        LockGuidedRoot();
        // Only attached rows are re-indexed; a detached row is not yet in the key, so
        // StrefaRozliczajacaRelation lookups pick up the new zone after this call.
        if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoPrzeniesStrefyPracyStrefaRozliczajaca);
        PrzeniesStrefyPracySchema.StrefaRozliczajacaAfterEdit?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
      }
    }
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Strefa rozliczona")]
    public Time RozliczonyCzas
    {
      get {
        if(this.record == null) GetRecord();
        return (Soneta.Types.Time)record.RozliczonyCzas;
      }
      // Plain value field: no required check, no root lock and no key resync, since no relation
      // key reads RozliczonyCzas.
      set {
        PrzeniesStrefyPracySchema.RozliczonyCzasBeforeEdit?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this, ref value);
        GetEdit(this.record == null, false);
        record.RozliczonyCzas = (Time)value;
        PrzeniesStrefyPracySchema.RozliczonyCzasAfterEdit?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
      }
    }
    /// <summary>
    /// The table class this row belongs to is PrzeniesStrPracy; the cast fails if the row sits in
    /// any other table type.
    /// </summary>
    [Browsable(false)]
    public new PrzeniesStrPracy Table
    {
      get
      {
        return (PrzeniesStrPracy)base.Table;
      }
    }
    [Browsable(false)]
    public new TimeTrackingModule Module
    {
      get
      {
        return Table.Module;
      }
    }
    protected override Soneta.Business.App.TableInfo TableInfo
    {
      get
      {
        return TimeTrackingModule.PrzeniesStrPracyTableInfo;
      }
    }
    /// <summary>
    /// Base rights are computed first and the registered handlers may then lower or raise them
    /// through the ref parameter.
    /// </summary>
    public sealed override AccessRights GetObjectRight()
    {
      AccessRights result = CalcObjectRight();
      PrzeniesStrefyPracySchema.OnCalcObjectRight?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this, ref result);
      return result;
    }
    protected sealed override AccessRights GetParentsObjectRight()
    {
      AccessRights result = CalcParentsObjectRight();
      PrzeniesStrefyPracySchema.OnCalcParentsObjectRight?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this, ref result);
      return result;
    }
    /// <summary>
    /// Rows are writable by default; only an OnCalcReadOnly handler can turn result to true.
    /// </summary>
    protected override bool CalcReadOnly()
    {
      bool result = false;
      PrzeniesStrefyPracySchema.OnCalcReadOnly?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this, ref result);
      return result;
    }
    protected override AccessRights CalcParentsObjectRight()
    {
      // Rights come from the parent entry; a row with no parent resolves to Denied instead of
      // throwing.
      return PozycjaPrzeniesStref?.GetObjectRight() ?? AccessRights.Denied;
    }
    /// <summary>
    /// In every lifecycle hook the framework's base logic runs before the schema handlers, so
    /// handlers see the row already added, loaded, being edited or deleted.
    /// </summary>
    protected override void OnAdded()
    {
      base.OnAdded();
      PrzeniesStrefyPracySchema.OnAdded?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
    }
    protected override void OnLoaded()
    {
      base.OnLoaded();
      PrzeniesStrefyPracySchema.OnLoaded?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
    }
    protected override void OnEditing()
    {
      base.OnEditing();
      PrzeniesStrefyPracySchema.OnEditing?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
    }
    protected override void OnDeleting()
    {
      base.OnDeleting();
      PrzeniesStrefyPracySchema.OnDeleting?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
    }
    protected override void OnDeleted()
    {
      base.OnDeleted();
      PrzeniesStrefyPracySchema.OnDeleted?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
    }
    protected override void OnRepacked()
    {
      base.OnRepacked();
      PrzeniesStrefyPracySchema.OnRepacked?.Invoke((PrzeniesStrefyPracyRow)(PrzeniesStrefyPracy)this);
    }
    protected override void LockGuidedRoot()
    {
      LockGuidedRoot(PozycjaPrzeniesStref);
    }
    public override Soneta.Business.GuidedRow GetGuidedRoot()
    {
      // Null when the parent is missing; otherwise the parent's guided root.
      return PozycjaPrzeniesStref?.GetGuidedRoot();
    }
  }

  /// <summary>
  /// Generated Record class PrzeniesStrefyPracyRecord.
  /// </summary>
  public sealed class  PrzeniesStrefyPracyRecord : Record
  {
    /// <summary>
    /// Raw stored values; the IRow fields hold references that the row's getters resolve through
    /// GetRowReference.
    /// </summary>
    [RequiredAttribute]
    [ParentTableAttribute("PozycjaPrzeniesStref")]
    public IRow PozycjaPrzeniesStref;
    [ParentTableAttribute("WniosekStrefa")]
    public IRow StrefaRozliczajaca;
    public Time RozliczonyCzas;
    public override Soneta.Business.Record Clone()
    {
      // MemberwiseClone is a shallow copy, so the clone shares the same IRow reference objects.
      return (TimeTrackingModule.PrzeniesStrefyPracyRecord)MemberwiseClone();
    }
    /// <summary>
    /// Each Read_ call consumes the next stored value, so the order here must match the name order
    /// in PrepareNames: parent, zone, time.
    /// </summary>
    public override void Load(RecordReader creator)
    {
      PozycjaPrzeniesStref = creator.Read_Row(TimeTrackingModule.PozPrzeniesStrefTableInfo);
      StrefaRozliczajaca = creator.Read_Row(TimeTrackingModule.WnioskiStrefyTableInfo);
      RozliczonyCzas = creator.Read_time();
    }
  }

    #region Schema
    /// <summary>
    /// Static hook registry for the transfer row; the Add methods only combine with +=, and no
    /// method here removes a handler.
    /// </summary>
    public static class PrzeniesStrefyPracySchema
    {
      /// <summary>
      /// Invoked with ?. everywhere, so an empty registry means the setter proceeds with the
      /// caller's value unchanged.
      /// </summary>
      internal static RowDelegate<PrzeniesStrefyPracyRow,WniosekStrefa> StrefaRozliczajacaBeforeEdit;
      internal static RowDelegate<PrzeniesStrefyPracyRow> StrefaRozliczajacaAfterEdit;
      public static void AddStrefaRozliczajacaBeforeEdit(RowDelegate<PrzeniesStrefyPracyRow, WniosekStrefa> value) { StrefaRozliczajacaBeforeEdit += value; }
      public static void AddStrefaRozliczajacaAfterEdit(RowDelegate<PrzeniesStrefyPracyRow> value) { StrefaRozliczajacaAfterEdit += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow,Time> RozliczonyCzasBeforeEdit;
      internal static RowDelegate<PrzeniesStrefyPracyRow> RozliczonyCzasAfterEdit;
      public static void AddRozliczonyCzasBeforeEdit(RowDelegate<PrzeniesStrefyPracyRow,Time> value) { RozliczonyCzasBeforeEdit += value; }
      public static void AddRozliczonyCzasAfterEdit(RowDelegate<PrzeniesStrefyPracyRow> value) { RozliczonyCzasAfterEdit += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow> OnLoaded;
      public static void AddOnLoaded(RowDelegate<PrzeniesStrefyPracyRow> value) { OnLoaded += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow> OnAdded;
      public static void AddOnAdded(RowDelegate<PrzeniesStrefyPracyRow> value) { OnAdded += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow> OnEditing;
      public static void AddOnEditing(RowDelegate<PrzeniesStrefyPracyRow> value) { OnEditing += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow> OnDeleting;
      public static void AddOnDeleting(RowDelegate<PrzeniesStrefyPracyRow> value) { OnDeleting += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow> OnDeleted;
      public static void AddOnDeleted(RowDelegate<PrzeniesStrefyPracyRow> value) { OnDeleted += value; }
      internal static RowDelegate<PrzeniesStrefyPracyRow> OnRepacked;
      public static void AddOnRepacked(RowDelegate<PrzeniesStrefyPracyRow> value) { OnRepacked += value; }
      internal static RowAccessRightsDelegate<PrzeniesStrefyPracyRow> OnCalcObjectRight;
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PrzeniesStrefyPracyRow> value) { OnCalcObjectRight += value; }
      internal static RowAccessRightsDelegate<PrzeniesStrefyPracyRow> OnCalcParentsObjectRight;
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PrzeniesStrefyPracyRow> value) { OnCalcParentsObjectRight += value; }
      internal static RowReadOnlyDelegate<PrzeniesStrefyPracyRow> OnCalcReadOnly;
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PrzeniesStrefyPracyRow> value) { OnCalcReadOnly += value; }
    }
    #endregion

/* Table WycofaniePrzekwa */

  /// <summary>
  /// Generated Table 'WycofaniePrzekwa'
  /// </summary>
  /// <remarks>Prefer not to use this base class for writing your own code. Use 'WycofaniePrzekwa' class instead.</remarks>
  public abstract class  WycofaniePrzekwaTable : Soneta.Business.Table
  {

    /// <summary>
    /// Same divider-first pattern for the retraction table: ",Data,Time,Pracownik,Operator" with
    /// divider ",". LogZmian is not in this list.
    /// </summary>
    [TranslateIgnoreAttribute]
    protected sealed override void PrepareNames(StringBuilder names, String divider)
    {
      names.Append(divider);
      names.Append("Data");
      names.Append(divider);
      names.Append("Time");
      names.Append(divider);
      names.Append("Pracownik");
      names.Append(divider);
      names.Append("Operator");
    }
    protected WycofaniePrzekwaTable()
    {
    }

    /// <summary>
    /// Generated key 'PracownikRelation'
    /// </summary>
    /// <param name="pracownik">Przekazywana relacja</param>
    public class PracownikRelation : Key<WycofaniePrzekwa>
    {

      internal PracownikRelation(Table table)
        : base(table)
      {
      }

      /// <summary>
      /// Employee reference plus row ID, so one employee can have many retraction rows in the key.
      /// </summary>
      protected override object[] GetData(Row row, Record rec)
      {
          return new object[]
            {
                ((WycofaniePrzekwaRecord)rec).Pracownik,
                row.ID
            };
      }

      /// <summary>
      /// Returns the retraction rows recorded for one employee.
      /// </summary>
      public SubTable<WycofaniePrzekwa> this[Pracownik pracownik]
      {
          get
          {
              return new SubTable<WycofaniePrzekwa>(this, pracownik);
          }
      }

    }

    /// <summary>
    /// Generated key 'OperatorRelation'
    /// </summary>
    /// <param name="_operator">Przekazywana relacja</param>
    public class OperatorRelation : Key<WycofaniePrzekwa>
    {

      internal OperatorRelation(Table table)
        : base(table)
      {
      }

      /// <summary>
      /// Operator reference plus row ID, the same pattern as the employee key.
      /// </summary>
      protected override object[] GetData(Row row, Record rec)
      {
          return new object[]
            {
                ((WycofaniePrzekwaRecord)rec).Operator,
                row.ID
            };
      }

      public SubTable<WycofaniePrzekwa> this[Soneta.Business.App.Operator _operator]
      {
          get
          {
              return new SubTable<WycofaniePrzekwa>(this, _operator);
          }
      }

    }

    /// <summary>
    /// Gets the strongly typed relation 'WgPracownik'.
    /// </summary>
    /// <example>
    ///   PracownikRelation wgpracownik = aTable.WgPracownik;
    ///   WycofaniePrzekwa wgpracownikrow = wgpracownik[aPracownik];
    /// </example>
    public PracownikRelation WgPracownik
    {
        get
        {
            // The key object is looked up in the current session's key collection, so each session
            // gets its own index instance.
            return (PracownikRelation)Session.Keys[TimeTrackingModule.keyInfoWycofaniePrzekwaPracownik];
        }
    }

    /// <summary>
    /// Gets the strongly typed relation 'WgOperator'.
    /// </summary>
    /// <example>
    ///   OperatorRelation wgoperator = aTable.WgOperator;
    ///   WycofaniePrzekwa wgoperatorrow = wgoperator[aOperator];
    /// </example>
    public OperatorRelation WgOperator
    {
        get
        {
            return (OperatorRelation)Session.Keys[TimeTrackingModule.keyInfoWycofaniePrzekwaOperator];
        }
    }
    #region Accessors
    public new TimeTrackingModule Module
    {
      get
      {
        return (TimeTrackingModule)base.Module;
      }
    }
    /// <summary>
    /// Gets a query for the underlying table - defined by the row class specified in the generic parameter of <see cref="Table{T}"/>.
    /// </summary>
    /// <returns>A LINQ expression.</returns>
    public new IQueryable<WycofaniePrzekwa> AsQuery()
    {
      // Delegates to the generic base query typed to the concrete WycofaniePrzekwa row class.
      return base.AsQuery<WycofaniePrzekwa>();
    }

    public new WycofaniePrzekwa this[int id]
    {
      get
      {
        // The base lookup result is cast to the concrete row type; the array overload below does
        // the same for several IDs at once.
        return (WycofaniePrzekwa)base[id];
      }
    }
    public new WycofaniePrzekwa[] this[int[] ids]
    {
      get
      {
        return (WycofaniePrzekwa[])base[ids];
      }
    }
    /// <summary>
    /// Always builds a WycofaniePrzekwa, whatever the creator carries; the row fills its record
    /// afterwards.
    /// </summary>
    protected override Row CreateRow(RowCreator creator)
    {
      return new WycofaniePrzekwa();
    }


    #endregion Accessors

  }

  /// <summary>
  /// Generated Row class 'WycofaniePrzekwaRow'.
  /// </summary>
  /// <remarks>Prefer not to use this base class for writing your own code. Use 'WycofaniePrzekwa' class instead.</remarks>
  [CaptionAttribute("Wycofanie przekwalifikowania")]
  public abstract partial class  WycofaniePrzekwaRow : Row
  {
    new private TimeTrackingModule.WycofaniePrzekwaRecord record;
    protected override void AssignRecord(Soneta.Business.Record rec)
    {
      this.record = (TimeTrackingModule.WycofaniePrzekwaRecord)rec;
    }
    /// <summary>
    /// Unlike the transfer row there is no parent argument; every field is set later through the
    /// setters.
    /// </summary>
    protected WycofaniePrzekwaRow()
      : base(true)
    {
    }
    protected override Row PrimaryRow
    {
        get
        {
            // No primary row: retraction entries stand on their own, so rights and guided-root
            // logic do not pass through a parent.
            return null;
        }
    }

    /// <summary>
    /// Gets or sets value of field 'Data'.
    /// </summary>
    /// <remarks>
    /// Określa date dodania
    /// </remarks>
    [DescriptionAttribute(@"Określa date dodania")]
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Data dodania")]
    [RequiredAttribute]
    public Date Data
    {
      get {
        if(this.record == null) GetRecord();
        return (Soneta.Types.Date)record.Data;
      }
      set {
        // The before-edit handlers run ahead of the check, so a handler can substitute a valid
        // date for Date.MinValue before it is rejected.
        TimeTrackingModule.WycofaniePrzekwaSchema.DataBeforeEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref value);
        // Date.MinValue marks "no date"; assigning it throws before any edit begins, so the record
        // keeps its old date.
        if(value == Date.MinValue) throw new RequiredException(this,"Data");
        GetEdit(this.record == null, false);
        record.Data = (Date)value;
        TimeTrackingModule.WycofaniePrzekwaSchema.DataAfterEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
      }
    }

    /// <summary>
    /// Gets or sets value of field 'Time'.
    /// </summary>
    /// <remarks>
    /// Określa czas dodania procesu
    /// </remarks>
    [DescriptionAttribute(@"Określa czas dodania procesu")]
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Czas dodania")]
    [RequiredAttribute]
    public Time Time
    {
      get {
        if(this.record == null) GetRecord();
        return (Soneta.Types.Time)record.Time;
      }
      set {
        TimeTrackingModule.WycofaniePrzekwaSchema.TimeBeforeEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref value);
        // Time.Zero counts as unset and is rejected the same way, so a zero time cannot be stored
        // through this setter.
        if(value == Time.Zero) throw new RequiredException(this,"Time");
        GetEdit(this.record == null, false);
        record.Time = (Time)value;
        TimeTrackingModule.WycofaniePrzekwaSchema.TimeAfterEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
      }
    }

    /// <summary>
    /// Gets or sets value of field 'Pracownik'.
    /// </summary>
    /// <remarks>
    /// Określa pracownika którego dotyczyła wycofanie
    /// </remarks>
    [DescriptionAttribute(@"Określa pracownika którego dotyczyła wycofanie")]
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Pracownik")]
    [RequiredAttribute]
    public Pracownik Pracownik
    {
      get {
        if(this.record == null) GetRecord();
        return (Pracownik)GetRowReference(ref  record.Pracownik);
      }
      // Here the edit begins before the null check, so a null employee throws after GetEdit rather
      // than before it, as the Data and Time setters do.
      set {
        TimeTrackingModule.WycofaniePrzekwaSchema.PracownikBeforeEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref value);
        GetEdit(this.record == null, false);
        if(value == null) throw new RequiredException(this,"Pracownik");
        record.Pracownik = (Pracownik)value;
        // Re-indexes the row under its new employee so WgPracownik returns it for the new employee
        // and not the old one.
        if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoWycofaniePrzekwaPracownik);
        TimeTrackingModule.WycofaniePrzekwaSchema.PracownikAfterEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
      }
    }

    /// <summary>
    /// Gets or sets value of field 'Operator'.
    /// </summary>
    /// <remarks>
    /// Określa operatora który wycofał przekwalifikowanie
    /// </remarks>
    [DescriptionAttribute(@"Określa operatora który wycofał przekwalifikowanie")]
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Operator")]
    [RequiredAttribute]
    public Soneta.Business.App.Operator Operator
    {
      get {
        if(this.record == null) GetRecord();
        return (Soneta.Business.App.Operator)GetRowReference(ref  record.Operator);
      }
      set {
        TimeTrackingModule.WycofaniePrzekwaSchema.OperatorBeforeEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref value);
        GetEdit(this.record == null, false);
        if(value == null) throw new RequiredException(this,"Operator");
        record.Operator = (Soneta.Business.App.Operator)value;
        // Keeps WgOperator in step with the new operator for attached rows.
        if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoWycofaniePrzekwaOperator);
        TimeTrackingModule.WycofaniePrzekwaSchema.OperatorAfterEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
      }
    }

    /// <summary>
    /// Gets or sets value of field 'LogZmian'.
    /// </summary>
    /// <remarks>
    /// Log
    /// </remarks>
    [DescriptionAttribute(@"Log")]
    [CategoryAttribute("Ogólne")]
    [CaptionAttribute("Log")]
    public MemoText LogZmian
    {
      get {
        if(this.record == null) GetRecord();
        // Created on first read, so the getter never returns null, even after a null was assigned
        // through the setter.
        if(record.LogZmian == null) record.LogZmian = CreateMemoText("LogZmian");
        return (Soneta.Business.MemoText)record.LogZmian;
      }
      // No required check: null is accepted here and replaced with a fresh memo on the next read.
      set {
        TimeTrackingModule.WycofaniePrzekwaSchema.LogZmianBeforeEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref value);
        GetEdit(this.record == null, false);
        record.LogZmian = (MemoText)value;
        TimeTrackingModule.WycofaniePrzekwaSchema.LogZmianAfterEdit?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
      }
    }
    [Browsable(false)]
    public new WycofaniaPrzekwa Table
    {
      get
      {
        return (WycofaniaPrzekwa)base.Table;
      }
    }
    [Browsable(false)]
    public new TimeTrackingModule Module
    {
      get
      {
        return Table.Module;
      }
    }
    protected override Soneta.Business.App.TableInfo TableInfo
    {
      get
      {
        return TimeTrackingModule.WycofaniaPrzekwaTableInfo;
      }
    }
    #region EventsAccessors
    public sealed override AccessRights GetObjectRight()
    {
      AccessRights result = CalcObjectRight();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnCalcObjectRight?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref result);
      return result;
    }
    protected sealed override AccessRights GetParentsObjectRight()
    {
      AccessRights result = CalcParentsObjectRight();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnCalcParentsObjectRight?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref result);
      return result;
    }
    protected override bool CalcReadOnly()
    {
      bool result = false;
      TimeTrackingModule.WycofaniePrzekwaSchema.OnCalcReadOnly?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this, ref result);
      return result;
    }
        protected override void OnAdded()
    {
      base.OnAdded();
      // The setters only guard values actually assigned; these verifiers, queued on the session
      // when the row is added, catch required fields that were never set at all.
      Session.Verifiers.Add(new DataRequiredVerifier(this));
      Session.Verifiers.Add(new TimeRequiredVerifier(this));
      Session.Verifiers.Add(new PracownikRequiredVerifier(this));
      Session.Verifiers.Add(new OperatorRequiredVerifier(this));
      TimeTrackingModule.WycofaniePrzekwaSchema.OnAdded?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
    }
    protected override void OnLoaded()
    {
      base.OnLoaded();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnLoaded?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
    }
    protected override void OnEditing()
    {
      base.OnEditing();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnEditing?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
    }
    protected override void OnDeleting()
    {
      base.OnDeleting();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnDeleting?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
    }
    protected override void OnDeleted()
    {
      base.OnDeleted();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnDeleted?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
    }
    protected override void OnRepacked()
    {
      base.OnRepacked();
      TimeTrackingModule.WycofaniePrzekwaSchema.OnRepacked?.Invoke((WycofaniePrzekwaRow)(WycofaniePrzekwa)this);
    }
    #endregion EventsAccessors


    #region Verifiers Data
    private class DataRequiredVerifier : RequiredVerifier
    {
      internal DataRequiredVerifier(IRow row)
        : base(row,"Data")
      {           
      }      
      /// <summary>
      /// Reads through the Data property, so it sees the current record value at the time
      /// verification runs.
      /// </summary>
      protected override bool IsValid()
      {
        // Valid unless the date is still Date.MinValue, the same sentinel the Data setter rejects.
        return !(((WycofaniePrzekwaRow)Row).Data == Date.MinValue);
      }
    }
    #endregion Verifiers Data
    #region Verifiers Time
    private class TimeRequiredVerifier : RequiredVerifier
    {
      internal TimeRequiredVerifier(IRow row)
        : base(row,"Time")
      {           
      }      
      protected override bool IsValid()
      {
        // Valid unless the time is still Time.Zero, matching the setter's rejection of that value.
        return !(((WycofaniePrzekwaRow)Row).Time == Time.Zero);
      }
    }
    #endregion Verifiers Time
  }
    }
}
