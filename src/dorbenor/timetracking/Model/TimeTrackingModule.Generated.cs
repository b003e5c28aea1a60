/*
 * Defines, inside a partial module class, a static registry of hook delegates for
 * GrafikKalendarzRow and the typed table and row bases for OperatorRCP records. Each Add method
 * folds a handler into a multicast delegate field, so any number of handlers can attach to one
 * column or lifecycle event. OperatorRCPRow shows how such hooks are used: a before-edit delegate
 * gets the new value by reference, the value is checked and stored, the key index is resynced, and
 * an after-edit delegate runs last. Access rights and read-only state are computed first and then
 * passed by reference through optional hooks that may change them.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Reporting;
using Soneta.Serialization;
using Soneta.Types;
using Soneta.Worklist;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.CRM;
using Soneta.Kalend;
using Soneta.Ksiega;
using Soneta.Langs;
using Soneta.Reports;
using Soneta.Tools;
using tt=dorbenor.timetracking;
using KR=dorbenor.timetracking;
using dorbenor.timetracking;
namespace dorbenor.timetracking.Model
{
  #region TimeTrackingModule

  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    /// <summary>
    /// Static, so handlers registered here apply to every GrafikKalendarzRow in the process, not to
    /// one session or table. These methods only add; nothing in this class removes a handler.
    /// </summary>
    public static class GrafikKalendarzSchema
    {
      /// <summary>
      /// Each BeforeEdit field takes the row and a value of the column's type. The Operator setter
      /// below uses the same pattern: the value is passed by reference, so a handler can replace it
      /// before it is stored.
      /// </summary>
      internal static RowDelegate<GrafikKalendarzRow,string> NazwaPlBeforeEdit;
      /// <summary>
      /// Each AfterEdit field takes only the row. In the pattern shown below it runs after the new
      /// value is in the record, so handlers read the stored value from the row.
      /// </summary>
      internal static RowDelegate<GrafikKalendarzRow> NazwaPlAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,string> NazwaEnBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> NazwaEnAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,Soneta.Kalend.KalendarzBase> KalendarzBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> KalendarzAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> CzyDutyBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> CzyDutyAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> CzyLbBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> CzyLbAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> CzyWidelkiBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> CzyWidelkiAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> CzyNotyNormaBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> CzyNotyNormaAfterEdit;
      /// <summary>
      /// Same before/after pair as the other columns, typed with the RodzajBlokady enum, so a
      /// handler can swap one enum member for another before the write.
      /// </summary>
      internal static RowDelegate<GrafikKalendarzRow,dorbenor.timetracking.Enums.RodzajBlokady> RodzajBlokadyBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> RodzajBlokadyAfterEdit;
      /// <summary>
      /// Typed int, so a handler can adjust the number by reference before it is stored.
      /// </summary>
      internal static RowDelegate<GrafikKalendarzRow,int> IloscDniBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> IloscDniAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> ExtraDaysOffBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> ExtraDaysOffAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> BlokadaDzienWsteczBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> BlokadaDzienWsteczAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> CzyNotyPlanPrzodBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> CzyNotyPlanPrzodAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> BlokadaPlanSobotaBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> BlokadaPlanSobotaAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> BlokadaPlanNiedzielaBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> BlokadaPlanNiedzielaAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> BlokadaPlanSwietoBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> BlokadaPlanSwietoAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> BlokadaPlanNocneBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> BlokadaPlanNocneAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> BlokadaZadaniowiecBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> BlokadaZadaniowiecAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> Warning35hNiedzielaBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> Warning35hNiedzielaAfterEdit;
      internal static RowDelegate<GrafikKalendarzRow,bool> DwaDniZaSwietoSobotaBeforeEdit;
      internal static RowDelegate<GrafikKalendarzRow> DwaDniZaSwietoSobotaAfterEdit;
      /// <summary>
      /// Lifecycle hooks take only the row. Every field stays null until something is added, and
      /// calls made with ?. treat null as "no handlers".
      /// </summary>
      internal static RowDelegate<GrafikKalendarzRow> OnLoaded;
      internal static RowDelegate<GrafikKalendarzRow> OnAdded;
      internal static RowDelegate<GrafikKalendarzRow> OnEditing;
      internal static RowDelegate<GrafikKalendarzRow> OnDeleting;
      internal static RowDelegate<GrafikKalendarzRow> OnDeleted;
      internal static RowDelegate<GrafikKalendarzRow> OnRepacked;
      /// <summary>
      /// Rights hooks receive an AccessRights value by reference after the row's own calculation,
      /// as GetObjectRight below does. In a chain, each handler sees the value left by the one
      /// before.
      /// </summary>
      internal static RowAccessRightsDelegate<GrafikKalendarzRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<GrafikKalendarzRow> OnCalcParentsObjectRight;
      /// <summary>
      /// Read-only hook: receives a bool by reference. In OperatorRCPRow it starts at false, so a
      /// row is read-only only if a handler sets it to true.
      /// </summary>
      internal static RowReadOnlyDelegate<GrafikKalendarzRow> OnCalcReadOnly;

      /// <summary>
      /// Delegate.Combine with a null field returns the new handler itself, and with a null
      /// argument returns the field unchanged. Otherwise it appends, so handlers run in
      /// registration order, and adding the same handler twice makes it run twice. The cast is
      /// needed because Combine returns a plain Delegate.
      /// </summary>
      public static void AddNazwaPlBeforeEdit(RowDelegate<GrafikKalendarzRow,string> value)
      {
        NazwaPlBeforeEdit = (RowDelegate<GrafikKalendarzRow,string>)System.Delegate.Combine(NazwaPlBeforeEdit, value);
      }
      public static void AddNazwaPlAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        NazwaPlAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(NazwaPlAfterEdit, value);
      }
      public static void AddNazwaEnBeforeEdit(RowDelegate<GrafikKalendarzRow,string> value)
      {
        NazwaEnBeforeEdit = (RowDelegate<GrafikKalendarzRow,string>)System.Delegate.Combine(NazwaEnBeforeEdit, value);
      }
      public static void AddNazwaEnAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        NazwaEnAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(NazwaEnAfterEdit, value);
      }
      /// <summary>
      /// Same combining rule. The value type is KalendarzBase, so a before-edit handler may
      /// substitute a different calendar object.
      /// </summary>
      public static void AddKalendarzBeforeEdit(RowDelegate<GrafikKalendarzRow,Soneta.Kalend.KalendarzBase> value)
      {
        KalendarzBeforeEdit = (RowDelegate<GrafikKalendarzRow,Soneta.Kalend.KalendarzBase>)System.Delegate.Combine(KalendarzBeforeEdit, value);
      }
      public static void AddKalendarzAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        KalendarzAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(KalendarzAfterEdit, value);
      }
      public static void AddCzyDutyBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        CzyDutyBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(CzyDutyBeforeEdit, value);
      }
      public static void AddCzyDutyAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        CzyDutyAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(CzyDutyAfterEdit, value);
      }
      public static void AddCzyLbBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        CzyLbBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(CzyLbBeforeEdit, value);
      }
      public static void AddCzyLbAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        CzyLbAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(CzyLbAfterEdit, value);
      }
      public static void AddCzyWidelkiBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        CzyWidelkiBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(CzyWidelkiBeforeEdit, value);
      }
      public static void AddCzyWidelkiAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        CzyWidelkiAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(CzyWidelkiAfterEdit, value);
      }
      public static void AddCzyNotyNormaBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        CzyNotyNormaBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(CzyNotyNormaBeforeEdit, value);
      }
      public static void AddCzyNotyNormaAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        CzyNotyNormaAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(CzyNotyNormaAfterEdit, value);
      }
      /// <summary>
      /// Same combining rule for the enum-typed column hook.
      /// </summary>
      public static void AddRodzajBlokadyBeforeEdit(RowDelegate<GrafikKalendarzRow,dorbenor.timetracking.Enums.RodzajBlokady> value)
      {
        RodzajBlokadyBeforeEdit = (RowDelegate<GrafikKalendarzRow,dorbenor.timetracking.Enums.RodzajBlokady>)System.Delegate.Combine(RodzajBlokadyBeforeEdit, value);
      }
      public static void AddRodzajBlokadyAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        RodzajBlokadyAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(RodzajBlokadyAfterEdit, value);
      }
      public static void AddIloscDniBeforeEdit(RowDelegate<GrafikKalendarzRow,int> value)
      {
        IloscDniBeforeEdit = (RowDelegate<GrafikKalendarzRow,int>)System.Delegate.Combine(IloscDniBeforeEdit, value);
      }
      public static void AddIloscDniAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        IloscDniAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(IloscDniAfterEdit, value);
      }
      public static void AddExtraDaysOffBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        ExtraDaysOffBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(ExtraDaysOffBeforeEdit, value);
      }
      public static void AddExtraDaysOffAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        ExtraDaysOffAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(ExtraDaysOffAfterEdit, value);
      }
      public static void AddBlokadaDzienWsteczBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        BlokadaDzienWsteczBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(BlokadaDzienWsteczBeforeEdit, value);
      }
      public static void AddBlokadaDzienWsteczAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        BlokadaDzienWsteczAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(BlokadaDzienWsteczAfterEdit, value);
      }
      public static void AddCzyNotyPlanPrzodBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        CzyNotyPlanPrzodBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(CzyNotyPlanPrzodBeforeEdit, value);
      }
      public static void AddCzyNotyPlanPrzodAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        CzyNotyPlanPrzodAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(CzyNotyPlanPrzodAfterEdit, value);
      }
      public static void AddBlokadaPlanSobotaBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        BlokadaPlanSobotaBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(BlokadaPlanSobotaBeforeEdit, value);
      }
      public static void AddBlokadaPlanSobotaAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        BlokadaPlanSobotaAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(BlokadaPlanSobotaAfterEdit, value);
      }
      public static void AddBlokadaPlanNiedzielaBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        BlokadaPlanNiedzielaBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(BlokadaPlanNiedzielaBeforeEdit, value);
      }
      public static void AddBlokadaPlanNiedzielaAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        BlokadaPlanNiedzielaAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(BlokadaPlanNiedzielaAfterEdit, value);
      }
      public static void AddBlokadaPlanSwietoBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        BlokadaPlanSwietoBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(BlokadaPlanSwietoBeforeEdit, value);
      }
      public static void AddBlokadaPlanSwietoAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        BlokadaPlanSwietoAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(BlokadaPlanSwietoAfterEdit, value);
      }
      public static void AddBlokadaPlanNocneBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        BlokadaPlanNocneBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(BlokadaPlanNocneBeforeEdit, value);
      }
      public static void AddBlokadaPlanNocneAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        BlokadaPlanNocneAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(BlokadaPlanNocneAfterEdit, value);
      }
      public static void AddBlokadaZadaniowiecBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        BlokadaZadaniowiecBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(BlokadaZadaniowiecBeforeEdit, value);
      }
      public static void AddBlokadaZadaniowiecAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        BlokadaZadaniowiecAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(BlokadaZadaniowiecAfterEdit, value);
      }
      public static void AddWarning35hNiedzielaBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        Warning35hNiedzielaBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(Warning35hNiedzielaBeforeEdit, value);
      }
      public static void AddWarning35hNiedzielaAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        Warning35hNiedzielaAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(Warning35hNiedzielaAfterEdit, value);
      }
      public static void AddDwaDniZaSwietoSobotaBeforeEdit(RowDelegate<GrafikKalendarzRow,bool> value)
      {
        DwaDniZaSwietoSobotaBeforeEdit = (RowDelegate<GrafikKalendarzRow,bool>)System.Delegate.Combine(DwaDniZaSwietoSobotaBeforeEdit, value);
      }
      public static void AddDwaDniZaSwietoSobotaAfterEdit(RowDelegate<GrafikKalendarzRow> value)
      {
        DwaDniZaSwietoSobotaAfterEdit = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(DwaDniZaSwietoSobotaAfterEdit, value);
      }
      /// <summary>
      /// Same combining rule for the load hook.
      /// </summary>
      public static void AddOnLoaded(RowDelegate<GrafikKalendarzRow> value)
      {
        OnLoaded = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnLoaded, value);
      }
      public static void AddOnAdded(RowDelegate<GrafikKalendarzRow> value)
      {
        OnAdded = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnAdded, value);
      }
      public static void AddOnEditing(RowDelegate<GrafikKalendarzRow> value)
      {
        OnEditing = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(RowDelegate<GrafikKalendarzRow> value)
      {
        OnDeleting = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(RowDelegate<GrafikKalendarzRow> value)
      {
        OnDeleted = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(RowDelegate<GrafikKalendarzRow> value)
      {
        OnRepacked = (RowDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnRepacked, value);
      }
      /// <summary>
      /// Combining access-rights handlers means all of them run in turn on the same by-reference
      /// value. The last handler's result wins.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<GrafikKalendarzRow> value)
      {
        OnCalcObjectRight = (RowAccessRightsDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<GrafikKalendarzRow> value)
      {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      /// <summary>
      /// Same rule for the read-only chain: later handlers can overwrite what earlier ones set.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<GrafikKalendarzRow> value)
      {
        OnCalcReadOnly = (RowReadOnlyDelegate<GrafikKalendarzRow>)System.Delegate.Combine(OnCalcReadOnly, value);
      }
    }
    #region OperatorRCP
    /// <summary>
    /// Typed table for OperatorRCP rows. It hides the untyped base members with versions that cast
    /// to OperatorRCP, so callers get typed rows by id, id array or Guid.
    /// </summary>
    public abstract class OperatorRCPTable : GuidedTable
    {
      protected OperatorRCPTable()
      {
      }

      /// <summary>
      /// Key lookup by operator. It is fetched from Session.Keys under keyInfoOperatorRCPOperator
      /// and cast to OperatorRelation, so it belongs to the current session.
      /// </summary>
      public OperatorRelation WgOperator {
        get { return (OperatorRelation)Session.Keys[keyInfoOperatorRCPOperator]; }
      }

      /// <summary>
      /// Shadows the base Module with the concrete module type. The cast throws if the table is
      /// attached to another module type.
      /// </summary>
      public TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }

      /// <summary>
      /// Hides the base AsQuery with a typed IQueryable over OperatorRCP.
      /// </summary>
      public new System.Linq.IQueryable<OperatorRCP> AsQuery() { return base.AsQuery<OperatorRCP>(); }

      /// <summary>
      /// Typed indexers delegate to the base lookups and cast the results. A row of another type
      /// would raise an InvalidCastException.
      /// </summary>
      public new OperatorRCP this[int id] { get { return (OperatorRCP)base[id]; } }
      public new OperatorRCP[] this[int[] ids] { get { return (OperatorRCP[])base[ids]; } }
      public new OperatorRCP this[Guid guid] { get { return (OperatorRCP)base[guid]; } }
      /// <summary>
      /// Ignores the creator and always builds an OperatorRCP. The row class relies on this when it
      /// casts itself to OperatorRCP before calling hooks.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) { return new OperatorRCP(); }

      /// <summary>
      /// Sealed, so derived tables cannot change the column list.
      /// </summary>
      [TranslateIgnore()]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Each name is preceded by the divider. With divider "," the builder gains
        // ",Guid,Operator".
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Operator");
      }
      /// <summary>
      /// Key over the Operator column of OperatorRCP rows. It is built for a given table and used
      /// through WgOperator.
      /// </summary>
      public class OperatorRelation : Key<OperatorRCP>
      {
        internal OperatorRelation(Soneta.Business.Table table) : 
                base(table)
        {
        }

        /// <summary>
        /// Supplies the key values for one row: a one-element array holding the record's Operator
        /// reference, read straight from the record.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Record rec)
        {
          return new object[] {
                    ((OperatorRCPRecord)rec).Operator};
        }

        /// <summary>
        /// Finds the OperatorRCP row keyed by the given operator, using the single-column key data
        /// above.
        /// </summary>
        public OperatorRCP this[Soneta.Business.App.Operator _operator] { get { return base.Find(_operator); } }
      }
    }

    [Soneta.Types.Caption("Operatorzy widoczni w rejestracji czasu pracy przez kierowika")]
    public abstract partial class OperatorRCPRow : GuidedRow
    {
      /// <summary>
      /// Cached record for this row. It stays null until AssignRecord runs, and the property
      /// getters load it on demand.
      /// </summary>
      OperatorRCPRecord record;
      protected override void AssignRecord(Record rec) { record=(OperatorRCPRecord)rec; }

      protected OperatorRCPRow() : base(true)
      {
      }

      /// <summary>
      /// Reports no primary row.
      /// </summary>
      protected override Row PrimaryRow { get { return null; } }

      [Category("Ogólne")]
      [Soneta.Types.Caption("Operator widoczny na liscie pracowników w rejestracji czasu pracy kierownika")]
      [Required()]
      public Soneta.Business.App.Operator Operator
      {
        // Loads the record on first access when none is assigned yet. It then resolves the stored
        // reference through GetRowReference, passing the field by reference so the helper can
        // update it.
        get
        {
          if (record==null)
            base.GetRecord();
          return (Soneta.Business.App.Operator)GetRowReference(ref record.Operator);
        }
        // The order of steps matters. The before-edit hook runs first and may replace value.
        // GetEdit then prepares the record for editing, creating it when none is loaded. The null
        // check comes after the hook, so a handler that sets null still triggers RequiredException
        // and the record is not changed.
        set
        {
          OperatorRCPSchema.OperatorBeforeEdit?.Invoke((OperatorRCP)this, ref value);
          GetEdit(record==null, false);
          if (value==null)
            throw new RequiredException(this, "Operator");
          record.Operator = value;
          // Detached rows are skipped. For attached rows the operator key is resynced, so
          // WgOperator lookups find the row under its new operator.
          if (this.State != RowState.Detached)
            base.ResyncSet((IKeyInfo) keyInfoOperatorRCPOperator);
          // Runs only after the value is stored and the key resynced, so handlers see the final
          // state.
          OperatorRCPSchema.OperatorAfterEdit?.Invoke((OperatorRCP)this);
        }
      }

      /// <summary>
      /// Typed view of the owning table. The cast assumes the table is an OperatorsRCP.
      /// </summary>
      [Browsable(false)]
      public new OperatorsRCP Table { get { return (OperatorsRCP)base.Table; } }
      /// <summary>
      /// Module is reached through the owning table.
      /// </summary>
      [Browsable(false)]
      public TimeTrackingModule Module { get { return Table.Module; } }

      /// <summary>
      /// Always returns the module's static OperatorsRCPTableInfo.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo { get { return tt.Model.TimeTrackingModule.OperatorsRCPTableInfo; } }
      /// <summary>
      /// Computes the row's own rights with CalcObjectRight, then lets OnCalcObjectRight adjust
      /// them by reference. With no handlers, the computed rights are returned unchanged. Sealed,
      /// so derived rows can change the result only through the hook.
      /// </summary>
      public sealed override AccessRights GetObjectRight() { AccessRights ar = CalcObjectRight(); OperatorRCPSchema.OnCalcObjectRight?.Invoke((OperatorRCP)this, ref ar); return ar; }
      /// <summary>
      /// Same two-step scheme for the rights inherited from parent rows: compute with
      /// CalcParentsObjectRight, then pass the result through OnCalcParentsObjectRight.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() { AccessRights ar = CalcParentsObjectRight(); OperatorRCPSchema.OnCalcParentsObjectRight?.Invoke((OperatorRCP)this, ref ar); return ar; }
      /// <summary>
      /// Starts from false and does not call the base calculation. The row is read-only only when
      /// an OnCalcReadOnly handler sets the flag to true.
      /// </summary>
      protected override bool CalcReadOnly() { bool ro = false; OperatorRCPSchema.OnCalcReadOnly?.Invoke((OperatorRCP)this, ref ro); return ro; }


    }
    #endregion OperatorRCP
  } // TimeTrackingModule

  #endregion TimeTrackingModule
}
