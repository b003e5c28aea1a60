/*
 * Stores one row of the ZmianyZatrudnien table as a plain field record, with a row class that
 * wraps it. ZmianaZatrudnienRecord is filled field by field from a RecordReader in Load and
 * deep-copied in Clone. ZmianaZatrudnienRow reads that record lazily on first property access and
 * goes through GetEdit before changing a field. Every setter and lifecycle method also calls
 * optional static hooks on ZmianaZatrudnienSchema, which can replace incoming values, adjust
 * access rights and decide read-only state. Validation works by queuing verifiers on the session:
 * required-field checks when a row is added, and extra checks when the bonus range or Uzasadnienie
 * is edited on a row whose state is not Normal.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using System;
using System.ComponentModel;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Module
  {
    #region ZmianaZatrudnien

    /// <summary>
    /// Holds the column values only. String fields start as "" so they are not null before Load
    /// runs, while IRow and memo fields start as null.
    /// </summary>
    public sealed class ZmianaZatrudnienRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Created eagerly, unlike the memo fields, because Load calls Numer.Load and Clone calls
      /// Numer.Clone without any null check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
      [Soneta.Types.MaxLength(10)]
      public string Symbol = "";
      /// <summary>
      /// The six Required fields in this record match the six RequiredVerifier classes that the row
      /// registers in OnAdded.
      /// </summary>
      [Required]
      public Date Data;
      public Date DataAkceptacji;
      /// <summary>
      /// ParentTable uses the singular table name, but Load reads the row from the plural name,
      /// e.g. "DefWniosku" here against "DefWnioski" in Load, so keep both in step when renaming.
      /// </summary>
      [Soneta.Business.ParentTable("DefWniosku")]
      public Soneta.Business.IRow Definicja;

      [Required, Soneta.Business.ParentTable("Pracownik")]
      public Soneta.Business.IRow Wnioskujacy;

      [Required, Soneta.Business.ParentTable("Pracownik")]
      public Soneta.Business.IRow Kierownik;

      [Soneta.Business.ParentTable("Pracownik")]
      public Soneta.Business.IRow KierownikBackup;

      [Soneta.Business.ParentTable("Pracownik")]
      public Soneta.Business.IRow KierownikWybrany;

      [Required, Soneta.Business.ParentTable("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;

      public bool BrakNastepnegoKierownika;

      /// <summary>
      /// Persisted as an int and cast back in Load.
      /// </summary>
      public StatusWniosku StatusWniosku;

      public Soneta.Business.MemoText Komentarz;

      public Soneta.Business.MemoText HistoriaKomentarzy;

      [Soneta.Types.MaxLength(255)]
      public string RodzajZatrudnienia = "";
      public Date DataOstatniejAktuazliacji;
      public bool CzyAktualizacja;
      public Date DataAktuazliacji;

      [Required, Soneta.Business.ParentTable("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      [Soneta.Types.MaxLength(255)]
      public string Imie = "";
      [Soneta.Types.MaxLength(255)]
      public string Nazwisko = "";
      public Date DataUrodzenia;
      /// <summary>
      /// Limited to 11 characters, the length of a PESEL number.
      /// </summary>
      [Soneta.Types.MaxLength(11)]
      public string PESEL = "";

      [Soneta.Types.MaxLength(50)]
      public string Salon = "";

      [Soneta.Types.MaxLength(255)]
      public string Stanowisko = "";

      [Soneta.Types.MaxLength(255)]
      public string RodzajUmowy = "";

      public Soneta.Types.FromTo OkresZatrudnienia;
      public Soneta.Types.Fraction Wymiar;

      [Soneta.Business.ParentTable("Wydzial")]
      public Soneta.Business.IRow Wydzial;

      public Soneta.Types.Currency Stawka;
      public bool GodzinowaStawka;
      public Soneta.Types.Currency StawkaGodzinowa;

      public Soneta.Types.Currency PremiaOd;
      public Soneta.Types.Currency PremiaDo;
      public bool SamochodSluzbowy;
      public SamochodSluzbowyKwota SamochodSluzbowyKwota;
      public Soneta.Types.Date SamochodSluzbowyOd;

      /// <summary>
      /// Load does not read this memo; the row's Uzasadnienie getter creates it on first access
      /// when it is still null.
      /// </summary>
      [Required]
      public Soneta.Business.MemoText Uzasadnienie;

      /// <summary>
      /// MemberwiseClone copies value fields and string references and leaves the IRow references
      /// shared with the original. Numer and each non-null memo are then cloned, so editing the
      /// copy's number or texts leaves the original untouched.
      /// </summary>
      public override Soneta.Business.Record Clone()
      {
        var inst = (ZmianaZatrudnienRecord)this.MemberwiseClone();
        inst.Numer = (CoreModule.NumerDokumentuRecord)this.Numer.Clone();

        if (this.Komentarz != null)
          inst.Komentarz = this.Komentarz.Clone();

        if (this.HistoriaKomentarzy != null)
          inst.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();

        if (this.Uzasadnienie != null)
          inst.Uzasadnienie = this.Uzasadnienie.Clone();

        return (Soneta.Business.Record)inst;
      }

      /// <summary>
      /// Reads the stream strictly in sequence, so the order of these calls defines the stored
      /// layout and is not the declaration order; for example, Pracownik is read right after
      /// StatusWniosku. Inserting, removing or reordering one call shifts every later field.
      /// Komentarz, HistoriaKomentarzy and Uzasadnienie are not read here.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        this.DataAkceptacji = creator.Read_date();
        this.Definicja = creator.Read_Row("DefWnioski");
        this.Wnioskujacy = creator.Read_Row("Pracownicy");
        this.Kierownik = creator.Read_Row("Pracownicy");
        this.KierownikBackup = creator.Read_Row("Pracownicy");
        this.KierownikWybrany = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        this.BrakNastepnegoKierownika = creator.Read_boolean();
        // Casting an int to an enum never fails, so a stored number with no named member still
        // loads as an unnamed StatusWniosku value.
        this.StatusWniosku = (StatusWniosku)creator.Read_int();
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.RodzajZatrudnienia = creator.Read_string();
        this.DataOstatniejAktuazliacji = creator.Read_date();
        this.CzyAktualizacja = creator.Read_boolean();
        this.DataAktuazliacji = creator.Read_date();
        this.Imie = creator.Read_string();
        this.Nazwisko = creator.Read_string();
        this.DataUrodzenia = creator.Read_date();
        this.PESEL = creator.Read_string();
        this.Salon = creator.Read_string();
        this.Stanowisko = creator.Read_string();
        this.RodzajUmowy = creator.Read_string();
        this.OkresZatrudnienia = creator.Read_FromTo();
        this.Wymiar = creator.Read_Fraction();
        this.Wydzial = creator.Read_Row("Wydzialy");
        this.Stawka = creator.Read_currency();
        this.GodzinowaStawka = creator.Read_boolean();
        this.StawkaGodzinowa = creator.Read_currency();
        this.PremiaOd = creator.Read_currency();
        this.PremiaDo = creator.Read_currency();
        this.SamochodSluzbowy = creator.Read_boolean();
        this.SamochodSluzbowyKwota = (SamochodSluzbowyKwota)creator.Read_int();
        this.SamochodSluzbowyOd = creator.Read_date();
      }
    }

    public abstract partial class ZmianaZatrudnienRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
      /// <summary>
      /// Stays null until the first read (GetRecord) or the first write (GetEdit), so every
      /// accessor checks it before touching fields.
      /// </summary>
      private ZmianaZatrudnienRecord record;

      #region Invoker
      /// <summary>
      /// Forwards only the Numer sub-row to the invoker delegate.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker.Invoke(this.Numer);
      }
      #endregion

      [Soneta.Types.Caption("Premia miesięczna brutto od")]
      public Currency PremiaOd
      {
        get
        {
          // On first access after construction the record is null, so GetRecord fills it; later
          // reads reuse the same record.
          if (this.record == null) this.GetRecord();
          return this.record.PremiaOd;
        }
        set
        {
          // The BeforeEdit hook gets the value by ref and may replace it, so the stored value is
          // whatever the hook leaves; AfterEdit runs once the field is set.
          ZmianaZatrudnienSchema.PremiaOdBeforeEdit?.Invoke(this, ref value);
          // Gets an editable record before writing; the first argument is true when no record has
          // been read yet.
          this.GetEdit(this.record == null, false);
          this.record.PremiaOd = value;
          // The bonus verifiers are queued only when the row's state is not Normal; a Normal-state
          // edit stores the value without adding these checks.
          if (this.State != Soneta.Business.RowState.Normal)
          {
            this.Session.Verifiers.Add(new PremiaOdZatrudnienieVerifier((ZmianaZatrudnien)this));
            this.Session.Verifiers.Add(new WalutaPremiaOdZatrudnienieVerifier((ZmianaZatrudnien)this));
          }
          ZmianaZatrudnienSchema.PremiaOdAfterEdit?.Invoke(this);
        }
      }

      [Soneta.Types.Caption("Premia miesięczna brutto do")]
      public Currency PremiaDo
      {
        get
        {
          if (this.record == null) this.GetRecord();
          return this.record.PremiaDo;
        }
        set
        {
          // Mirrors PremiaOd, but queues the PremiaDo pair of verifiers.
          ZmianaZatrudnienSchema.PremiaDoBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.PremiaDo = value;
          if (this.State != Soneta.Business.RowState.Normal)
          {
            this.Session.Verifiers.Add(new PremiaDoZatrudnienieVerifier((ZmianaZatrudnien)this));
            this.Session.Verifiers.Add(new WalutaPremiaDoZatrudnienieVerifier((ZmianaZatrudnien)this));
          }
          ZmianaZatrudnienSchema.PremiaDoAfterEdit?.Invoke(this);
        }
      }

      [Soneta.Types.Caption("Samochód służbowy")]
      public bool SamochodSluzbowy
      {
        get
        {
          if (this.record == null) this.GetRecord();
          return this.record.SamochodSluzbowy;
        }
        set
        {
          // The company car fields go through the schema hooks only and queue no verifiers on
          // edit.
          ZmianaZatrudnienSchema.SamochodSluzbowyBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.SamochodSluzbowy = value;
          ZmianaZatrudnienSchema.SamochodSluzbowyAfterEdit?.Invoke(this);
        }
      }

      [Soneta.Types.Caption("Kwota")]
      public SamochodSluzbowyKwota SamochodSluzbowyKwota
      {
        get
        {
          if (this.record == null) this.GetRecord();
          return this.record.SamochodSluzbowyKwota;
        }
        set
        {
          ZmianaZatrudnienSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.SamochodSluzbowyKwota = value;
          ZmianaZatrudnienSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke(this);
        }
      }

      [Soneta.Types.Caption("Od")]
      public Date SamochodSluzbowyOd
      {
        get
        {
          if (this.record == null) this.GetRecord();
          return this.record.SamochodSluzbowyOd;
        }
        set
        {
          ZmianaZatrudnienSchema.SamochodSluzbowyOdBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.SamochodSluzbowyOd = value;
          ZmianaZatrudnienSchema.SamochodSluzbowyOdAfterEdit?.Invoke(this);
        }
      }

      [Soneta.Types.Caption("Uzasadnienie"), Soneta.Business.Required]
      public Soneta.Business.MemoText Uzasadnienie
      {
        get
        {
          if (this.record == null) this.GetRecord();
          // Creates the memo on demand, so this getter does not return null.
          // UzasadnienieRequiredVerifier relies on that when it calls IsEmpty without a null
          // check.
          if (this.record.Uzasadnienie == null) this.record.Uzasadnienie = this.CreateMemoText("Uzasadnienie");
          return this.record.Uzasadnienie;
        }
        set
        {
          ZmianaZatrudnienSchema.UzasadnienieBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.Uzasadnienie = value;
          // Same state condition as the bonus setters; only the new-employment justification
          // verifier is queued.
          if (this.State != Soneta.Business.RowState.Normal)
          {
            this.Session.Verifiers.Add(new UzasadnienieNoweZatrudnieniaVerifier((ZmianaZatrudnien)this));
          }
          ZmianaZatrudnienSchema.UzasadnienieAfterEdit?.Invoke(this);
        }
      }

      [Soneta.Business.ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          // Builds a fresh sub-table on each call from the TimeTrackingCore module's
          // ZmianyIWnioski table, keyed by WgWniosek with this row as the parent value. The
          // ChildTable attribute names Wniosek as the child column that points back here.
          return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)this.Table.Module.TimeTrackingCore.ZmianyIWnioski.WgWniosek.CreateSubTable(this);
        }
      }

      [Soneta.Business.ChildTable("PodzielnikZmZat", "dorbenor.timetracking.Model.PodzielnikZmZat", "ZmianaZatrudnien")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Model.PodzielnikZmZat> PodzielnikZmZat
      {
        get
        {
          // Same pattern within this module, filtering PodzielnikiZmZat by its WgZmianaZatrudnien
          // key.
          return (Soneta.Business.SubTable<dorbenor.timetracking.Model.PodzielnikZmZat>)this.Table.Module.PodzielnikiZmZat.WgZmianaZatrudnien.CreateSubTable(this);
        }
      }

      #region Properties - Browsable(false)
      [Browsable(false)]
      public new dorbenor.timetracking.Model.ZmianyZatrudnien Table
      {
        get
        {
          return (dorbenor.timetracking.Model.ZmianyZatrudnien)base.Table;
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

      #endregion

      #region TableInfo
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          // Ties every row of this class to the shared ZmianyZatrudnienTableInfo metadata.
          return TimeTrackingModule.ZmianyZatrudnienTableInfo;
        }
      }

      #endregion

      /// <summary>
      /// Rights come from CalcObjectRight first and are then passed by ref to the optional hook,
      /// which may raise or lower them. With no hook attached the calculated value is returned
      /// unchanged.
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        var right = this.CalcObjectRight();
        ZmianaZatrudnienSchema.OnCalcObjectRight?.Invoke(this, ref right);
        return right;
      }

      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        // Same two-step calculation for the rights derived from parent rows.
        var right = this.CalcParentsObjectRight();
        ZmianaZatrudnienSchema.OnCalcParentsObjectRight?.Invoke(this, ref right);
        return right;
      }

      protected override bool CalcReadOnly()
      {
        // Defaults to editable; only a hook that sets result to true makes the row read-only.
        var result = false;
        ZmianaZatrudnienSchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// base.OnAdded runs first and the hook runs last, after the six required-field verifiers are
      /// queued, so a hook can add verifiers of its own. These checks are registered only when a
      /// row is added, not when one is loaded.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        this.Session.Verifiers.Add(new DataRequiredVerifier(this));
        this.Session.Verifiers.Add(new WnioskujacyRequiredVerifier(this));
        this.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
        this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        this.Session.Verifiers.Add(new PracownikRequiredVerifier(this));
        this.Session.Verifiers.Add(new UzasadnienieRequiredVerifier(this));
        ZmianaZatrudnienSchema.OnAdded?.Invoke(this);
      }
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data") { }
        /// <summary>
        /// Date.MinValue counts as "not filled", so a default-initialised Data fails this check.
        /// </summary>
        protected override bool IsValid() { return ((ZmianaZatrudnienRow)base.Row).Data != Date.MinValue; }
      }

      private class WnioskujacyRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WnioskujacyRequiredVerifier(Soneta.Business.IRow row) : base(row, "Wnioskujacy") { }
        /// <summary>
        /// Reference fields are valid when any row is assigned; the check does not look at which
        /// row it is.
        /// </summary>
        protected override bool IsValid() { return ((ZmianaZatrudnienRow)base.Row).Wnioskujacy != null; }
      }

      private class KierownikRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal KierownikRequiredVerifier(Soneta.Business.IRow row) : base(row, "Kierownik") { }
        protected override bool IsValid() { return ((ZmianaZatrudnienRow)base.Row).Kierownik != null; }
      }

      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow") { }
        protected override bool IsValid() { return ((ZmianaZatrudnienRow)base.Row).WFWorkflow != null; }
      }

      private class PracownikRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal PracownikRequiredVerifier(Soneta.Business.IRow row) : base(row, "Pracownik") { }
        protected override bool IsValid() { return ((ZmianaZatrudnienRow)base.Row).Pracownik != null; }
      }

      private class UzasadnienieRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal UzasadnienieRequiredVerifier(Soneta.Business.IRow row) : base(row, "Uzasadnienie") { }
        /// <summary>
        /// Fails when the justification text is empty.
        /// </summary>
        protected override bool IsValid() { return !((ZmianaZatrudnienRow)base.Row).Uzasadnienie.IsEmpty; }
      }

      /// <summary>
      /// Each lifecycle override calls base first and then the matching schema hook, so hooks see
      /// the row after the base processing for that event.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        ZmianaZatrudnienSchema.OnLoaded?.Invoke(this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        ZmianaZatrudnienSchema.OnEditing?.Invoke(this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        ZmianaZatrudnienSchema.OnDeleting?.Invoke(this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        ZmianaZatrudnienSchema.OnDeleted?.Invoke(this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        ZmianaZatrudnienSchema.OnRepacked?.Invoke(this);
      }
    }
    #endregion
  }
}
