using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Configuration;
using Soneta.Core;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Mail;
using Soneta.Tools;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Message = Soneta.Business.Message;
// Wygenerowany automatycznie - nie modyfikuj!!!
using Soneta.Business.Db;

namespace Soneta.Configuration
{
}
namespace dorbenor.timetracking.Model
{
  #region TimeTrackingModule
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    #region PublikacjaGrafikuRow
    public abstract partial class PublikacjaGrafikuRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
      #region Properties
      [Caption("Data dodania"), Category("Ogólne"), Description("Określa date dodania wniosku")]
      [Required]
      public Soneta.Types.Date Data
      {
        get
        {
          if (record == null) GetRecord();
          return record.Data;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.DataBeforeEdit?.Invoke((PublikacjaGrafiku)this, ref value);
          if (value == Date.MinValue) throw new RequiredException(this, "Data");
          GetEdit(record == null, false);
          record.Data = value;
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.DataAfterEdit?.Invoke((PublikacjaGrafiku)this);
        }
      }
      [Caption("Data akceptacji"), Category("Ogólne"), Description("Określa date akceptacji wniosku")]
      public Soneta.Types.Date DataAkceptacji
      {
        get
        {
          if (record == null) GetRecord();
          return record.DataAkceptacji;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.DataAkceptacjiBeforeEdit?.Invoke((PublikacjaGrafiku)this, ref value);
          GetEdit(record == null, false);
          record.DataAkceptacji = value;
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.DataAkceptacjiAfterEdit?.Invoke((PublikacjaGrafiku)this);
        }
      }
      [Caption("Definicja wniosku"), Category("Ogólne"), Description("Definicja wniosku")]
      public dorbenor.timetracking.Core.DefWniosku Definicja
      {
        get
        {
          if (record == null) GetRecord();
          return (dorbenor.timetracking.Core.DefWniosku)base.GetRowReference(ref record.Definicja);
        }
      }
      [Caption("Kierownik"), Category("Ogólne"), Description("Określa kierownika który akceptuje wniosek")]
      [Required]
      public virtual Soneta.Kadry.Pracownik Kierownik
      {
        get
        {
          if (record == null) GetRecord();
          return (Soneta.Kadry.Pracownik)base.GetRowReference(ref record.Kierownik);
        }
      }
      [Caption("Pracownicy")]
      public Soneta.Business.MemoText Pracownicy
      {
        get
        {
          if (record == null) GetRecord();
          if (record.Pracownicy == null) record.Pracownicy = CreateMemoText("Pracownicy");
          return record.Pracownicy;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.PracownicyBeforeEdit?.Invoke((PublikacjaGrafiku)this, ref value);
          GetEdit(record == null, false);
          record.Pracownicy = value;
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.PracownicyAfterEdit?.Invoke((PublikacjaGrafiku)this);
        }
      }
      [Caption("WFWorkflow"), Category("Ogólne"), Description("Określa proces workflow który obsługuje wniosek")]
      [Required]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow
      {
        get
        {
          if (record == null) GetRecord();
          return (Soneta.Workflow.WFWorkflow)base.GetRowReference(ref record.WFWorkflow);
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.WFWorkflowBeforeEdit?.Invoke((PublikacjaGrafiku)this, ref value);
          GetEdit(record == null, false);
          if (value == null) throw new RequiredException(this, "WFWorkflow");
          record.WFWorkflow = value;
          if (State != RowState.Detached)
          {
            ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPublikacjaGrafikuWFWorkflow);
            ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPublikacjaGrafikuWgKierownikWfWorkflow);
            ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPublikacjaGrafikuWgKierownikDefinicjaWfWorkflow);
          }
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.WFWorkflowAfterEdit?.Invoke((PublikacjaGrafiku)this);
        }
      }
      [Caption("Status"), Category("Ogólne"), Description("Określa aktualny status wniosku")]
      public dorbenor.timetracking.Enums.StatusWnioskuSimple StatusWniosku
      {
        get
        {
          if (record == null) GetRecord();
          return record.StatusWniosku;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.StatusWnioskuBeforeEdit?.Invoke((PublikacjaGrafiku)this, ref value);
          GetEdit(record == null, false);
          record.StatusWniosku = value;
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.StatusWnioskuAfterEdit?.Invoke((PublikacjaGrafiku)this);
        }
      }
      [Caption("Okres")]
      public Soneta.Types.FromTo Okres
      {
        get
        {
          if (record == null) GetRecord();
          return record.Okres;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OkresBeforeEdit?.Invoke((PublikacjaGrafiku)this, ref value);
          GetEdit(record == null, false);
          record.Okres = value;
          dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OkresAfterEdit?.Invoke((PublikacjaGrafiku)this);
        }
      }
      #endregion
      #region Metody
      [Soneta.Business.ChildTableAttribute("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Key)Table.Module.TimeTrackingCore.ZmianyIWnioski.WgWniosek).CreateSubTable(this);
        }
      }
      [Soneta.Business.ChildTableAttribute("PublikacjaPracownik", "dorbenor.timetracking.Model.PublikacjaPracownik", "PublikacjaGrafiku")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Model.PublikacjaPracownik> PublikacjaPrac
      {
        get
        {
          return (Soneta.Business.SubTable<dorbenor.timetracking.Model.PublikacjaPracownik>)((Key)Table.Module.PubPracownik.WgPublikacjaGrafiku).CreateSubTable(this);
        }
      }
      [Browsable(false)]
      public new dorbenor.timetracking.Model.PubGrafiku Table
      {
        get
        {
          return (dorbenor.timetracking.Model.PubGrafiku)base.Table;
        }
      }
      #endregion
      #region Browsable false
      [Browsable(false)]
      public new TimeTrackingModule Module
      {
        get
        {
          return Table.Module;
        }
      }
      #endregion
      #region Metody zdarzeń
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          return dorbenor.timetracking.Model.TimeTrackingModule.PubGrafikuTableInfo;
        }
      }

      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        Soneta.Business.AccessRights right = CalcObjectRight();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnCalcObjectRight?.Invoke((PublikacjaGrafiku)this, ref right);
        return right;
      }

      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        Soneta.Business.AccessRights right = CalcParentsObjectRight();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnCalcParentsObjectRight?.Invoke((PublikacjaGrafiku)this, ref right);
        return right;
      }

      protected override bool CalcReadOnly()
      {
        bool value = false;
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnCalcReadOnly?.Invoke((PublikacjaGrafiku)this, ref value);
        return value;
      }

      protected override void OnAdded()
      {
        base.OnAdded();
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnAdded?.Invoke((PublikacjaGrafiku)this);
      }

      protected override void OnLoaded()
      {
        base.OnLoaded();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnLoaded?.Invoke((PublikacjaGrafiku)this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnEditing?.Invoke((PublikacjaGrafiku)this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnDeleting?.Invoke((PublikacjaGrafiku)this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnDeleted?.Invoke((PublikacjaGrafiku)this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        dorbenor.timetracking.Model.TimeTrackingModule.PublikacjaGrafikuSchema.OnRepacked?.Invoke((PublikacjaGrafiku)this);
      }

      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(Numer);
      }
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data") { }
        protected override bool IsValid()
        {
          return ((TimeTrackingModule.PublikacjaGrafikuRow)Row).Data != Date.MinValue;
        }
      }

      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow") { }
        protected override bool IsValid()
        {
          return ((TimeTrackingModule.PublikacjaGrafikuRow)Row).WFWorkflow != null;
        }
      }
      #endregion
    }
    #endregion

    #region PublikacjaGrafikuRecord
    public sealed class PublikacjaGrafikuRecord : Soneta.Business.GuidedRecord
    {
      #region Pola 'kolumn'
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      [MaxLength(10)]
      public string Symbol = "";
      [Required]
      public Date Data;
      public Date DataAkceptacji;
      [ParentTable("DefWniosku")]
      public IRow Definicja;
      [Required, ParentTable("Pracownik")]
      public IRow Kierownik;
      public MemoText Pracownicy;
      [Required, ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      public dorbenor.timetracking.Enums.StatusWnioskuSimple StatusWniosku;
      public Soneta.Types.FromTo Okres;
      #endregion
      #region Clone
      public override Soneta.Business.Record Clone()
      {
        TimeTrackingModule.PublikacjaGrafikuRecord rec = (TimeTrackingModule.PublikacjaGrafikuRecord)MemberwiseClone();
        rec.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
        if (Pracownicy != null) rec.Pracownicy = Pracownicy.Clone();
        return rec;
      }
      #endregion
      #region Load
      public override void Load(Soneta.Business.RecordReader creator)
      {
        Guid = (System.Guid)creator.Read_guid();
        Numer.Load(creator);
        Symbol = (System.String)creator.Read_string();
        Data = (Soneta.Types.Date)creator.Read_date();
        DataAkceptacji = (Soneta.Types.Date)creator.Read_date();
        Definicja = (Soneta.Business.IRow)creator.Read_Row("DefWnioski");
        Kierownik = (Soneta.Business.IRow)creator.Read_Row("Pracownicy");
        WFWorkflow = (Soneta.Business.IRow)creator.Read_Row("WFWorkflows");
        StatusWniosku = (dorbenor.timetracking.Enums.StatusWnioskuSimple)creator.Read_int();
        Okres = (Soneta.Types.FromTo)creator.Read_FromTo();
      }
      #endregion
    }
    #endregion

    #region PublikacjaGrafikuKolumny

    public static class PublikacjaGrafikuSchema
    {
      #region Zdarzenia
      #region Zdarzenia dla np Symbol
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, string> SymbolBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> SymbolAfterEdit;
      public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, string> value)
      {
        SymbolBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
      }

      public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        SymbolAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(SymbolAfterEdit, value);
      }
      #endregion
      #region Zdarzenia dla np Data
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.Date> DataBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> DataAfterEdit;
      public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.Date> value)
      {
        DataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.Date>)Delegate.Combine(DataBeforeEdit, value);
      }

      public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        DataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(DataAfterEdit, value);
      }
      #endregion
      #region Zdarzenia dla np DataAkceptacji
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> DataAkceptacjiAfterEdit;
      public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.Date> value)
      {
        DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
      }

      public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
      }
      #endregion
      #region Zdarzenia dla np Pracownicy
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Business.MemoText> PracownicyBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> PracownicyAfterEdit;
      public static void AddPracownicyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Business.MemoText> value)
      {
        PracownicyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Business.MemoText>)Delegate.Combine(PracownicyBeforeEdit, value);
      }

      public static void AddPracownicyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        PracownicyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(PracownicyAfterEdit, value);
      }
      #endregion
      #region Zdarzenia dla np WFWorkflow
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> WFWorkflowAfterEdit;
      public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Workflow.WFWorkflow> value)
      {
        WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }

      public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
      }
      #endregion
      #region Zdarzenia dla np StatusWniosku
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, dorbenor.timetracking.Enums.StatusWnioskuSimple> StatusWnioskuBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> StatusWnioskuAfterEdit;
      public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, dorbenor.timetracking.Enums.StatusWnioskuSimple> value)
      {
        StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, dorbenor.timetracking.Enums.StatusWnioskuSimple>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
      }

      public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
      }
      #endregion
      #region Zdarzenia dla np Okres
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.FromTo> OkresBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OkresAfterEdit;
      public static void AddOkresBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.FromTo> value)
      {
        OkresBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow, Soneta.Types.FromTo>)Delegate.Combine(OkresBeforeEdit, value);
      }

      public static void AddOkresAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OkresAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OkresAfterEdit, value);
      }
      #endregion
      #region Zdarzenia wywoływane podczas pracy na tabeli/wierszu
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnLoaded;
      public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnLoaded, value);
      }

      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnAdded;
      public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnAdded, value);
      }

      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnEditing;
      public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnEditing, value);
      }

      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnDeleting;
      public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnDeleting, value);
      }

      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnDeleted;
      public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnDeleted, value);
      }

      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnRepacked;
      public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnRepacked, value);
      }
      #endregion
      #region Zdarzenia zabezpieczeń
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnCalcObjectRight;
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnCalcObjectRight, value);
      }

      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnCalcParentsObjectRight;
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }

      internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PublikacjaGrafikuRow> OnCalcReadOnly;
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PublikacjaGrafikuRow> value)
      {
        OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PublikacjaGrafikuRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
      #endregion
      #endregion
    }
    #endregion
    #region ZmodfikowanyGrafikTable
    public abstract partial class ZmodfikowanyGrafikTable : Soneta.Business.GuidedTable
    {
      protected ZmodfikowanyGrafikTable() : base() { }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.DefinicjaRelation WgDefinicja
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.DefinicjaRelation)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikDefinicja];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.KierownikRelation WgKierownik
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.KierownikRelation)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikKierownik];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WFWorkflowRelation WgWFWorkflow
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WFWorkflowRelation)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikWFWorkflow];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgNumerKey WgNumer
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgNumerKey)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikWgNumer];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgKierownikWfWorkflowKey WgKierownikWfWorkflow
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgKierownikWfWorkflowKey)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikWgKierownikWfWorkflow];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgKierownikkDefinicjaKey WgKierownikkDefinicja
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgKierownikkDefinicjaKey)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikWgKierownikkDefinicja];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgKierownikDefinicjaWfWorkflowKey WgKierownikDefinicjaWfWorkflow
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.WgKierownikDefinicjaWfWorkflowKey)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikWgKierownikDefinicjaWfWorkflow];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.NumerWgSymboluDokumentuKey)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikNumerWgSymboluDokumentu];
        }
      }
      public dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
      {
        get
        {
          return (dorbenor.timetracking.Model.TimeTrackingModule.ZmodfikowanyGrafikTable.NumerWgNumeruDokumentuKey)Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoZmodfikowanyGrafikNumerWgNumeruDokumentu];
        }
      }
      #region Browsable false

      public new TimeTrackingModule Module
      {
        get
        {
          return (TimeTrackingModule)base.Module;
        }
      }
      #endregion
    }
    #endregion
  }
  #endregion
}
