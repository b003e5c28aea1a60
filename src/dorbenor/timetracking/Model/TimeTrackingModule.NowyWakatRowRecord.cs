/*
 * Backs NowyWakat rows: it stores their field values in NowyWakatRecord and exposes them as
 * properties, child tables and verifiers. Each getter loads the record on demand and reads its
 * field. Each setter runs the NowyWakatSchema BeforeEdit hook, which may replace the value by ref,
 * then validates, calls GetEdit, writes the record and runs the AfterEdit hook. Checks depend on
 * the row's state: OnAdded registers required-field verifiers on a newly added row, while setters
 * on rows past the Created state add field-specific verifiers to the session. NowyWakatRecord
 * reads its fields from a RecordReader in a fixed order and deep-copies its nested parts when
 * cloned.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Module
  {
    public abstract partial class NowyWakatRow : GuidedRow, IRowInvoker
    {
      #region Invoker

      /// <summary>
      /// Lets generic row-walking code reach the Numer sub-row, so the document-number part is
      /// handled together with this row.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(Numer);
      }

      #endregion Invoker

      #region Verifying
      /// <summary>
      /// Each nested verifier pairs a field name with an IsValid test on the row cast to NowyWakat.
      /// OnAdded registers all nine of them for a newly added row, so the session rejects the row
      /// until every one of them passes.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row) : base(row, "Data") { }

        protected override bool IsValid()
        {
          // Date.MinValue counts as "not filled in", the same sentinel that the date setters
          // reject.
          return ((NowyWakat)Row).Data != Date.MinValue;
        }
      }

      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }

        protected override bool IsValid()
        {
          return ((NowyWakat)Row).WFWorkflow != null;
        }
      }

      private class WydzialRequiredVerifier : RequiredVerifier
      {
        internal WydzialRequiredVerifier(IRow row) : base(row, "Wydzial") { }

        protected override bool IsValid()
        {
          return ((NowyWakat)Row).Wydzial != null;
        }
      }

      private class WnioskujacyRequiredVerifier : RequiredVerifier
      {
        internal WnioskujacyRequiredVerifier(IRow row) : base(row, "Wnioskujacy") { }

        protected override bool IsValid()
        {
          return ((NowyWakat)Row).Wnioskujacy != null;
        }
      }

      private class StanowiskoRequiredVerifier : RequiredVerifier
      {
        internal StanowiskoRequiredVerifier(IRow row) : base(row, "Stanowisko") { }

        protected override bool IsValid()
        {
          return ((NowyWakat)Row).Stanowisko != null;
        }
      }

      private class OkresZatrudnieniaOdRequiredVerifier : RequiredVerifier
      {
        internal OkresZatrudnieniaOdRequiredVerifier(IRow row) : base(row, "OkresZatrudnieniaOd") { }

        protected override bool IsValid()
        {
          // The start date must differ from Date.MinValue. The setter already throws on that
          // value, but a row that never had the setter called is caught only here.
          return ((NowyWakat)Row).OkresZatrudnieniaOd != Date.MinValue;
        }
      }

      private class OkresZatrudnieniaDoRequiredVerifier : RequiredVerifier
      {
        internal OkresZatrudnieniaDoRequiredVerifier(IRow row) : base(row, "OkresZatrudnieniaDo") { }

        protected override bool IsValid()
        {
          return ((NowyWakat)Row).OkresZatrudnieniaDo != Date.MinValue;
        }
      }

      private class SalonRequiredVerifier : RequiredVerifier
      {
        internal SalonRequiredVerifier(IRow row) : base(row, "Salon") { }

        protected override bool IsValid()
        {
          // The record initializes Salon to "", so a new row fails this check until a non-blank
          // value is assigned through the setter.
          return !String.IsNullOrEmpty(((NowyWakat)Row).Salon);
        }
      }

      private class UzasadnienieRequiredVerifier : RequiredVerifier
      {
        internal UzasadnienieRequiredVerifier(IRow row) : base(row, "Uzasadnienie") { }

        protected override bool IsValid()
        {
          // Reads the property rather than the record field, so the getter creates the memo first
          // and IsEmpty is never read on a null memo.
          return !((NowyWakat)Row).Uzasadnienie.IsEmpty;
        }
      }

      #endregion Verifying
      
      #region Navigation Members
      #region References to NowyWakat

      
      [Caption("Wakat budżet"), Category("Ogólne")]
      public virtual WakatBudzet Wakat
      {
        get
        {
          // The return is unconditional despite sharing the line with the if: GetRecord runs only
          // when no record is loaded yet, and the reference is then read from record.Wakat.
          if (record == null) base.GetRecord(); return (WakatBudzet)base.GetRowReference(ref record.Wakat);
        }
        set
        {
          // The hook receives the value by ref and runs before the row is put into edit, so it can
          // change what is stored.
          NowyWakatSchema.WakatBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.Wakat = value;
          // ResyncSet with the Wakat key info is called only for rows that have left the Created
          // state.
          if (base.State != RowState.Created)
          {
            ResyncSet(keyInfoNowyWakatWakat);
          }
          NowyWakatSchema.WakatAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      
      #endregion
      
      #region Master-Details
      [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
      public SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          // Builds the child list from the ZmianyIWnioski table of the TimeTrackingCore module,
          // filtered through its WgWniosek key to the rows whose Wniosek is this row. The cast to
          // ZmianyIWniosekTable is needed to reach that key.
          return (SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek.CreateSubTable(this);
        }
      }
      [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "NowyWakat")]
      public SubTable<dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
      {
        get
        {
          // Same pattern within this module: ZmianyWnioski rows are selected through the
          // WgNowyWakat key that points back at this row.
          return (SubTable<dorbenor.timetracking.Model.ZmianyWniosek>)Table.Module.ZmianyWnioski.WgNowyWakat.CreateSubTable(this);
        }
      }
      #endregion Master-Details
      #endregion Navigation Members
      #region Aliases
      #region Public properties in NowyWakat
      #region NowyWakat.OkresZatrudnieniaOd
      [Caption("Okres zatrudnienia od"), Category("Ogólne")]
      [Required]
      public Date OkresZatrudnieniaOd
      {
        get
        {
          if (record == null) base.GetRecord(); return record.OkresZatrudnieniaOd;
        }
        set
        {
          NowyWakatSchema.OkresZatrudnieniaOdBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          // The check comes after the BeforeEdit hook, so a hook that substitutes Date.MinValue
          // also triggers the exception. Because it throws before GetEdit, the record keeps its
          // previous value.
          if (value == Date.MinValue)
            throw new RequiredException(this, "OkresZatrudnieniaOd");
          // GetEdit must run before the write below, because the record field is dereferenced
          // directly and may not have been loaded yet.
          GetEdit(record == null, false);
          record.OkresZatrudnieniaOd = value;
          // A newly created row is covered by the required verifiers registered in OnAdded. Only
          // edits to an existing row queue these date-specific checks in the session.
          if (base.State != RowState.Created)
          {
            base.Session.Verifiers.Add(new OkresOdWniosekHrVerifier((NowyWakat)(object)this));
            // The same verifier is also added by the OkresZatrudnieniaDo setter, so changing
            // either end of the employment period re-runs it.
            base.Session.Verifiers.Add(new UmowaOkresProbny3MiesiaceWniosekHrVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.OkresZatrudnieniaOdAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.OkresZatrudnieniaDo
      [Caption("Okres zatrudnienia do"), Category("Ogólne")]
      [Required]
      public Date OkresZatrudnieniaDo
      {
        get
        {
          if (record == null) base.GetRecord(); return record.OkresZatrudnieniaDo;
        }
        set
        {
          NowyWakatSchema.OkresZatrudnieniaDoBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          if (value == Date.MinValue)
            throw new RequiredException(this, "OkresZatrudnieniaDo");
          GetEdit(record == null, false);
          record.OkresZatrudnieniaDo = value;
          if (base.State != RowState.Created)
          {
            base.Session.Verifiers.Add(new OkresDoWniosekHrVerifier((NowyWakat)(object)this));
            // Pairs with the registration in the OkresZatrudnieniaOd setter, so the check sees
            // both dates after either one changes.
            base.Session.Verifiers.Add(new UmowaOkresProbny3MiesiaceWniosekHrVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.OkresZatrudnieniaDoAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.GodzinowaStawka
      [Caption("Wynagrodzenie godzinowe")]
      public bool GodzinowaStawka
      {
        get
        {
          if (record == null) base.GetRecord(); return record.GodzinowaStawka;
        }
        // Plain flag: no validation and no verifiers, just the hooks around the write.
        set
        {
          NowyWakatSchema.GodzinowaStawkaBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.GodzinowaStawka = value;
          NowyWakatSchema.GodzinowaStawkaAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.StawkaGodzinowaOd
      [Caption("Wynagrodzenie godzinowe od")]
      public Currency StawkaGodzinowaOd
      {
        get
        {
          if (record == null) base.GetRecord(); return record.StawkaGodzinowaOd;
        }
        set
        {
          NowyWakatSchema.StawkaGodzinowaOdBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.StawkaGodzinowaOd = value;
          // Each amount setter on an existing row queues two checks: one on the amount itself and
          // one on its currency (the Waluta verifier).
          if (base.State != RowState.Created)
          {
            base.Session.Verifiers.Add(new StawkaGodzOdNowyWakatVerifier((NowyWakat)(object)this));
            base.Session.Verifiers.Add(new WalutaStawkaGodzinowaOdNowyWakatVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.StawkaGodzinowaOdAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.StawkaGodzinowaDo
      [Caption("Wynagrodzenie godzinowe do")]
      public Currency StawkaGodzinowaDo
      {
        get
        {
          if (record == null) base.GetRecord(); return record.StawkaGodzinowaDo;
        }
        set
        {
          NowyWakatSchema.StawkaGodzinowaDoBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.StawkaGodzinowaDo = value;
          if (base.State != RowState.Created)
          {
            base.Session.Verifiers.Add(new StawkaGodzDoNowyWakatVerifier((NowyWakat)(object)this));
            base.Session.Verifiers.Add(new WalutaStawkaGodzinowaDoNowyWakatVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.StawkaGodzinowaDoAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.Stawka
      [Caption("Wynagrodzenie zasadnicze brutto")]
      public Currency Stawka
      {
        get
        {
          if (record == null) base.GetRecord(); return record.Stawka;
        }
        set
        {
          NowyWakatSchema.StawkaBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.Stawka = value;
          if (base.State != RowState.Created)
          {
            // Pattern as in the hourly-rate setters: a value check plus a currency check, added
            // only for rows past the Created state.
            base.Session.Verifiers.Add(new StawkaWniosekHrVerifier((NowyWakat)(object)this));
            base.Session.Verifiers.Add(new WalutaStawkaNowyWakatVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.StawkaAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.PremiaOd
      [Caption("Premia miesięczna brutto od")]
      public Currency PremiaOd
      {
        get
        {
          if (record == null) base.GetRecord(); return record.PremiaOd;
        }
        set
        {
          NowyWakatSchema.PremiaOdBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.PremiaOd = value;
          if (base.State != RowState.Created)
          {
            // The lower bonus bound gets its own verifier pair, mirroring the one registered by
            // the PremiaDo setter.
            base.Session.Verifiers.Add(new PremiaOdNowyWakatVerifier((NowyWakat)(object)this));
            base.Session.Verifiers.Add(new WalutaPremiaOdNowyWakatVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.PremiaOdAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.PremiaDo
      [Caption("Premia miesięczna brutto do")]
      public Currency PremiaDo
      {
        get
        {
          if (record == null) base.GetRecord(); return record.PremiaDo;
        }
        set
        {
          NowyWakatSchema.PremiaDoBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.PremiaDo = value;
          if (base.State != RowState.Created)
          {
            base.Session.Verifiers.Add(new PremiaDoNowyWakatVerifier((NowyWakat)(object)this));
            base.Session.Verifiers.Add(new WalutaPremiaDoNowyWakatVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.PremiaDoAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.Salon
      [Category("Ogólne")]
      [MaxLength(50)]
      [Required]
      [Dictionary("F.Zakład")]
      public string Salon
      {
        get
        {
          if (record == null) base.GetRecord(); return record.Salon;
        }
        set
        {
          NowyWakatSchema.SalonBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          // Trailing spaces are trimmed before any check. For example, "AB  " is stored as "AB",
          // while "   " becomes "" and throws RequiredException. Leading spaces are kept.
          if (value != null)
            value = value.TrimEnd();
          if (string.IsNullOrEmpty(value))
            throw new RequiredException(this, "Salon");
          // Length is measured after trimming, so trailing spaces never push a value over
          // SalonLength. The exception fires before GetEdit, which leaves the record unchanged.
          if (value.Length > SalonLength)
            throw new ValueToLongException(this, "Salon", SalonLength);
          GetEdit(record == null, false);
          record.Salon = value;
          NowyWakatSchema.SalonAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.SamochodSluzbowy
      [Caption("Samochód służbowy")]
      public bool SamochodSluzbowy
      {
        get
        {
          if (record == null) base.GetRecord(); return record.SamochodSluzbowy;
        }
        set
        {
          NowyWakatSchema.SamochodSluzbowyBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.SamochodSluzbowy = value;
          NowyWakatSchema.SamochodSluzbowyAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.SamochodSluzbowyKwota
      [Caption("Kwota")]
      public SamochodSluzbowyKwota SamochodSluzbowyKwota
      {
        get
        {
          if (record == null) base.GetRecord(); return record.SamochodSluzbowyKwota;
        }
        set
        {
          // SamochodSluzbowyKwota is an enum and is stored without range checks. Any value the
          // hook leaves is written as is.
          NowyWakatSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.SamochodSluzbowyKwota = value;
          NowyWakatSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.SamochodSluzbowyOd
      [Caption("Od")]
      public Date SamochodSluzbowyOd
      {
        get
        {
          if (record == null) base.GetRecord(); return record.SamochodSluzbowyOd;
        }
        set
        {
          NowyWakatSchema.SamochodSluzbowyOdBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.SamochodSluzbowyOd = value;
          NowyWakatSchema.SamochodSluzbowyOdAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.Uzasadnienie
      [Caption("Uzasadnienie")]
      [Required]
      public MemoText Uzasadnienie
      {
        get
        {
          // On first read an empty memo is created with CreateMemoText and stored in the record,
          // so later reads return that same instance. The required verifier relies on this to call
          // IsEmpty.
          if (record == null) base.GetRecord(); if (record.Uzasadnienie == null) record.Uzasadnienie = CreateMemoText("Uzasadnienie"); return record.Uzasadnienie;
        }
        set
        {
          NowyWakatSchema.UzasadnienieBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.Uzasadnienie = value;
          // Assigning a new memo object on an existing row queues the Uzasadnienie verifier.
          // Changing the text inside the memo returned by the getter does not pass through this
          // setter.
          if (base.State != RowState.Created)
          {
            base.Session.Verifiers.Add(new UzasadnienieWniosekHrVerifier((NowyWakat)(object)this));
          }
          NowyWakatSchema.UzasadnienieAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #region NowyWakat.WakatBudzet
      [Caption("Wakat z budżetu")]
      public bool WakatBudzet
      {
        get
        {
          if (record == null) base.GetRecord(); return record.WakatBudzet;
        }
        set
        {
          NowyWakatSchema.WakatBudzetBeforeEdit?.Invoke((NowyWakat)(object)this, ref value);
          GetEdit(record == null, false);
          record.WakatBudzet = value;
          NowyWakatSchema.WakatBudzetAfterEdit?.Invoke((NowyWakat)(object)this);
        }
      }
      #endregion
      #endregion
      #region Other properties in NowyWakat
      [Browsable(false)]
      public new NoweWakaty Table
      {
        get
        {
          // Hides the base Table with a typed view. The cast holds as long as the rows live in a
          // NoweWakaty table.
          return (NoweWakaty)base.Table;
        }
      }
      [Browsable(false)]
      public new TimeTrackingModule Module
      {
        get
        {
          // Delegates to the typed table, so Module and Table always agree.
          return Table.Module;
        }
      }
      #endregion
      #endregion
      #region TableInfo
      protected override TableInfo TableInfo
      {
        get
        {
          // Tells the framework which table metadata describes this row type.
          return NoweWakatyTableInfo;
        }
      }
      #endregion
      #region AccessRights
      public sealed override AccessRights GetObjectRight()
      {
        // The default right comes from CalcObjectRight. The schema hook can then narrow or widen
        // it by ref before it is returned.
        AccessRights accessRights = CalcObjectRight();
        NowyWakatSchema.OnCalcObjectRight?.Invoke((NowyWakat)(object)this, ref accessRights);
        return accessRights;
      }

      protected sealed override AccessRights GetParentsObjectRight()
      {
        // Same two-step calculation for the rights inherited from parent rows.
        AccessRights accessRights = CalcParentsObjectRight();
        NowyWakatSchema.OnCalcParentsObjectRight?.Invoke((NowyWakat)(object)this, ref accessRights);
        return accessRights;
      }
      #endregion
      #region ReadOnly
      protected override bool CalcReadOnly()
      {
        // Starts from "editable" without consulting the base class, so the row becomes read-only
        // only if the OnCalcReadOnly hook sets the flag.
        bool readOnly = false;
        NowyWakatSchema.OnCalcReadOnly?.Invoke((NowyWakat)(object)this, ref readOnly);
        return readOnly;
      }
      #endregion
      #region Table Events
      protected override void OnAdded()
      {
        // The base handler runs first, and the schema hook runs only after all required verifiers
        // are registered, so hook code sees a fully checked row.
        base.OnAdded();
        // These verifiers are registered once per added row. Values set during creation therefore
        // skip the per-field verifiers in the setters and rely on these required checks.
        base.Session.Verifiers.Add(new DataRequiredVerifier(this));
        base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        base.Session.Verifiers.Add(new WydzialRequiredVerifier(this));
        base.Session.Verifiers.Add(new WnioskujacyRequiredVerifier(this));
        base.Session.Verifiers.Add(new StanowiskoRequiredVerifier(this));
        base.Session.Verifiers.Add(new OkresZatrudnieniaOdRequiredVerifier(this));
        base.Session.Verifiers.Add(new OkresZatrudnieniaDoRequiredVerifier(this));
        base.Session.Verifiers.Add(new SalonRequiredVerifier(this));
        base.Session.Verifiers.Add(new UzasadnienieRequiredVerifier(this));
        NowyWakatSchema.OnAdded?.Invoke((NowyWakat)(object)this);
      }

      protected override void OnLoaded()
      {
        // The remaining table events all follow one order: base handler first, then the matching
        // NowyWakatSchema hook if one is attached.
        base.OnLoaded();
        NowyWakatSchema.OnLoaded?.Invoke((NowyWakat)(object)this);
      }
      
      protected override void OnEditing()
      {
        base.OnEditing();
        NowyWakatSchema.OnEditing?.Invoke((NowyWakat)(object)this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        NowyWakatSchema.OnDeleting?.Invoke((NowyWakat)(object)this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        NowyWakatSchema.OnDeleted?.Invoke((NowyWakat)(object)this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        NowyWakatSchema.OnRepacked?.Invoke((NowyWakat)(object)this);
      }
      #endregion
    }
    
    public sealed class NowyWakatRecord : GuidedRecord
    {
      /// <summary>
      /// Initialized eagerly so that Load and Clone can call into it without a null check.
      /// </summary>
      public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
      [MaxLength(10)]
      public string Symbol = "";
      [Required]
      public Date Data;
      public Date DataAkceptacji;
      [ParentTable("DefWniosku")]
      public IRow Definicja;
      [ParentTable("Pracownik")]
      public IRow Kierownik;
      [ParentTable("Pracownik")]
      public IRow KierownikBackup;
      [Required]
      [ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      /// <summary>
      /// Stored as an int and cast on load. The cast does not check that the number is a defined
      /// member.
      /// </summary>
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      /// <summary>
      /// Memo fields start as null. Clone copies them only when they are present, and the
      /// Uzasadnienie getter creates its memo lazily.
      /// </summary>
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;
      [Required]
      [ParentTable("Wydzial")]
      public IRow Wydzial;
      [Required]
      [ParentTable("Pracownik")]
      public IRow Wnioskujacy;
      public dorbenor.timetracking.Enums.WakatTyp Typ;
      [ParentTable("Pracownik")]
      public IRow ZaPracownika;
      [Required]
      [ParentTable("DefinicjaStanowiska")]
      public IRow Stanowisko;
      /// <summary>
      /// Plain int with no enum type, read directly with Read_int.
      /// </summary>
      public int RodzajUmowy;
      public Fraction Wymiar;
      [Required]
      public Date OkresZatrudnieniaOd;
      [Required]
      public Date OkresZatrudnieniaDo;
      public bool GodzinowaStawka;
      public Currency StawkaGodzinowaOd;
      public Currency StawkaGodzinowaDo;
      public Currency Stawka;
      public Currency PremiaOd;
      public Currency PremiaDo;
      [MaxLength(50)]
      [Required]
      public string Salon = "";
      public bool SamochodSluzbowy;
      public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota;
      public Date SamochodSluzbowyOd;
      [Required]
      public MemoText Uzasadnienie;
      public bool WakatBudzet;
      [ParentTable("WakatBudzet")]
      public IRow Wakat;
      public override Record Clone()
      {
        // MemberwiseClone copies values and shares references. The IRow parent links stay shared,
        // which is fine because they point to other rows rather than to data owned by this record.
        NowyWakatRecord nowyWakatRecord = (NowyWakatRecord)base.MemberwiseClone();
        // Numer and the memo texts are owned by this record, so they are cloned separately.
        // Otherwise an edit on the copy would also change the original.
        nowyWakatRecord.Numer = (CoreModule.NumerDokumentuRecord)Numer.Clone();
        if (Komentarz != null)
          nowyWakatRecord.Komentarz = Komentarz.Clone();
        if (HistoriaKomentarzy != null)
          nowyWakatRecord.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
        if (Uzasadnienie != null)
          nowyWakatRecord.Uzasadnienie = Uzasadnienie.Clone();
        return nowyWakatRecord;
      }

      public override void Load(RecordReader creator)
      {
        // Fields are read strictly in storage order: Guid, the Numer fields, then each column in
        // turn. Adding, removing or reordering a line here shifts every later value.
        this.Guid = creator.Read_guid();
        Numer.Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        DataAkceptacji = creator.Read_date();
        // Parent references are resolved through the named table that each field's ParentTable
        // attribute expects, for example "Pracownicy" for all four employee references.
        Definicja = creator.Read_Row("DefWnioski");
        Kierownik = creator.Read_Row("Pracownicy");
        KierownikBackup = creator.Read_Row("Pracownicy");
        WFWorkflow = creator.Read_Row("WFWorkflows");
        // Enum columns arrive as plain ints and are cast without a range check.
        StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
        Wydzial = creator.Read_Row("Wydzialy");
        Wnioskujacy = creator.Read_Row("Pracownicy");
        Typ = (dorbenor.timetracking.Enums.WakatTyp)creator.Read_int();
        ZaPracownika = creator.Read_Row("Pracownicy");
        Stanowisko = creator.Read_Row("DefStanowisk");
        RodzajUmowy = creator.Read_int();
        Wymiar = creator.Read_Fraction();
        OkresZatrudnieniaOd = creator.Read_date();
        OkresZatrudnieniaDo = creator.Read_date();
        GodzinowaStawka = creator.Read_boolean();
        StawkaGodzinowaOd = creator.Read_currency();
        StawkaGodzinowaDo = creator.Read_currency();
        Stawka = creator.Read_currency();
        PremiaOd = creator.Read_currency();
        PremiaDo = creator.Read_currency();
        Salon = creator.Read_string();
        SamochodSluzbowy = creator.Read_boolean();
        SamochodSluzbowyKwota = (dorbenor.timetracking.Enums.SamochodSluzbowyKwota)creator.Read_int();
        SamochodSluzbowyOd = creator.Read_date();
        WakatBudzet = creator.Read_boolean();
        // The last column is resolved through WakatyBudzetTableInfo, not a table name string like
        // the other references.
        Wakat = creator.Read_Row(WakatyBudzetTableInfo);
      }
    }
  }
}
