using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Ksiega;
using Soneta.Tools;
using Soneta.CRM;
using Soneta.Core;


namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Module
  {
  #region Modules LimitDef
  
  #endregion

  #region LimitKafelSchema
  
  public static class LimitKafelSchema {
    internal static RowDelegate<LimitKafelRow,DefinicjaLimitu> DefLimituNieobBeforeEdit;
    public static void AddDefLimituNieobBeforeEdit(RowDelegate<LimitKafelRow,DefinicjaLimitu> value) {
      DefLimituNieobBeforeEdit += value;
    }

    internal static RowDelegate<LimitKafelRow> DefLimituNieobAfterEdit;
    public static void AddDefLimituNieobAfterEdit(RowDelegate<LimitKafelRow> value) {
      DefLimituNieobAfterEdit += value;
    }

    internal static RowDelegate<LimitKafelRow> OnLoaded;
    public static void AddOnLoaded(RowDelegate<LimitKafelRow> value) {
      OnLoaded += value;
    }

    internal static RowDelegate<LimitKafelRow> OnAdded;
    public static void AddOnAdded(RowDelegate<LimitKafelRow> value) {
      OnAdded += value;
    }

    internal static RowDelegate<LimitKafelRow> OnEditing;
    public static void AddOnEditing(RowDelegate<LimitKafelRow> value) {
      OnEditing += value;
    }

    internal static RowDelegate<LimitKafelRow> OnDeleting;
    public static void AddOnDeleting(RowDelegate<LimitKafelRow> value) {
      OnDeleting += value;
    }

    internal static RowDelegate<LimitKafelRow> OnDeleted;
    public static void AddOnDeleted(RowDelegate<LimitKafelRow> value) {
      OnDeleted += value;
    }

    internal static RowDelegate<LimitKafelRow> OnRepacked;
    public static void AddOnRepacked(RowDelegate<LimitKafelRow> value) {
      OnRepacked += value;
    }

    internal static RowAccessRightsDelegate<LimitKafelRow> OnCalcObjectRight;
    public static void AddOnCalcObjectRight(RowAccessRightsDelegate<LimitKafelRow> value) {
      OnCalcObjectRight += value;
    }

    internal static RowAccessRightsDelegate<LimitKafelRow> OnCalcParentsObjectRight;
    public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<LimitKafelRow> value) {
      OnCalcParentsObjectRight += value;
    }

    internal static RowReadOnlyDelegate<LimitKafelRow> OnCalcReadOnly;
    public static void AddOnCalcReadOnly(RowReadOnlyDelegate<LimitKafelRow> value) {
      OnCalcReadOnly += value;
    }
  }

  #endregion


  #region LimitKafelTable
  
  public abstract class LimitKafelTable : GuidedTable {
    protected LimitKafelTable() {}
    public DefLimituNieobRelation WgDefLimituNieob { get { return (DefLimituNieobRelation)Session.Keys[keyInfoLimitKafelDefLimituNieob]; } }

    public TimeTrackingModule Module {
      get { return (TimeTrackingModule)base.Module; }
    }


    public IQueryable<LimitKafel> AsQuery() { return AsQuery<LimitKafel>(); }
    public new LimitKafel this[int id] { get { return (LimitKafel)base[id]; } }
    public new LimitKafel[] this[int[] ids] { get { return (LimitKafel[])base[ids]; } }
    public new LimitKafel this[Guid guid] { get { return (LimitKafel)base[guid]; } }

    protected override Row CreateRow(RowCreator creator) {
      return new LimitKafel();
    }
    #region Custom Creator
    
    #endregion
    [Soneta.Langs.TranslateIgnore]
    protected sealed override void PrepareNames(StringBuilder names, string divider) {
      names.Append(divider);names.Append("Guid");
      names.Append(divider);names.Append("DefLimituNieob");
    }

    public class DefLimituNieobRelation : Key<LimitKafel> {
      internal DefLimituNieobRelation(Soneta.Business.Table table) : base(table) {}
      protected override object[] GetData(Row row, Record rec) {
        LimitKafelRecord r = (LimitKafelRecord)rec;
        return new object[] { r.DefLimituNieob };
      }
      public LimitKafel this[Soneta.Kalend.DefinicjaLimitu deflimitunieob] { get { return Find(deflimitunieob);} }
    }

    #region Custom Logics
    
    #endregion
  }

  #endregion


  #region LimitKafelRow
  
  [Caption("Definicje limitów")]
  public abstract class LimitKafelRow : GuidedRow {
    [Browsable(false)]
    public new LimityKafla Table { get { return (LimityKafla)base.Table; } }
    [Browsable(false)]
    public new TimeTrackingModule Module { get { return this.Table.Module; } }
    protected override Soneta.Business.App.TableInfo TableInfo { get { return LimityKaflaTableInfo; } }
    #region Custom Fields, Properties
    
    #endregion

    new LimitKafelRecord record;
    protected override void AssignRecord(Record rec) {
      record = (LimitKafelRecord)rec;
    }

    protected LimitKafelRow() : base(true) { }
    #region Custom Creator
    
    #endregion


    protected override Row PrimaryRow { get { return null; } }

    [Category("Ogólne")]
    [Caption("Definicja limitu nieobecności do kafla")]
    [Required]
    public Soneta.Kalend.DefinicjaLimitu DefLimituNieob {
      get {
        if(record == null) this.GetRecord();
        return (Soneta.Kalend.DefinicjaLimitu)GetRowReference(ref record.DefLimituNieob);
      }
      set {
        TimeTrackingModule.LimitKafelSchema.DefLimituNieobBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false); 
        if(value == null) throw new Soneta.Business.RequiredException(this, "DefLimituNieob");
        record.DefLimituNieob = value;
        if(State != Soneta.Business.RowState.Detached) ResyncSet(keyInfoLimitKafelDefLimituNieob);
        TimeTrackingModule.LimitKafelSchema.DefLimituNieobAfterEdit?.Invoke(this);
      }
    }

    #region LimitKafelClassSchema
    
    #endregion

    #region LimitKafelSchema
    
    #endregion
    #region LimitKafelOnSchema
    
    #endregion
    public sealed override AccessRights GetObjectRight() {
      AccessRights rights = CalcObjectRight();
      TimeTrackingModule.LimitKafelSchema.OnCalcObjectRight?.Invoke(this, ref rights);
      return rights;
    }
    protected sealed override AccessRights GetParentsObjectRight() {
      AccessRights rights = CalcParentsObjectRight();
      TimeTrackingModule.LimitKafelSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
      return rights;
    }
    protected override bool CalcReadOnly() {
      bool value = false;
      TimeTrackingModule.LimitKafelSchema.OnCalcReadOnly?.Invoke(this, ref value);
      return value;
    }
    
    protected override void OnAdded() {
      base.OnAdded();
      Session.Verifiers.Add(new DefLimituNieobRequiredVerifier(this));
      TimeTrackingModule.LimitKafelSchema.OnAdded?.Invoke(this);
    }

    protected  override void OnLoaded() {
      base.OnLoaded();
      TimeTrackingModule.LimitKafelSchema.OnLoaded?.Invoke(this);
    }

    protected override void OnEditing() {
      base.OnEditing();
      TimeTrackingModule.LimitKafelSchema.OnEditing?.Invoke(this);
    }
    
    protected override void OnDeleting() {
      base.OnDeleting();
      TimeTrackingModule.LimitKafelSchema.OnDeleting?.Invoke(this);
    }

    protected override void OnDeleted() {
      base.OnDeleted();
      TimeTrackingModule.LimitKafelSchema.OnDeleted?.Invoke(this);
    }

    protected override void OnRepacked() {
      base.OnRepacked();
      TimeTrackingModule.LimitKafelSchema.OnRepacked?.Invoke(this);
    }

    #region Verifiers
    #region DefLimituNieob required verifier
    private class DefLimituNieobRequiredVerifier : RequiredVerifier
    {
      internal DefLimituNieobRequiredVerifier(IRow row) : base(row, "DefLimituNieob") {}
      protected override bool IsValid() {
        return ((LimitKafelRow)Row).DefLimituNieob != null; }
    }
    #endregion
    #endregion

    #region Custom Logics
    
    #endregion
  }

  #endregion
  #region LimitKafelRecord

  public sealed class LimitKafelRecord : GuidedRecord {
    [Required] // In caption Definicja limitu nieobecności do kafla
    [Soneta.Business.ParentTable("DefinicjaLimitu")]
    public Soneta.Business.IRow DefLimituNieob;

    public override Record Clone() {
      return (LimitKafelRecord)base.MemberwiseClone();
    }

    public override void Load(RecordReader creator) {
      this.Guid = creator.Read_guid();
      this.DefLimituNieob = creator.Read_Row("DefinicjeLimitow");
    }

    #region Custom Logics
    
    #endregion
  }

  #endregion

  #region ZamianaStrefSchema
  
  #endregion

  #region ZamianaStrefTable
  
  public abstract partial class ZamianaStrefTable : GuidedTable {
    protected ZamianaStrefTable() {}
    public WgDataKey WgData { get { return (WgDataKey)Session.Keys[keyInfoZamianaStrefWgData]; } }

    public TimeTrackingModule Module {
      get { return (TimeTrackingModule)base.Module; }
    }


    public IQueryable<ZamianaStref> AsQuery() { return AsQuery<ZamianaStref>(); }
    public new ZamianaStref this[int id] { get { return (ZamianaStref)base[id]; } }
    public new ZamianaStref[] this[int[] ids] { get { return (ZamianaStref[])base[ids]; } }

    #region Custom Logics
    
    #endregion
  }

  #endregion

  #region ZamianaStrefRow
  
  #endregion

  #region ZamianaStrefPrototype
  
  #endregion

  #region ZamianaStrefRecord
  
  #endregion

  #region Modules Table

  #endregion

  #region Nadgodziny rozszerzenia
  
  #endregion
  #region TimeTrackingConfigSchema
  
  public static partial class TimeTrackingConfigSchema {
    public static void AddNadgodzinyRownowaznyDopelnienieBeforeEdit(RowDelegate<TimeTrackingConfigRow,bool> value) {
      NadgodzinyRownowaznyDopelnienieBeforeEdit += value;
    }

    public static void AddNadgodzinyRownowaznyDopelnienieAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      NadgodzinyRownowaznyDopelnienieAfterEdit += value;
    }

    public static void AddOdbiorCzasuWolnegoDoWyboruBeforeEdit(RowDelegate<TimeTrackingConfigRow,bool> value) {
      OdbiorCzasuWolnegoDoWyboruBeforeEdit += value;
    }

    public static void AddOdbiorCzasuWolnegoDoWyboruAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      OdbiorCzasuWolnegoDoWyboruAfterEdit += value;
    }

    public static void AddKomunikatLimitNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,bool> value) {
      KomunikatLimitNadgodzinBeforeEdit += value;
    }

    public static void AddKomunikatLimitNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      KomunikatLimitNadgodzinAfterEdit += value;
    }

    public static void AddWeryfikatorLimitDziennyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Enums.TypWeryfikatora> value) {
      WeryfikatorLimitDziennyNadgodzinBeforeEdit += value;
    }

    public static void AddWeryfikatorLimitDziennyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      WeryfikatorLimitDziennyNadgodzinAfterEdit += value;
    }

    public static void AddLimitDziennyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Soneta.Types.Time> value) {
      LimitDziennyNadgodzinBeforeEdit += value;
    }

    public static void AddLimitDziennyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      LimitDziennyNadgodzinAfterEdit += value;
    }

    public static void AddWeryfikatorLimitTygodniowyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Enums.TypWeryfikatora> value) {
      WeryfikatorLimitTygodniowyNadgodzinBeforeEdit += value;
    }

    public static void AddWeryfikatorLimitTygodniowyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      WeryfikatorLimitTygodniowyNadgodzinAfterEdit += value;
    }

    public static void AddLimitTygodniowyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Soneta.Types.Time> value) {
      LimitTygodniowyNadgodzinBeforeEdit += value;
    }

    public static void AddLimitTygodniowyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      LimitTygodniowyNadgodzinAfterEdit += value;
    }

    public static void AddWeryfikatorLimitMiesiecznyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Enums.TypWeryfikatora> value) {
      WeryfikatorLimitMiesiecznyNadgodzinBeforeEdit += value;
    }

    public static void AddWeryfikatorLimitMiesiecznyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      WeryfikatorLimitMiesiecznyNadgodzinAfterEdit += value;
    }

    public static void AddLimitMiesiecznyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Soneta.Types.Time> value) {
      LimitMiesiecznyNadgodzinBeforeEdit += value;
    }

    public static void AddLimitMiesiecznyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      LimitMiesiecznyNadgodzinAfterEdit += value;
    }

    public static void AddWeryfikatorLimitRocznyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Enums.TypWeryfikatora> value) {
      WeryfikatorLimitRocznyNadgodzinBeforeEdit += value;
    }

    public static void AddWeryfikatorLimitRocznyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      WeryfikatorLimitRocznyNadgodzinAfterEdit += value;
    }

    public static void AddLimitRocznyNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,Soneta.Types.Time> value) {
      LimitRocznyNadgodzinBeforeEdit += value;
    }

    public static void AddLimitRocznyNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      LimitRocznyNadgodzinAfterEdit += value;
    }

    public static void AddKomunikatSobotaSwietoNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,bool> value) {
      KomunikatSobotaSwietoNadgodzinBeforeEdit += value;
    }

    public static void AddKomunikatSobotaSwietoNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      KomunikatSobotaSwietoNadgodzinAfterEdit += value;
    }

    public static void AddWyjsciePrywatneBilansNadgodzinBeforeEdit(RowDelegate<TimeTrackingConfigRow,bool> value) {
      WyjsciePrywatneBilansNadgodzinBeforeEdit += value;
    }

    public static void AddWyjsciePrywatneBilansNadgodzinAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      WyjsciePrywatneBilansNadgodzinAfterEdit += value;
    }

    public static void AddDefNieobNielimitowanaNieobecnoscBeforeEdit(RowDelegate<TimeTrackingConfigRow,DefinicjaNieobecnosci> value) {
      DefNieobNielimitowanaNieobecnoscBeforeEdit += value;
    }

    public static void AddDefNieobNielimitowanaNieobecnoscAfterEdit(RowDelegate<TimeTrackingConfigRow> value) {
      DefNieobNielimitowanaNieobecnoscAfterEdit += value;
    }

    public static void AddOnLoaded(RowDelegate<TimeTrackingConfigRow> value) {
      OnLoaded += value;
    }

    public static void AddOnAdded(RowDelegate<TimeTrackingConfigRow> value) {
      OnAdded += value;
    }

    public static void AddOnEditing(RowDelegate<TimeTrackingConfigRow> value) {
      OnEditing += value;
    }

    public static void AddOnDeleting(RowDelegate<TimeTrackingConfigRow> value) {
      OnDeleting += value;
    }

    public static void AddOnDeleted(RowDelegate<TimeTrackingConfigRow> value) {
      OnDeleted += value;
    }

    public static void AddOnRepacked(RowDelegate<TimeTrackingConfigRow> value) {
      OnRepacked += value;
    }

    public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TimeTrackingConfigRow> value) {
      OnCalcObjectRight += value;
    }

    public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TimeTrackingConfigRow> value) {
      OnCalcParentsObjectRight += value;
    }

    public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TimeTrackingConfigRow> value) {
      OnCalcReadOnly += value;
    }
  }

  #endregion

  }
}
