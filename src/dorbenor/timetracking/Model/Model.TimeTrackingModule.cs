/*
 * Defines a time-tracking request row and the record that stores its fields. It also holds a
 * static table of hooks that other code can attach to that row. Each property reads from a record
 * loaded on first access. A setter runs a BeforeEdit hook that may replace the value, puts the row
 * into editing, checks required values and writes the record field. If the row is attached to a
 * table, the setter then resyncs the keys that use that field, and last runs the AfterEdit hook.
 * StartHourRecord.Load fills the fields in a fixed order, and Clone deep-copies the parts that
 * would otherwise be shared. StartHourSchema keeps every hook as a static multicast delegate, so
 * handlers added through its Add methods apply to every row of this type.
 */
using System;
using System.ComponentModel;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business;
using Soneta.Core;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module 
  {
    public abstract partial class StartHourRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {

      /// <summary>
      /// The employee reference is only read here: the getter loads the record if needed, resolves
      /// the stored IRow through GetRowReference and casts it to Pracownik.
      /// </summary>
      [Soneta.Business.RequiredAttribute]
      [Caption("Pracownik")]
      [Description(@"Określa pracownika który obsługuje proces")]
      [Category("Ogólne")]
      public virtual Soneta.Kadry.Pracownik Pracownik
      {
        get
        {
          // Every getter in this class uses this guard: while @record is still null, GetRecord is
          // called first so the field read below has a record to read from.
          if (@record == null)
            base.GetRecord();
          // GetRowReference receives the field by ref, so it can work on the stored reference
          // itself rather than on a copy of it.
          return (Soneta.Kadry.Pracownik) base.GetRowReference(ref @record.Pracownik);
        }
      }

      [Soneta.Business.RequiredAttribute]
      [Caption("Kierownik")]
      [Description(@"Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
      [Category("Ogólne")]
      public virtual Soneta.Kadry.Pracownik Kierownik
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return (Soneta.Kadry.Pracownik) base.GetRowReference(ref @record.Kierownik);
        }
        // The setter's order matters: hook, then edit mode, then validation, then write, then key
        // resync, then the after-hook. Moving the null check before the hook would miss a hook
        // that clears the value.
        set
        {
          // The hook gets value by ref, so it can replace the new manager. Because the delegate
          // may be multicast, each handler sees the value as left by the one before it.
          StartHourSchema.KierownikBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          // The line after the null check dereferences @record, so this call must leave a record
          // in place. The first argument is true only while @record has not been loaded yet.
          base.GetEdit(@record == null, false);
          // This runs after the hook and after GetEdit. A hook that sets value to null therefore
          // triggers RequiredException, and the record field keeps its old manager.
          if (value == null)
            throw new Soneta.Business.RequiredException((Soneta.Business.IRow) this, "Kierownik");
          @record.Kierownik = value;
          // A detached row belongs to no table, so only attached rows refresh the key built on
          // Kierownik; skipping this would leave that key ordered by the old manager.
          if (this.State != Soneta.Business.RowState.Detached)
            base.ResyncSet(keyInfoStartHourKierownik);
          // Reached only when the assignment succeeded; a RequiredException above skips the
          // after-hook.
          StartHourSchema.KierownikAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Caption("Kierownik")]
      [Description(@"Określa kierownika który akceptuje anulowanie procesu")]
      [Category("Ogólne")]
      public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return (Soneta.Kadry.Pracownik) base.GetRowReference(ref @record.AnulowanieKierownik);
        }
        // Unlike Kierownik, this setter has no null check, so null is stored and clears the
        // cancellation approver.
        set
        {
          StartHourSchema.AnulowanieKierownikBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.AnulowanieKierownik = value;
          if (this.State != Soneta.Business.RowState.Detached)
            base.ResyncSet(keyInfoStartHourAnulowanieKierownik);
          StartHourSchema.AnulowanieKierownikAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      /// <summary>
      /// Required on both the record field and the property. The setter enforces it at write time,
      /// and a session verifier added in OnAdded checks it again.
      /// </summary>
      [Soneta.Business.RequiredAttribute]
      [Caption("WFWorkflow")]
      [Description(@"Określa proces workflow który obsługuje proces")]
      [Category("Ogólne")]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return (Soneta.Workflow.WFWorkflow) base.GetRowReference(ref @record.WFWorkflow);
        }
        set
        {
          StartHourSchema.WFWorkflowBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          if (value == null)
            throw new Soneta.Business.RequiredException((Soneta.Business.IRow) this, "WFWorkflow");
          @record.WFWorkflow = value;
          // WFWorkflow takes part in two keys, a plain one and one grouped by employee. Both must
          // be resynced, or lookups through the skipped key would still find the row under its old
          // workflow.
          if (this.State != Soneta.Business.RowState.Detached)
          {
            base.ResyncSet(keyInfoStartHourWFWorkflow);
            base.ResyncSet(keyInfoStartHourWgPracownikWfWorkflow);
          }
          StartHourSchema.WFWorkflowAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Soneta.Business.RequiredAttribute]
      [Description(@"Rok i miesiąc na który wygenerowany został proces")]
      [Category("Ogólne")]
      public Soneta.Types.YearMonth Okres
      {
        // The year-month period is only read through this property.
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.Okres;
        }
      }

      [Description(@"Rok i miesiąc na który wygenerowany został proces")]
      [Category("Ogólne")]
      public Soneta.Types.FromTo OkresStartHour
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.OkresStartHour;
        }
        // No ResyncSet follows this write, so none of the keys resynced elsewhere in this class
        // depend on OkresStartHour.
        set
        {
          StartHourSchema.OkresStartHourBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.OkresStartHour = value;
          StartHourSchema.OkresStartHourAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Caption("MRok i miesiąc na który wygenerowany został proces")]
      [Category("Ogólne")]
      [Soneta.Business.RequiredAttribute]
      [Browsable(false)]
      public Soneta.Types.Date OkresDzien
      {
        // The day of the period is readable publicly but hidden from browsing; writes go through
        // the protected baseOkresDzien.
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.OkresDzien;
        }
      }

      /// <summary>
      /// Write-only and protected, so only derived classes can set the day.
      /// </summary>
      protected Soneta.Types.Date baseOkresDzien
      {
        set
        {
          StartHourSchema.OkresDzienBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          // Here the required check comes before GetEdit, unlike in the Kierownik and WFWorkflow
          // setters. A Date.MinValue left by the hook therefore throws before the row enters
          // editing.
          if (value == Soneta.Types.Date.MinValue)
            throw new Soneta.Business.RequiredException((Soneta.Business.IRow) this, "OkresDzien");
          base.GetEdit(@record == null, false);
          @record.OkresDzien = value;
          // The day feeds the key that groups rows by employee and period; attached rows must
          // resync it, or that key would keep the old day.
          if (this.State != Soneta.Business.RowState.Detached)
            base.ResyncSet(keyInfoStartHourWgPracownikOkres);
          StartHourSchema.OkresDzienAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Caption("WFWorkflow")]
      [Description(@"Określa proces workflow który obsługuje proces")]
      [Category("Ogólne")]
      public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return (Soneta.Workflow.WFWorkflow) base.GetRowReference(ref @record.AnulowanieWFWorkflow);
        }
        // Optional like AnulowanieKierownik: null is accepted, and only the key for the
        // cancellation workflow is resynced.
        set
        {
          StartHourSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.AnulowanieWFWorkflow = value;
          if (this.State != Soneta.Business.RowState.Detached)
            base.ResyncSet(keyInfoStartHourAnulowanieWFWorkflow);
          StartHourSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Caption("Status")]
      [Description(@"Określa aktualny status procesu")]
      [Category("Ogólne")]
      public global::dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.StatusWniosku;
        }
        // The status is written without any key resync. StartHourRecord.Load restores it by
        // casting a stored int, so a number outside the enum's named values still loads as-is.
        set
        {
          StartHourSchema.StatusWnioskuBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.StatusWniosku = value;
          StartHourSchema.StatusWnioskuAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Caption("Komentarz")]
      public Soneta.Business.MemoText Komentarz
      {
        // Getters normally only read, but this one also writes. When the memo is missing it
        // creates one named "Komentarz" and stores it in the record, so callers never get null
        // back.
        get
        {
          if (@record == null)
            base.GetRecord();
          if (@record.Komentarz == null)
            @record.Komentarz = base.CreateMemoText("Komentarz");
          return @record.Komentarz;
        }
        // Assigning null is allowed here; the next get then creates a fresh empty memo.
        set
        {
          StartHourSchema.KomentarzBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.Komentarz = value;
          StartHourSchema.KomentarzAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      [Caption("Komentarz")]
      public Soneta.Business.MemoText HistoriaKomentarzy
      {
        // Uses the same create-on-read pattern as Komentarz, with its own field name
        // "HistoriaKomentarzy".
        get
        {
          if (@record == null)
            base.GetRecord();
          if (@record.HistoriaKomentarzy == null)
            @record.HistoriaKomentarzy = base.CreateMemoText("HistoriaKomentarzy");
          return @record.HistoriaKomentarzy;
        }
        set
        {
          StartHourSchema.HistoriaKomentarzyBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.HistoriaKomentarzy = value;
          StartHourSchema.HistoriaKomentarzyAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      /// <summary>
      /// A plain from-to range with hooks and no key resync.
      /// </summary>
      public Soneta.Types.FromTo OkresRoliczeniowy
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.OkresRoliczeniowy;
        }
        set
        {
          StartHourSchema.OkresRoliczeniowyBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.OkresRoliczeniowy = value;
          StartHourSchema.OkresRoliczeniowyAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      /// <summary>
      /// A flag recording whether an extra approval step took place for the request.
      /// </summary>
      [Caption("Czy była dodatkowa akceptacja")]
      public bool BylaDodatkowaAkceptacja
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.BylaDodatkowaAkceptacja;
        }
        set
        {
          StartHourSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.BylaDodatkowaAkceptacja = value;
          StartHourSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      /// <summary>
      /// The same kind of flag, for the cancellation path.
      /// </summary>
      [Caption("Czy była dodatkowa akceptacja anulowania")]
      public bool BylaDodatkowaAkceptacjaAnulowanie
      {
        get
        {
          if (@record == null)
            base.GetRecord();
          return @record.BylaDodatkowaAkceptacjaAnulowanie;
        }
        set
        {
          StartHourSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke((StartHourRow)(StartHour)this, ref value);
          base.GetEdit(@record == null, false);
          @record.BylaDodatkowaAkceptacjaAnulowanie = value;
          StartHourSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke((StartHourRow)(StartHour)this);
        }
      }

      /// <summary>
      /// Returns the rows of ZmianyIWnioski from the TimeTrackingCore module that point to this
      /// row, read through that table's WgWniosek key. Each call builds a new SubTable.
      /// </summary>
      [Soneta.Business.ChildTableAttribute("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
      public Soneta.Business.SubTable<global::dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          return (Soneta.Business.SubTable<global::dorbenor.timetracking.Core.ZmianyIWniosek>)((Soneta.Business.Key)((global::dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable) Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable((Soneta.Business.Row) this);
        }
      }

      /// <summary>
      /// Returns this module's ZmianyWnioski rows belonging to this row, read through the
      /// WgStartHour key.
      /// </summary>
      [Soneta.Business.ChildTableAttribute("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "StartHour")]
      public Soneta.Business.SubTable<global::dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
      {
        get
        {
          return (Soneta.Business.SubTable<global::dorbenor.timetracking.Model.ZmianyWniosek>)((Soneta.Business.Key) Table.Module.ZmianyWnioski.WgStartHour).CreateSubTable((Soneta.Business.Row) this);
        }
      }

      /// <summary>
      /// Returns this module's DaysStartHour rows belonging to this row, also through a WgStartHour
      /// key.
      /// </summary>
      [Soneta.Business.ChildTableAttribute("DayStartHour", "dorbenor.timetracking.Model.DayStartHour", "StartHour")]
      public Soneta.Business.SubTable<global::dorbenor.timetracking.Model.DayStartHour> DayStartHour
      {
        get
        {
          return (Soneta.Business.SubTable<global::dorbenor.timetracking.Model.DayStartHour>)((Soneta.Business.Key) Table.Module.DaysStartHour.WgStartHour).CreateSubTable((Soneta.Business.Row) this);
        }
      }

      /// <summary>
      /// The base table cast to StartHours; Module below is reached through it.
      /// </summary>
      [Browsable(false)]
      public StartHours Table
      {
        get
        {
          return (StartHours) base.Table;
        }
      }

      [Browsable(false)]
      public TimeTrackingModule Module
      {
        get
        {
          return this.Table.Module;
        }
      }

      /// <summary>
      /// Points the framework at the shared static table description for StartHours.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          return dorbenor.timetracking.Model.TimeTrackingModule.StartHoursTableInfo;
        }
      }

      /// <summary>
      /// Sealed, so derived classes change rights only through the OnCalcObjectRight hook.
      /// CalcObjectRight gives the starting value, and each handler can lower or raise it through
      /// ref. A later handler sees what an earlier one set.
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        Soneta.Business.AccessRights rights = this.CalcObjectRight();
        TimeTrackingModule.StartHourSchema.OnCalcObjectRight?.Invoke((StartHourRow)(StartHour)this, ref rights);
        return rights;
      }

      /// <summary>
      /// Same pattern for the rights inherited from parent rows, adjusted by
      /// OnCalcParentsObjectRight.
      /// </summary>
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        Soneta.Business.AccessRights rights = this.CalcParentsObjectRight();
        TimeTrackingModule.StartHourSchema.OnCalcParentsObjectRight?.Invoke((StartHourRow)(StartHour)this, ref rights);
        return rights;
      }

      /// <summary>
      /// Starts from false and does not consult the base class, so the row becomes read-only only
      /// when an OnCalcReadOnly handler sets the flag to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool readOnly = false;
        TimeTrackingModule.StartHourSchema.OnCalcReadOnly?.Invoke((StartHourRow)(StartHour)this, ref readOnly);
        return readOnly;
      }

      /// <summary>
      /// Runs when the row is added, not when it is loaded. The four verifiers are registered with
      /// the session at this point, so they check Data, Kierownik, WFWorkflow and OkresDzien on new
      /// rows.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        ((Soneta.Business.Session) this.Session).Verifiers.Add((Soneta.Business.Verifier) new TimeTrackingModule.StartHourRow.DataRequiredVerifier((Soneta.Business.IRow) this));
        ((Soneta.Business.Session) this.Session).Verifiers.Add((Soneta.Business.Verifier) new TimeTrackingModule.StartHourRow.KierownikRequiredVerifier((Soneta.Business.IRow) this));
        ((Soneta.Business.Session) this.Session).Verifiers.Add((Soneta.Business.Verifier) new TimeTrackingModule.StartHourRow.WFWorkflowRequiredVerifier((Soneta.Business.IRow) this));
        ((Soneta.Business.Session) this.Session).Verifiers.Add((Soneta.Business.Verifier) new TimeTrackingModule.StartHourRow.OkresDzienRequiredVerifier((Soneta.Business.IRow) this));
        // Runs after the verifiers are registered, so a handler that sets fields here works on a
        // row that is already being checked.
        TimeTrackingModule.StartHourSchema.OnAdded?.Invoke((StartHourRow) (StartHour) this);
      }

      /// <summary>
      /// Each lifecycle override below calls the base method first and then the matching schema
      /// hook, so handlers see the framework's state after it has done its part.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        TimeTrackingModule.StartHourSchema.OnLoaded?.Invoke((StartHourRow) (StartHour) this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        TimeTrackingModule.StartHourSchema.OnEditing?.Invoke((StartHourRow) (StartHour) this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        TimeTrackingModule.StartHourSchema.OnDeleting?.Invoke((StartHourRow) (StartHour) this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        TimeTrackingModule.StartHourSchema.OnDeleted?.Invoke((StartHourRow) (StartHour) this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        TimeTrackingModule.StartHourSchema.OnRepacked?.Invoke((StartHourRow) (StartHour) this);
      }

      /// <summary>
      /// Hands the row's Numer member, cast to RowBase, to the callback, so the callback acts on
      /// that member and not on this row.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker((RowBase) this.Numer);
      }

      /// <summary>
      /// Checks that the Data field is filled in. The string passed to the base constructor names
      /// the field the check reports on.
      /// </summary>
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Data")
        {
        }

        /// <summary>
        /// Date.MinValue counts as empty: a row whose Data was never set fails, and any real date
        /// passes.
        /// </summary>
        protected override bool IsValid()
        {
          return !(((StartHourRow)(object)this.Row).Data == Soneta.Types.Date.MinValue);
        }
      }

      /// <summary>
      /// Fails while Kierownik resolves to null, for example on a new row before the setter has
      /// run.
      /// </summary>
      private class KierownikRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal KierownikRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Kierownik")
        {
        }

        protected override bool IsValid()
        {
          return ((StartHourRow)(object)this.Row).Kierownik != null;
        }
      }

      /// <summary>
      /// Fails while no workflow is assigned.
      /// </summary>
      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "WFWorkflow")
        {
        }

        protected override bool IsValid()
        {
          return ((StartHourRow)(object)this.Row).WFWorkflow != null;
        }
      }

      /// <summary>
      /// Fails while OkresDzien is still Date.MinValue; this is the same value that baseOkresDzien
      /// rejects.
      /// </summary>
      private class OkresDzienRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal OkresDzienRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "OkresDzien")
        {
        }

        protected override bool IsValid()
        {
          return !(((StartHourRow)(object)this.Row).OkresDzien == Soneta.Types.Date.MinValue);
        }
      }
    }

    /// <summary>
    /// Plain storage behind StartHourRow. The row's properties read and write these fields, and the
    /// IRow fields hold references to rows in other tables.
    /// </summary>
    public sealed class StartHourRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Created together with the record, so Numer is not null on a new record, and Clone can call
      /// Numer.Clone without a null check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      [Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol = "";
      [Soneta.Business.RequiredAttribute]
      public Soneta.Types.Date Data;
      public Soneta.Types.Date DataAkceptacji;
      public Soneta.Types.Date DataAnulowania;
      /// <summary>
      /// The parent table named here differs from the table name "DefWnioski" used in Load; each is
      /// kept as written.
      /// </summary>
      [Soneta.Business.ParentTableAttribute("DefWniosku")]
      public Soneta.Business.IRow Definicja;
      [Soneta.Business.RequiredAttribute]
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      [Soneta.Business.RequiredAttribute]
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Kierownik;
      /// <summary>
      /// Uses the same parent table as Pracownik and Kierownik but carries no Required attribute.
      /// </summary>
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow AnulowanieKierownik;
      [Soneta.Business.RequiredAttribute]
      [Soneta.Business.ParentTableAttribute("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;
      [Soneta.Business.RequiredAttribute]
      public Soneta.Types.YearMonth Okres;
      public Soneta.Types.FromTo OkresStartHour;
      [Soneta.Business.RequiredAttribute]
      public Soneta.Types.Date OkresDzien;
      [Soneta.Business.ParentTableAttribute("WFWorkflow")]
      public Soneta.Business.IRow AnulowanieWFWorkflow;
      public global::dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      public Soneta.Business.MemoText Komentarz;
      public Soneta.Business.MemoText HistoriaKomentarzy;
      public Soneta.Types.FromTo OkresRoliczeniowy;
      public bool BylaDodatkowaAkceptacja;
      public bool BylaDodatkowaAkceptacjaAnulowanie;

      public StartHourRecord()
      {
      }

      /// <summary>
      /// MemberwiseClone copies each field shallowly. Numer and both memos are then replaced with
      /// their own clones, so editing the copy does not change the original. The IRow references
      /// stay shared, and null memos stay null.
      /// </summary>
      public override Soneta.Business.Record Clone()
      {
        TimeTrackingModule.StartHourRecord @copy = (TimeTrackingModule.StartHourRecord) this.MemberwiseClone();
        @copy.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord) @copy.Numer.Clone();
        if (this.Komentarz != null)
          @copy.Komentarz = this.Komentarz.Clone();
        if (this.HistoriaKomentarzy != null)
          @copy.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        return (Soneta.Business.Record) @copy;
      }

      /// <summary>
      /// Reads the fields in a fixed order, which must match the order of the stored data;
      /// inserting or reordering a read here would shift every later value. Komentarz and
      /// HistoriaKomentarzy are not read here; their getters create them when needed.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        this.DataAkceptacji = creator.Read_date();
        this.DataAnulowania = creator.Read_date();
        // Each reference is read together with the table it belongs to. The three employee
        // references all come from "Pracownicy", and both workflow references come from
        // "WFWorkflows".
        this.Definicja = creator.Read_Row("DefWnioski");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.Kierownik = creator.Read_Row("Pracownicy");
        this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        this.Okres = creator.Read_YearMonth();
        this.OkresStartHour = creator.Read_FromTo();
        this.OkresDzien = creator.Read_date();
        this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
        // The int is cast without a range check, so any stored number becomes a StatusWniosku
        // value.
        this.StatusWniosku = (global::dorbenor.timetracking.Enums.StatusWniosku) creator.Read_int();
        this.OkresRoliczeniowy = creator.Read_FromTo();
        this.BylaDodatkowaAkceptacja = creator.Read_boolean();
        this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
      }
    }

    public static partial class StartHourSchema
    {
      /// <summary>
      /// Every hook starts as null. Rows call each one with ?.Invoke, so a hook with no handlers is
      /// skipped. These fields are static, so a handler affects all StartHourRow instances.
      /// </summary>
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, string> SymbolBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> SymbolAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> DataBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> DataAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> DataAkceptacjiAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> DataAnulowaniaAfterEdit;
      /// <summary>
      /// The BeforeEdit hooks take the new value by ref. Handlers can veto a value by throwing, or
      /// can replace it, as seen in the setters above.
      /// </summary>
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> KierownikAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> AnulowanieKierownikAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> WFWorkflowAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.FromTo> OkresStartHourBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OkresStartHourAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> OkresDzienBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OkresDzienAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> AnulowanieWFWorkflowAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, global::dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> StatusWnioskuAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> KomentarzAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> HistoriaKomentarzyAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OkresRoliczeniowyAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> BylaDodatkowaAkceptacjaAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OnAdded;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OnEditing;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> OnRepacked;
      /// <summary>
      /// The rights and read-only hooks also take a ref value, which the row methods
      /// GetObjectRight, GetParentsObjectRight and CalcReadOnly return after the handlers have run.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.StartHourRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.StartHourRow> OnCalcParentsObjectRight;
      internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.StartHourRow> OnCalcReadOnly;

      /// <summary>
      /// Delegate.Combine appends value to any existing handlers, so they run in the order they
      /// were added. When the field is still null, the result is value itself; when value is null,
      /// the existing chain is kept unchanged.
      /// </summary>
      public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, string> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.SymbolBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, string>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.SymbolBeforeEdit, (System.Delegate) value);
      }

      /// <summary>
      /// Same append pattern for the Symbol after-edit hook.
      /// </summary>
      public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.SymbolAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.SymbolAfterEdit, (System.Delegate) value);
      }

      /// <summary>
      /// Appends a handler for the Data before-edit hook, with the same null behaviour as
      /// AddSymbolBeforeEdit.
      /// </summary>
      public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataBeforeEdit, (System.Delegate) value);
      }

      public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAfterEdit, (System.Delegate) value);
      }

      /// <summary>
      /// Appends a handler for the acceptance-date before-edit hook.
      /// </summary>
      public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAkceptacjiBeforeEdit, (System.Delegate) value);
      }

      public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAkceptacjiAfterEdit, (System.Delegate) value);
      }

      /// <summary>
      /// Appends a handler for the cancellation-date before-edit hook.
      /// </summary>
      public static void AddDataAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date> value)
      {
        dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAnulowaniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.StartHourRow, Soneta.Types.Date>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAnulowaniaBeforeEdit, (System.Delegate) value);
      }
    }
  }
}
