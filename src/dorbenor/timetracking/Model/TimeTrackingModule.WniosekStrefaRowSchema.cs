/*
 * Holds the row and record types behind the WnioskiStrefy table. WniosekStrefaRecord keeps a Guid
 * and thirteen parent links as untyped IRow fields, and WniosekStrefaRow exposes typed link
 * properties over them. A read loads the record when needed and resolves the stored IRow through
 * GetRowReference. A write runs a before-edit hook that may swap the value, then an edit call and
 * an access check, the field write, a lock on the RejestracjeNadgodzin root, key resync and an
 * after-edit hook. WniosekStrefaSchema keeps static delegates that the row calls at these points
 * and in its lifecycle and rights methods, and ten of the links are folded into one parent right.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Ksiega;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace dorbenor.timetracking.Model
{
  #region TimeTrackingModule

  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    #region WniosekStrefaRow

    public abstract partial class WniosekStrefaRow : Soneta.Business.GuidedRow
    {
      /// <summary>
      /// Session check that a zone is set. IsValid reads StrefaPracy through the row each time it
      /// runs, so it sees the value at verification time, not the value when the verifier was
      /// created.
      /// </summary>
      class StrefaPracyRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        /// <summary>
        /// The name given to the base is StrefaPracy, the same member that WniosekStrefaRecord
        /// marks as Required.
        /// </summary>
        internal StrefaPracyRequiredVerifier(Soneta.Business.IRow row) : base(row, "StrefaPracy") { }
        
        protected override bool IsValid()
        {
          // Fails only while StrefaPracy still equals the default value of its type, so any
          // assigned zone passes.
          return ((WniosekStrefaRow)Row).StrefaPracy != default(Soneta.Kalend.StrefaPracy);
        }
      }

      #region WyjsciePrywatne Property

      /// <summary>
      /// Every link property in this class carries this same caption.
      /// </summary>
      [Caption("Wniosek pracowniczy")]
      public WyjsciePrywatne WyjsciePrywatne 
      {
        get 
        {
          
          // The record is loaded on first use. GetRowReference then turns the stored IRow into a
          // row object, and the cast fixes its type.
          if (record == null) GetRecord();
          return (WyjsciePrywatne)GetRowReference(ref record.WyjsciePrywatne);
        }
        set 
        {
          // Handlers get the value by ref, so any of them can replace the row before it is stored.
          // With several handlers chained, each one sees the value the previous one left.
          WniosekStrefaSchema.WyjsciePrywatneBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          // The first argument tells GetEdit whether the record still has to be fetched.
          GetEdit(record == null, false);
          // This runs before the field write, so it acts on the incoming row while the old link is
          // still in the record.
          CheckAccessDenied(value);
          
          record.WyjsciePrywatne = value;
          
          // Locks the guided root, which the override below takes from RejestracjeNadgodzin, after
          // every link change.
          LockGuidedRoot();
          // Keys are resynced only when State is not None. A row in state None just gets its
          // record field changed.
          if (State != Soneta.Business.RowState.None) 
          {
            // This link is in two keys, a plain one and a WgStrefa one, so both are resynced.
            ResyncSet(keyInfoWniosekStrefaWyjsciePrywatne);
            ResyncSet(keyInfoWniosekStrefaWgStrefaWyjsciePrywatne);
          }
          // Fires after the write and the resync, so handlers see the stored value.
          WniosekStrefaSchema.WyjsciePrywatneAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region OdpracowanieWyjsciaPrywatnego Property

      [Caption("Wniosek pracowniczy")]
      public OdpracowanieWyjsciaPrywatnego OdpracowanieWyjsciaPrywatnego 
      {
        get 
        {
          
          if (record == null) GetRecord();
          // Same read path as WyjsciePrywatne: the record is loaded if needed, then
          // GetRowReference resolves the reference.
          return (OdpracowanieWyjsciaPrywatnego)GetRowReference(ref record.OdpracowanieWyjsciaPrywatnego);
        }
        set 
        {
          WniosekStrefaSchema.OdpracowanieWyjsciaPrywatnegoBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          GetEdit(record == null, false);
          CheckAccessDenied(value);
          
          record.OdpracowanieWyjsciaPrywatnego = value;
          
          LockGuidedRoot();
          if (State != Soneta.Business.RowState.None) 
          {
            ResyncSet(keyInfoWniosekStrefaOdpracowanieWyjsciaPrywatnego);
            ResyncSet(keyInfoWniosekStrefaWgStrefaOdpracowanieWyjsciaPrywatnego);
          }
          WniosekStrefaSchema.OdpracowanieWyjsciaPrywatnegoAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region PracaZdalna Property

      [Caption("Wniosek pracowniczy")]
      public PracaZdalna PracaZdalna 
      {
        get 
        {
          
          if (record == null) GetRecord();
          return (PracaZdalna)GetRowReference(ref record.PracaZdalna);
        }
        set 
        {
          WniosekStrefaSchema.PracaZdalnaBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          GetEdit(record == null, false);
          CheckAccessDenied(value);
          
          record.PracaZdalna = value;
          
          LockGuidedRoot();
          if (State != Soneta.Business.RowState.None) 
          {
            ResyncSet(keyInfoWniosekStrefaPracaZdalna);
            ResyncSet(keyInfoWniosekStrefaWgStrefaPracaZdalna);
          }
          WniosekStrefaSchema.PracaZdalnaAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region WorkTimeIntern Property

      [Caption("Wniosek pracowniczy")]
      public WorkTimeIntern WorkTimeIntern 
      {
        get 
        {
          
          if (record == null) GetRecord();
          return (WorkTimeIntern)GetRowReference(ref record.WorkTimeIntern);
        }
        set 
        {
          // As with the other links, a handler may replace the WorkTimeIntern row that is about to
          // be stored.
          WniosekStrefaSchema.WorkTimeInternBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          GetEdit(record == null, false);
          CheckAccessDenied(value);
          
          record.WorkTimeIntern = value;
          
          LockGuidedRoot();
          if (State != Soneta.Business.RowState.None) 
          {
            // WorkTimeIntern has only one key to resync, while WyjsciePrywatne, PracaZdalna and
            // the others with a WgStrefa key get two.
            ResyncSet(keyInfoWniosekStrefaWorkTimeIntern);
          }
          WniosekStrefaSchema.WorkTimeInternAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region PrzeniesienieNadg Property

      [Caption("Wniosek pracowniczy")]
      public PrzeniesienieNadg PrzeniesienieNadg 
      {
        get 
        {
          
          if (record == null) GetRecord();
          return (PrzeniesienieNadg)GetRowReference(ref record.PrzeniesienieNadg);
        }
        set 
        {
          WniosekStrefaSchema.PrzeniesienieNadgBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          GetEdit(record == null, false);
          CheckAccessDenied(value);
          
          record.PrzeniesienieNadg = value;
          
          LockGuidedRoot();
          if (State != Soneta.Business.RowState.None) 
          {
            // Like WorkTimeIntern, PrzeniesienieNadg is in a single key.
            ResyncSet(keyInfoWniosekStrefaPrzeniesienieNadg);
          }
          WniosekStrefaSchema.PrzeniesienieNadgAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region PodrozeSluzbowe Property

      [Caption("Wniosek pracowniczy")]
      public PodrozeSluzbowe PodrozeSluzbowe 
      {
        get 
        {
          
          if (record == null) GetRecord();
          return (PodrozeSluzbowe)GetRowReference(ref record.PodrozeSluzbowe);
        }
        set 
        {
          WniosekStrefaSchema.PodrozeSluzboweBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          GetEdit(record == null, false);
          CheckAccessDenied(value);
          
          record.PodrozeSluzbowe = value;
          
          LockGuidedRoot();
          if (State != Soneta.Business.RowState.None) 
          {
            ResyncSet(keyInfoWniosekStrefaPodrozeSluzbowe);
            ResyncSet(keyInfoWniosekStrefaWgStrefaPodrozeSluzbowe);
          }
          WniosekStrefaSchema.PodrozeSluzboweAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region WolnePodrozSluzb Property

      [Caption("Wniosek pracowniczy")]
      public WolnePodrozSluzb WolnePodrozSluzb 
      {
        get 
        {
          
          if (record == null) GetRecord();
          return (WolnePodrozSluzb)GetRowReference(ref record.WolnePodrozSluzb);
        }
        set 
        {
          WniosekStrefaSchema.WolnePodrozSluzbBeforeEdit?.Invoke(((WniosekStrefa)this), ref value);
          GetEdit(record == null, false);
          CheckAccessDenied(value);
          
          record.WolnePodrozSluzb = value;
          
          LockGuidedRoot();
          if (State != Soneta.Business.RowState.None) 
          {
            ResyncSet(keyInfoWniosekStrefaWolnePodrozSluzb);
            // WolnePodrozSluzb, like PodrozeSluzbowe, is in both a plain key and a WgStrefa key.
            ResyncSet(keyInfoWniosekStrefaWgStrefaWolnePodrozSluzb);
          }
          WniosekStrefaSchema.WolnePodrozSluzbAfterEdit?.Invoke(((WniosekStrefa)this));
        }
      }

      #endregion
      
      #region Section

      /// <summary>
      /// Hides the base Table behind the typed WnioskiStrefy. The cast expects the row to belong to
      /// that table.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public new WnioskiStrefy Table { get { return (WnioskiStrefy)base.Table; } }
      
      /// <summary>
      /// Reaches the module through Table, so it needs the row to have a table.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public TimeTrackingModule Module { get { return Table.Module; } }
      
      // Access

      protected override Soneta.Business.App.TableInfo TableInfo { get { return WnioskiStrefyTableInfo; } }
      
      /// <summary>
      /// Sealed, so subclasses can change rights only through CalcObjectRight or the
      /// OnCalcObjectRight hook. The hook gets the computed right by ref and may replace it. With
      /// several handlers, each one sees the previous result.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights right = CalcObjectRight();
        WniosekStrefaSchema.OnCalcObjectRight?.Invoke(((WniosekStrefa)this), ref right);
        return right;
      }

      /// <summary>
      /// Same pattern for parent rights: CalcParentsObjectRight below gives the starting value,
      /// then OnCalcParentsObjectRight may change it.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() 
      {
        AccessRights right = CalcParentsObjectRight();
        WniosekStrefaSchema.OnCalcParentsObjectRight?.Invoke(((WniosekStrefa)this), ref right);
        return right;
      }


      /// <summary>
      /// Starts from false, so the row is read-only only when an OnCalcReadOnly handler sets the
      /// value to true.
      /// </summary>
      protected override bool CalcReadOnly()
      { 
        var value = false;
        WniosekStrefaSchema.OnCalcReadOnly?.Invoke(((WniosekStrefa)this), ref value);
        return value;
      }

      /// <summary>
      /// Effective rights from the linked requests. Each of the ten links is checked in turn. A
      /// null link is skipped; a Denied link returns Denied at once, and later links are not read. A
      /// ReadOnly link lowers the result to ReadOnly but checking goes on, because a later link can
      /// still deny. Any other right leaves the result as it is, so Granted comes back only when
      /// no link that is set is ReadOnly or Denied. For example, with all links set, a
      /// ReadOnly WyjsciePrywatne and a Granted WolnePodrozSluzb give ReadOnly. The same ten links
      /// with PracaZdalna left null still give ReadOnly.
      /// </summary>
      protected override AccessRights CalcParentsObjectRight()
      {
        // StrefaPracy, DzienPracy and Pracownik are not among the checked links, so their rights
        // never affect this result.
        Row row;
        // The result starts at Granted and can only drop to ReadOnly inside the loop of checks,
        // because Denied leaves through return.
        AccessRights right = AccessRights.Granted;
        row = RejestracjeNadgodzin;
        // A link that is not set counts as "no restriction". A record that has only some of the
        // links filled is judged by the links that are set.
        AccessRights parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        // Each block below repeats the same switch for the next link. Bringing another link into
        // this rule means adding one more block like it.
        row = OdbiorNadgodzin;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = OdbiorNadgodzinKierownik;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = WyjsciePrywatne;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = OdpracowanieWyjsciaPrywatnego;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = PracaZdalna;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = WorkTimeIntern;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = PrzeniesienieNadg;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = PodrozeSluzbowe;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        row = WolnePodrozSluzb;
        parentRight = row == null ? AccessRights.Granted : row.GetObjectRight();
        switch (parentRight)
        {
          case AccessRights.ReadOnly: right = AccessRights.ReadOnly; break;
          case AccessRights.Denied: return AccessRights.Denied;
          default: break;
        }
        // Reached only when no link was Denied.
        return right;
      }

      #endregion

      #region DelegateCallers
      
      /// <summary>
      /// The base call runs first, then the verifier is registered, then the hook fires. The
      /// StrefaPracy check is added only for new rows; OnLoaded registers no verifier.
      /// </summary>
      protected override void OnAdded() 
      {
        base.OnAdded();
        // The verifier holds this row and checks StrefaPracy when the session runs its verifiers,
        // not here, so a row can be added before its zone is set.
        Session.Verifiers.Add(new StrefaPracyRequiredVerifier(this));
        WniosekStrefaSchema.OnAdded?.Invoke(((WniosekStrefa)this));
      }
      
      /// <summary>
      /// Calls the base first and then the OnLoaded hook. The other lifecycle overrides below
      /// follow the same order.
      /// </summary>
      protected override void OnLoaded() 
      {
        base.OnLoaded();
        WniosekStrefaSchema.OnLoaded?.Invoke(((WniosekStrefa)this));
      }
      
      protected override void OnEditing() 
      {
        base.OnEditing();
        WniosekStrefaSchema.OnEditing?.Invoke(((WniosekStrefa)this));
      }
      
      /// <summary>
      /// Calls the OnDeleting hook after the base call. OnDeleted below does the same with its own
      /// hook.
      /// </summary>
      protected override void OnDeleting() 
      {
        base.OnDeleting();
        WniosekStrefaSchema.OnDeleting?.Invoke(((WniosekStrefa)this));
      }
      
      protected override void OnDeleted() 
      {
        base.OnDeleted();
        WniosekStrefaSchema.OnDeleted?.Invoke(((WniosekStrefa)this));
      }
      
      /// <summary>
      /// Calls the OnRepacked hook after the base call.
      /// </summary>
      protected override void OnRepacked() 
      {
        base.OnRepacked();
        WniosekStrefaSchema.OnRepacked?.Invoke(((WniosekStrefa)this));
      }
      
      /// <summary>
      /// Makes RejestracjeNadgodzin the guided root. Every link setter calls this after writing its
      /// field, and whatever that link holds, null included, is passed on as it is.
      /// </summary>
      protected override void LockGuidedRoot()
      {
        base.LockGuidedRoot(RejestracjeNadgodzin);
      }
      
      #endregion

    }

    #endregion

    /// <summary>
    /// Storage for one row: a Guid and thirteen parent links, all kept as untyped IRow and cast to
    /// their real types by the row properties.
    /// </summary>
    public sealed class WniosekStrefaRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Only the zone is marked Required. Every other link may be empty in storage, and
      /// CalcParentsObjectRight skips any of the ten checked links that is null.
      /// </summary>
      [Required]
      [ParentTable("StrefaPracy")]
      public Soneta.Business.IRow StrefaPracy;
      /// <summary>
      /// ParentTable names the parent table of each link. Load reads the same links by table name
      /// or by TableInfo.
      /// </summary>
      [ParentTable("DzienPracy")]
      public Soneta.Business.IRow DzienPracy;
      [ParentTable("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      [ParentTable("RejestracjaNadgodzin")]
      public Soneta.Business.IRow RejestracjeNadgodzin;
      [ParentTable("OdbiorNadgodzin")]
      public Soneta.Business.IRow OdbiorNadgodzin;
      [ParentTable("OdbiorNadgodzinKierownik")]
      public Soneta.Business.IRow OdbiorNadgodzinKierownik;
      [ParentTable("WyjsciePrywatne")]
      public Soneta.Business.IRow WyjsciePrywatne;
      [ParentTable("OdpracowanieWyjsciaPrywatnego")]
      public Soneta.Business.IRow OdpracowanieWyjsciaPrywatnego;
      [ParentTable("PracaZdalna")]
      public Soneta.Business.IRow PracaZdalna;
      [ParentTable("WorkTimeIntern")]
      public Soneta.Business.IRow WorkTimeIntern;
      [ParentTable("PrzeniesienieNadg")]
      public Soneta.Business.IRow PrzeniesienieNadg;
      [ParentTable("PodrozeSluzbowe")]
      public Soneta.Business.IRow PodrozeSluzbowe;
      [ParentTable("WolnePodrozSluzb")]
      public Soneta.Business.IRow WolnePodrozSluzb;
      
      /// <summary>
      /// MemberwiseClone copies the fields, so the clone shares the same IRow references as the
      /// original. The cast only fixes the static type.
      /// </summary>
      public override Soneta.Business.Record Clone()
      {
        return (WniosekStrefaRecord)MemberwiseClone();
      }

      /// <summary>
      /// Reads the Guid first and then the links in field order. The first three links use table
      /// names; the rest use TableInfo objects from TimeTrackingModule.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        Guid = creator.Read_guid();
        StrefaPracy = creator.Read_Row("StrefyPracy");
        DzienPracy = creator.Read_Row("DniPracy");
        Pracownik = creator.Read_Row("Pracownicy");
        RejestracjeNadgodzin = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.RejNadgodzinTableInfo);
        OdbiorNadgodzin = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.OdbNadgodzinTableInfo);
        OdbiorNadgodzinKierownik = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.OdbNadgodzinKierTableInfo);
        WyjsciePrywatne = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.WyjPrywatneTableInfo);
        OdpracowanieWyjsciaPrywatnego = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.OdpWejPrywatneTableInfo);
        PracaZdalna = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.PraZdalnaTableInfo);
        WorkTimeIntern = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternsTableInfo);
        PrzeniesienieNadg = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesNadgTableInfo);
        PodrozeSluzbowe = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.PodrSluzboweTableInfo);
        WolnePodrozSluzb = creator.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.WolnePodrSluzbTableInfo);
      }
    }

    #region Delegates Classes

    public static partial class WniosekStrefaSchema 
    {
      #region StrefaPracyBeforeEdit RowService

      /// <summary>
      /// Static, so one handler chain serves every WniosekStrefaRow in the process. The second type
      /// argument is the by-ref value a handler may replace.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, Soneta.Kalend.StrefaPracy> StrefaPracyBeforeEdit;

      /// <summary>
      /// Adds with +=, so handlers chain in the order they were added. This class offers no way to
      /// remove one.
      /// </summary>
      public static void AddStrefaPracyBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, Soneta.Kalend.StrefaPracy> value) 
      {
         StrefaPracyBeforeEdit += value; 
      }

      #endregion

      #region StrefaPracyAfterEdit RowService

      /// <summary>
      /// After-edit hooks receive only the row, because the new value is already in the record.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> StrefaPracyAfterEdit;

      public static void AddStrefaPracyAfterEdit(Soneta.Business.RowDelegate<WniosekStrefaRow> value) 
      {
         StrefaPracyAfterEdit += value; 
      }

      #endregion

      #region DzienPracyBeforeEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, Soneta.Kalend.DzienPracy> DzienPracyBeforeEdit;

      public static void AddDzienPracyBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, Soneta.Kalend.DzienPracy> value) 
      {
         DzienPracyBeforeEdit += value; 
      }

      #endregion

      #region DzienPracyAfterEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> DzienPracyAfterEdit;

      public static void AddDzienPracyAfterEdit(Soneta.Business.RowDelegate<WniosekStrefaRow> value) 
      {
         DzienPracyAfterEdit += value; 
      }

      #endregion

      #region PracownikBeforeEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;

      public static void AddPracownikBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, Soneta.Kadry.Pracownik> value) 
      {
         PracownikBeforeEdit += value; 
      }

      #endregion

      #region PracownikAfterEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> PracownikAfterEdit;

      public static void AddPracownikAfterEdit(Soneta.Business.RowDelegate<WniosekStrefaRow> value) 
      {
         PracownikAfterEdit += value; 
      }

      #endregion

      #region RejestracjeNadgodzinBeforeEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, RejestracjaNadgodzin> RejestracjeNadgodzinBeforeEdit;

      public static void AddRejestracjeNadgodzinBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, RejestracjaNadgodzin> value) 
      {
         RejestracjeNadgodzinBeforeEdit += value; 
      }

      #endregion

      #region RejestracjeNadgodzinAfterEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> RejestracjeNadgodzinAfterEdit;

      public static void AddRejestracjeNadgodzinAfterEdit(Soneta.Business.RowDelegate<WniosekStrefaRow> value) 
      {
         RejestracjeNadgodzinAfterEdit += value; 
      }

      #endregion

      #region OdbiorNadgodzinBeforeEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, OdbiorNadgodzin> OdbiorNadgodzinBeforeEdit;

      public static void AddOdbiorNadgodzinBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, OdbiorNadgodzin> value) 
      {
         OdbiorNadgodzinBeforeEdit += value; 
      }

      #endregion

      #region OdbiorNadgodzinAfterEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OdbiorNadgodzinAfterEdit;

      public static void AddOdbiorNadgodzinAfterEdit(Soneta.Business.RowDelegate<WniosekStrefaRow> value) 
      {
         OdbiorNadgodzinAfterEdit += value; 
      }

      #endregion

      #region OdbiorNadgodzinKierownikBeforeEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, OdbiorNadgodzinKierownik> OdbiorNadgodzinKierownikBeforeEdit;

      public static void AddOdbiorNadgodzinKierownikBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, OdbiorNadgodzinKierownik> value) 
      {
         OdbiorNadgodzinKierownikBeforeEdit += value; 
      }

      #endregion

      #region OdbiorNadgodzinKierownikAfterEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OdbiorNadgodzinKierownikAfterEdit;

      public static void AddOdbiorNadgodzinKierownikAfterEdit(Soneta.Business.RowDelegate<WniosekStrefaRow> value) 
      {
         OdbiorNadgodzinKierownikAfterEdit += value; 
      }

      #endregion

      #region WyjsciePrywatneBeforeEdit RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, WyjsciePrywatne> WyjsciePrywatneBeforeEdit;

      public static void AddWyjsciePrywatneBeforeEdit(Soneta.Business.RowDelegate<WniosekStrefaRow, WyjsciePrywatne> value) 
      {
         WyjsciePrywatneBeforeEdit += value; 
      }

      #endregion

      /// <summary>
      /// Being internal, these fields can be attached to directly only from code in the same
      /// assembly. The matching row setters invoke them.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> WyjsciePrywatneAfterEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, OdpracowanieWyjsciaPrywatnego> OdpracowanieWyjsciaPrywatnegoBeforeEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OdpracowanieWyjsciaPrywatnegoAfterEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, PracaZdalna> PracaZdalnaBeforeEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> PracaZdalnaAfterEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, WorkTimeIntern> WorkTimeInternBeforeEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> WorkTimeInternAfterEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, PrzeniesienieNadg> PrzeniesienieNadgBeforeEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> PrzeniesienieNadgAfterEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, PodrozeSluzbowe> PodrozeSluzboweBeforeEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> PodrozeSluzboweAfterEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow, WolnePodrozSluzb> WolnePodrozSluzbBeforeEdit;

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> WolnePodrozSluzbAfterEdit;

      #region OnLoaded RowService

      /// <summary>
      /// Lifecycle hooks. Each is called by the matching row override, after the base call.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OnLoaded;

      #endregion

      #region OnAdded RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OnAdded;

      #endregion

      #region OnEditing RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OnEditing;

      #endregion

      #region OnDeleting RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OnDeleting;

      #endregion

      #region OnDeleted RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OnDeleted;

      #endregion

      #region OnRepacked RowService

      internal static Soneta.Business.RowDelegate<WniosekStrefaRow> OnRepacked;

      #endregion

      #region OnCalcObjectRight RowService

      /// <summary>
      /// Called by GetObjectRight with the computed right passed by ref.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<WniosekStrefaRow> OnCalcObjectRight;

      #endregion

      #region OnCalcParentsObjectRight RowService

      /// <summary>
      /// Called by GetParentsObjectRight with the result of CalcParentsObjectRight passed by ref.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<WniosekStrefaRow> OnCalcParentsObjectRight;

      #endregion

      #region OnCalcReadOnly RowService

      /// <summary>
      /// Called by CalcReadOnly with a value that starts as false.
      /// </summary>
      internal static Soneta.Business.RowReadOnlyDelegate<WniosekStrefaRow> OnCalcReadOnly;

      #endregion

    }

    #endregion
  }

  #endregion

}
