/*
 * Gives each stored row a set of typed properties backed by a separate record object, loaded from
 * storage in a fixed field order and cloned with its memo text copied. Every property getter first
 * loads the record if it is still null. Every setter passes the value through a static before-edit
 * hook, which may replace it, then opens the row for editing, writes the record field and fires an
 * after-edit hook. The static hook delegates, the access-right and read-only hooks and the
 * lifecycle hooks are shared by all rows of this type. Rows created through OnAdded also register
 * three required-field verifiers with their session.
 */
using dorbenor.timetracking.Enums;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.HR;


namespace dorbenor.timetracking.Model {
  using Schema = TimeTrackingModule.WakatSchema;

  public partial class TimeTrackingModule : Soneta.Business.Module {

    public abstract partial class WakatRow : GuidedRow {

      #region Field: StawkaGodzinowaOd
    
      /// <summary>
      /// The getter and setter here follow the same pattern as every stored field below. A read
      /// loads the record on demand. A write runs the before-hook, opens the edit, assigns the
      /// field and then runs the after-hook.
      /// </summary>
      [CaptionAttribute("Wynagrodzenie godzinowe od")]
      public Soneta.Types.Currency StawkaGodzinowaOd {
        get { 
                            // A null record means the row's data has not been fetched yet.
                            // GetRecord fills it so that the return line reads stored values
                            // instead of dereferencing null.
                            if (record == null) 
                  GetRecord();
                return record.StawkaGodzinowaOd;

        }
        set { 
                    // Handlers receive the value by ref and can change it, and the value they
                    // leave behind is the one stored. Because this runs before GetEdit, a handler
                    // that throws leaves the row unedited.
                    Schema.StawkaGodzinowaOdBeforeEdit?.Invoke(this, ref value);
                  
                          // The edit has to be opened before the record field is assigned. The
                          // argument tells GetEdit whether the record was still unloaded at this
                          // point.
                          GetEdit(record == null);
          record.StawkaGodzinowaOd = value;
                    
                    // This hook fires only after the record holds the new value, so handlers that
                    // read the property see the updated amount.
                    Schema.StawkaGodzinowaOdAfterEdit?.Invoke(this);

        }
      }
    
      #endregion StawkaGodzinowaOd
        
      
      #region Field: StawkaGodzinowaDo
    
      /// <summary>
      /// This works like StawkaGodzinowaOd with its own hook pair. No code here compares the two
      /// bounds, so a lower bound above the upper one is stored as given.
      /// </summary>
      [CaptionAttribute("Wynagrodzenie godzinowe do")]
      public Soneta.Types.Currency StawkaGodzinowaDo {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.StawkaGodzinowaDo;

        }
        set { 
                    Schema.StawkaGodzinowaDoBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.StawkaGodzinowaDo = value;
                    
                    Schema.StawkaGodzinowaDoAfterEdit?.Invoke(this);

        }
      }
    
      #endregion StawkaGodzinowaDo
        
      
      #region Field: Stawka
    
      /// <summary>
      /// No range or sign check applies in this setter; whatever value the before-hook leaves is
      /// written to the record unchanged.
      /// </summary>
      [CaptionAttribute("Wynagrodzenie zasadnicze brutto")]
      public Soneta.Types.Currency Stawka {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.Stawka;

        }
        set { 
                    Schema.StawkaBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.Stawka = value;
                    
                    Schema.StawkaAfterEdit?.Invoke(this);

        }
      }
    
      #endregion Stawka
        
      
      #region Field: PremiaOd
    
      /// <summary>
      /// The lower bonus bound is stored as given. Nothing in this setter relates it to PremiaDo or
      /// to Stawka.
      /// </summary>
      [CaptionAttribute("Premia miesięczna brutto od")]
      public Soneta.Types.Currency PremiaOd {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.PremiaOd;

        }
        set { 
                    Schema.PremiaOdBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.PremiaOd = value;
                    
                    Schema.PremiaOdAfterEdit?.Invoke(this);

        }
      }
    
      #endregion PremiaOd
        
      
      #region Field: PremiaDo
    
      /// <summary>
      /// The upper bonus bound follows the same hook, edit and assign order as the other Currency
      /// fields in this class.
      /// </summary>
      [CaptionAttribute("Premia miesięczna brutto do")]
      public Soneta.Types.Currency PremiaDo {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.PremiaDo;

        }
        set { 
                    Schema.PremiaDoBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.PremiaDo = value;
                    
                    Schema.PremiaDoAfterEdit?.Invoke(this);

        }
      }
    
      #endregion PremiaDo
        
      #region Field: Salon
     
      /// <summary>
      /// This is the only setter here that transforms and validates its value itself, after the
      /// before-hook has run.
      /// </summary>
      [Category("Ogólne")]
      [MaxLength(50)]
      [Dictionary("F.Zakład")]
      public string Salon {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.Salon;

        }
        set { 
                    Schema.SalonBeforeEdit?.Invoke(this, ref value);
                  // Trailing whitespace is removed first, so it does not count toward the length
                  // limit. For example, "Abc   " is stored as "Abc" with length 3. Leading spaces
                  // are kept, and null passes through untouched.
                  if (value != null)
            value = value.TrimEnd();
          // The length check runs on the trimmed value. An over-long value throws before GetEdit,
          // so the record keeps its old text and the after-hook does not fire.
          if (value != null && value.Length > SalonLength)
            throw new ValueToLongException(this, nameof(Salon), SalonLength);
                          GetEdit(record == null);
          record.Salon = value;
                    
                    Schema.SalonAfterEdit?.Invoke(this);

        }
      }
     
      #endregion Salon
        
      #region Field: SamochodSluzbowy
    
      /// <summary>
      /// This flag is stored independently of SamochodSluzbowyKwota and SamochodSluzbowyOd; the
      /// setter does not clear or check those fields when the flag changes.
      /// </summary>
      [CaptionAttribute("Samochód służbowy")]
      public bool SamochodSluzbowy {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.SamochodSluzbowy;

        }
        set { 
                    Schema.SamochodSluzbowyBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.SamochodSluzbowy = value;
                    
                    Schema.SamochodSluzbowyAfterEdit?.Invoke(this);

        }
      }
    
      #endregion SamochodSluzbowy
        
      
      #region Field: SamochodSluzbowyKwota
    
      /// <summary>
      /// The enum value is stored as given. On load it comes back from an integer cast, so its
      /// numeric values must stay stable.
      /// </summary>
      [CaptionAttribute("Kwota")]
      public SamochodSluzbowyKwota SamochodSluzbowyKwota {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.SamochodSluzbowyKwota;

        }
        set { 
                    Schema.SamochodSluzbowyKwotaBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.SamochodSluzbowyKwota = value;
                    
                    Schema.SamochodSluzbowyKwotaAfterEdit?.Invoke(this);

        }
      }
    
      #endregion SamochodSluzbowyKwota
        
      
      #region Field: SamochodSluzbowyOd
    
      /// <summary>
      /// The date is stored as given, and the setter does not compare it with the employment period
      /// dates.
      /// </summary>
      [CaptionAttribute("Od")]
      public Soneta.Types.Date SamochodSluzbowyOd {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.SamochodSluzbowyOd;

        }
        set { 
                    Schema.SamochodSluzbowyOdBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.SamochodSluzbowyOd = value;
                    
                    Schema.SamochodSluzbowyOdAfterEdit?.Invoke(this);

        }
      }
    
      #endregion SamochodSluzbowyOd
        
      
      #region Field: Uzasadnienie
    
      [CaptionAttribute("Uzasadnienie")]
      public Soneta.Business.MemoText Uzasadnienie {
        get { 
                            if (record == null) 
                  GetRecord();
                                  // The memo object is created lazily on first read and written
                                  // into the record without GetEdit. A getter call can therefore
                                  // change the record even though the row was never opened for
                                  // editing.
                                  if (record.Uzasadnienie == null) record.Uzasadnienie = CreateMemoText(nameof(Uzasadnienie));
                return record.Uzasadnienie;

        }
        set { 
                    Schema.UzasadnienieBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.Uzasadnienie = value;
                    
                    Schema.UzasadnienieAfterEdit?.Invoke(this);

        }
      }
    
      #endregion Uzasadnienie
        
      
      #region Field: WakatBudzet
    
      /// <summary>
      /// This boolean and the WakatBudzetElem reference below are independent fields; setting one
      /// does not change the other.
      /// </summary>
      [CaptionAttribute("Wakat z budżetu")]
      public bool WakatBudzet {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.WakatBudzet;

        }
        set { 
                    Schema.WakatBudzetBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.WakatBudzet = value;
                    
                    Schema.WakatBudzetAfterEdit?.Invoke(this);

        }
      }
    
      #endregion WakatBudzet
        
      
      #region Virtual property: WakatBudzetElem
     
      [Category("Ogólne")]
      [CaptionAttribute("Wakat budżet")]
      public virtual WakatBudzet WakatBudzetElem {
        get { 
                            if (record == null) 
                  GetRecord();
                // GetRowReference turns the stored IRow reference into a row object, and the cast
                // assumes it belongs to the WakatBudzet table. The record field is passed by ref,
                // so the call can update it.
                return (WakatBudzet)GetRowReference(ref record.WakatBudzetElem);

        }
        set { 
                    Schema.WakatBudzetElemBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.WakatBudzetElem = value;
                  // The resync runs only for rows attached to a table. A detached row just stores
                  // the reference and skips ResyncSet.
                  if (State != RowState.Detached)
            ResyncSet(keyInfoWakatWakatBudzetElem);
          
                    Schema.WakatBudzetElemAfterEdit?.Invoke(this);

        }
      }
     
      #endregion WakatBudzetElem
        
      #region Field: Zablokowany
    
      /// <summary>
      /// This flag carries no caption or category attribute, but otherwise uses the same hook and
      /// edit sequence as the other boolean fields.
      /// </summary>
      public bool Zablokowany {
        get { 
                            if (record == null) 
                  GetRecord();
                return record.Zablokowany;

        }
        set { 
                    Schema.ZablokowanyBeforeEdit?.Invoke(this, ref value);
                  
                          GetEdit(record == null);
          record.Zablokowany = value;
                    
                    Schema.ZablokowanyAfterEdit?.Invoke(this);

        }
      }
    
      #endregion Zablokowany
        
      #region Virtual property: Table
     
      /// <summary>
      /// This hides the base Table property with a typed cast, so callers get Wakaty without
      /// casting it themselves.
      /// </summary>
      [BrowsableAttribute(false)]
      public new Wakaty Table {
        get { 
          return (Wakaty)base.Table;
        }
      }
     
      #endregion Table
      #region Virtual property: Module
     
      [BrowsableAttribute(false)]
      public new TimeTrackingModule Module {
        get { 


        
          // The module is reached through the typed Table, so it depends on the row belonging to a
          // Wakaty table.
          return Table.Module;
        }
      }
     
      #endregion Module
      #region Virtual property: TableInfo
     
      protected override TableInfo TableInfo {
        // This points the row at the WakatyTableInfo metadata, which describes this table to the
        // framework.
        get { return WakatyTableInfo; }
      }
     
      #endregion TableInfo
      #region GetObjectRight
      /// <summary>
      /// The method is sealed, so subclasses change rights through CalcObjectRight or the hook. The
      /// hook receives the computed rights by ref and can raise or lower them before they are
      /// returned.
      /// </summary>
      sealed public override Soneta.Business.AccessRights GetObjectRight() {
        var rights = CalcObjectRight();
        Schema.OnCalcObjectRight?.Invoke(this, ref rights);
        return rights;
      }      
      #endregion
      #region GetParentsObjectRight
      /// <summary>
      /// The parents' rights use the same compute-then-hook sequence as GetObjectRight, with their
      /// own hook.
      /// </summary>
      sealed protected override Soneta.Business.AccessRights GetParentsObjectRight() {
        var rights = CalcParentsObjectRight();
        Schema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
        return rights;
      }      
      #endregion
      #region Virtual method: CalcReadOnly
      protected override bool CalcReadOnly() {
        // The default is writable. Only an OnCalcReadOnly handler setting the ref value to true
        // makes the row read-only through this method.
        var result = false;
        Schema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }
      #endregion CalcReadOnly
      #region Virtual method: OnAdded
      protected override void OnAdded() {
        // The verifiers are attached only when a row is added, not in OnLoaded, so rows read from
        // storage do not get these checks from here. The base call runs first so that hooks see a
        // fully added row.
        base.OnAdded();
        Session.Verifiers.Add(new KodRequiredVerifier(this));
        Session.Verifiers.Add(new WnioskujacyRequiredVerifier(this));
        Session.Verifiers.Add(new OkresZatrudnieniaOdRequiredVerifier(this));
        
        Schema.OnAdded?.Invoke(this);
      }
      #endregion OnAdded
      #region Virtual method: OnLoaded
      protected override void OnLoaded() {
        // Base loading completes before the hook, so OnLoaded handlers can read the row's
        // properties.
        base.OnLoaded();

        Schema.OnLoaded?.Invoke(this);
      }
      #endregion OnLoaded
      #region Virtual method: OnEditing
      protected override void OnEditing() {
        // Here and in the overrides below, the base behaviour always runs before the matching
        // schema hook fires.
        base.OnEditing();
        Schema.OnEditing?.Invoke(this);
      }
      #endregion OnEditing
      #region Virtual method: OnDeleting
      protected override void OnDeleting() {
        base.OnDeleting();
        Schema.OnDeleting?.Invoke(this);
      }
      #endregion OnDeleting
      #region Virtual method: OnDeleted
      protected override void OnDeleted() {
        base.OnDeleted();
        Schema.OnDeleted?.Invoke(this);
      }
      #endregion OnDeleted
      #region Virtual method: OnRepacked
      protected override void OnRepacked() {
        base.OnRepacked();
        Schema.OnRepacked?.Invoke(this);
      }
      #endregion OnRepacked
      #region Verifiers
      #region KodRequiredVerifier
      class KodRequiredVerifier : Soneta.Business.RequiredVerifier {
        /// <summary>
        /// The constructor passes the property name through nameof, so the verifier points at Kod.
        /// Row is cast to Wakat, so the verifier expects rows of that subtype.
        /// </summary>
        internal KodRequiredVerifier(Soneta.Business.IRow row) : base(row, nameof(Wakat.Kod)) {}

        
        protected override bool IsValid() {
          // Both null and an empty string count as missing. A string made only of spaces passes
          // this check.
          return !string.IsNullOrEmpty(((Wakat)Row).Kod);
        }
      }
      #endregion KodRequiredVerifier
      #region WnioskujacyRequiredVerifier
      class WnioskujacyRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal WnioskujacyRequiredVerifier(Soneta.Business.IRow row) : base(row, nameof(Wakat.Wnioskujacy)) {}

        
        protected override bool IsValid() {
          // Only a null reference fails; the check does not look at any other state of the
          // referenced row.
          return ((Wakat)Row).Wnioskujacy != null;
        }
      }
      #endregion WnioskujacyRequiredVerifier
      #region OkresZatrudnieniaOdRequiredVerifier
      class OkresZatrudnieniaOdRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal OkresZatrudnieniaOdRequiredVerifier(Soneta.Business.IRow row) : base(row, nameof(Wakat.OkresZatrudnieniaOd)) {}

        
        protected override bool IsValid() {
          // Date.MinValue stands for "not set". Any other date passes, including one after
          // OkresZatrudnieniaDo.
          return ((Wakat)Row).OkresZatrudnieniaOd != Soneta.Types.Date.MinValue;
        }
      }
      #endregion OkresZatrudnieniaOdRequiredVerifier
      #endregion Verifiers
    }
    
    /// <summary>
    /// Holds the raw field values behind WakatRow. References to parent rows are kept as untyped
    /// IRow and are resolved to typed rows by the property getters.
    /// </summary>
    public sealed class WakatRecord : Soneta.Business.GuidedRecord {
      
      #region Field: Kod
      /// <summary>
      /// Starting at "" rather than null means a fresh record already fails KodRequiredVerifier's
      /// empty check without needing a null check.
      /// </summary>
      [Required]
      [MaxLength(20)]
      public String Kod = "";
      #endregion Kod

      #region Field: Wnioskujacy
      [Required]
      [ParentTable("Pracownik")]
      public IRow Wnioskujacy;
      #endregion Wnioskujacy

      #region Field: Wydzial
      [ParentTable("Wydzial")]
      public IRow Wydzial;
      #endregion Wydzial

      #region Field: Typ
      public WakatTyp Typ;
      #endregion Typ

      #region Field: ZaPracownika
      [ParentTable("Pracownik")]
      public IRow ZaPracownika;
      #endregion ZaPracownika

      #region Field: Stanowisko
      [ParentTable("DefinicjaStanowiska")]
      public IRow Stanowisko;
      #endregion Stanowisko

      #region Field: RodzajUmowy
      /// <summary>
      /// The contract type is kept as a plain int with no enum cast, unlike Typ.
      /// </summary>
      public int RodzajUmowy;
      #endregion RodzajUmowy

      #region Field: Wymiar
      public Fraction Wymiar;
      #endregion Wymiar

      #region Field: OkresZatrudnieniaOd
      /// <summary>
      /// The default Date value is what the OkresZatrudnieniaOd verifier compares against
      /// Date.MinValue.
      /// </summary>
      [Required]
      public Date OkresZatrudnieniaOd;
      #endregion OkresZatrudnieniaOd

      #region Field: OkresZatrudnieniaDo
      public Date OkresZatrudnieniaDo;
      #endregion OkresZatrudnieniaDo

      #region Field: GodzinowaStawka
      public bool GodzinowaStawka;
      #endregion GodzinowaStawka

      #region Field: StawkaGodzinowaOd
      public Currency StawkaGodzinowaOd;
      #endregion StawkaGodzinowaOd

      #region Field: StawkaGodzinowaDo
      public Currency StawkaGodzinowaDo;
      #endregion StawkaGodzinowaDo

      #region Field: Stawka
      public Currency Stawka;
      #endregion Stawka

      #region Field: PremiaOd
      public Currency PremiaOd;
      #endregion PremiaOd

      #region Field: PremiaDo
      public Currency PremiaDo;
      #endregion PremiaDo
      #region Field: Salon
      /// <summary>
      /// The setter enforces this limit through SalonLength after trimming the value.
      /// </summary>
      [MaxLength(50)]
      public string Salon = "";
      #endregion Salon

      #region Field: SamochodSluzbowy
      public bool SamochodSluzbowy;
      #endregion SamochodSluzbowy

      #region Field: SamochodSluzbowyKwota
      public SamochodSluzbowyKwota SamochodSluzbowyKwota;
      #endregion SamochodSluzbowyKwota

      #region Field: SamochodSluzbowyOd
      public Date SamochodSluzbowyOd;
      #endregion SamochodSluzbowyOd
      #region Field: Uzasadnienie
      /// <summary>
      /// This field stays null until the property getter creates the memo text or a value is
      /// assigned.
      /// </summary>
      public MemoText Uzasadnienie;
      #endregion Uzasadnienie

      #region Field: WakatBudzet
      public bool WakatBudzet;
      #endregion WakatBudzet

      #region Field: WakatBudzetElem
      [ParentTable("WakatBudzet")]
      public IRow WakatBudzetElem;
      #endregion WakatBudzetElem

      #region Field: Zablokowany
      public bool Zablokowany;
      #endregion Zablokowany
      #region Clone
      public override Soneta.Business.Record Clone() {
        // MemberwiseClone copies field references. The IRow fields stay shared with the original,
        // which is fine because they point to other rows.
        var newRecord = (WakatRecord)MemberwiseClone();
        // The memo object is cloned separately, so later edits to the copy's text do not change
        // the original record's Uzasadnienie.
        if (Uzasadnienie != null) newRecord.Uzasadnienie = this.Uzasadnienie.Clone();
                return newRecord;
      }
      #endregion Clone

      #region Load
      public override void Load(RecordReader creator) {
        // Every read consumes the next stored value, so this order has to match the stored column
        // order exactly. Inserting or reordering a field shifts every read after it.
        this.Guid = creator.Read_guid();
        Kod = creator.Read_string();
        this.Wnioskujacy = creator.Read_Row("Pracownicy");
        this.Wydzial = creator.Read_Row("Wydzialy");
        // The enum is read as an int and cast without a range check, so an unknown number becomes
        // an undefined WakatTyp value.
        Typ = (WakatTyp)creator.Read_int();
        this.ZaPracownika = creator.Read_Row("Pracownicy");
        this.Stanowisko = creator.Read_Row("DefStanowisk");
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
        // SamochodSluzbowyKwota is cast from an int just like Typ, so the enum's numeric values
        // must match the stored numbers.
        SamochodSluzbowyKwota = (SamochodSluzbowyKwota)creator.Read_int();
        SamochodSluzbowyOd = creator.Read_date();

        // Uzasadnienie is not read here; its memo text is created on first access through the
        // getter.
        this.WakatBudzet = creator.Read_boolean();
        // This reference is resolved through WakatyBudzetTableInfo, whereas the other parent
        // references are resolved by table name strings.
        this.WakatBudzetElem = creator.Read_Row(WakatyBudzetTableInfo);
        Zablokowany = creator.Read_boolean();
        
      }
      #endregion
    }
    
    
    public static partial class WakatSchema {
      /// <summary>
      /// These hook fields are static, so each handler applies to every WakatRow in every session.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WakatRow, String> KodBeforeEdit;
      /// <summary>
      /// Each Add call combines the new handler with the existing chain instead of replacing it.
      /// Registering the same handler twice therefore adds it twice.
      /// </summary>
      public static void AddKodBeforeEdit(RowDelegate<WakatRow, String> value) { KodBeforeEdit = (RowDelegate<WakatRow, String>)RowDelegate.Combine(KodBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> KodAfterEdit;
      public static void AddKodAfterEdit(RowDelegate<WakatRow> value) { KodAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(KodAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, Pracownik> WnioskujacyBeforeEdit;
      public static void AddWnioskujacyBeforeEdit(RowDelegate<WakatRow, Pracownik> value) { WnioskujacyBeforeEdit = (RowDelegate<WakatRow, Pracownik>)RowDelegate.Combine(WnioskujacyBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> WnioskujacyAfterEdit;
      public static void AddWnioskujacyAfterEdit(RowDelegate<WakatRow> value) { WnioskujacyAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(WnioskujacyAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, Wydzial> WydzialBeforeEdit;
      public static void AddWydzialBeforeEdit(RowDelegate<WakatRow, Wydzial> value) { WydzialBeforeEdit = (RowDelegate<WakatRow, Wydzial>)RowDelegate.Combine(WydzialBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> WydzialAfterEdit;
      public static void AddWydzialAfterEdit(RowDelegate<WakatRow> value) { WydzialAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(WydzialAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, WakatTyp> TypBeforeEdit;
      public static void AddTypBeforeEdit(RowDelegate<WakatRow, WakatTyp> value) { TypBeforeEdit = (RowDelegate<WakatRow, WakatTyp>)RowDelegate.Combine(TypBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> TypAfterEdit;
      public static void AddTypAfterEdit(RowDelegate<WakatRow> value) { TypAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(TypAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, Pracownik> ZaPracownikaBeforeEdit;
      public static void AddZaPracownikaBeforeEdit(RowDelegate<WakatRow, Pracownik> value) { ZaPracownikaBeforeEdit = (RowDelegate<WakatRow, Pracownik>)RowDelegate.Combine(ZaPracownikaBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> ZaPracownikaAfterEdit;
      public static void AddZaPracownikaAfterEdit(RowDelegate<WakatRow> value) { ZaPracownikaAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(ZaPracownikaAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, DefinicjaStanowiska> StanowiskoBeforeEdit;
      public static void AddStanowiskoBeforeEdit(RowDelegate<WakatRow, DefinicjaStanowiska> value) { StanowiskoBeforeEdit = (RowDelegate<WakatRow, DefinicjaStanowiska>)RowDelegate.Combine(StanowiskoBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> StanowiskoAfterEdit;
      public static void AddStanowiskoAfterEdit(RowDelegate<WakatRow> value) { StanowiskoAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(StanowiskoAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, int> RodzajUmowyBeforeEdit;
      public static void AddRodzajUmowyBeforeEdit(RowDelegate<WakatRow, int> value) { RodzajUmowyBeforeEdit = (RowDelegate<WakatRow, int>)RowDelegate.Combine(RodzajUmowyBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> RodzajUmowyAfterEdit;
      public static void AddRodzajUmowyAfterEdit(RowDelegate<WakatRow> value) { RodzajUmowyAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(RodzajUmowyAfterEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow, Fraction> WymiarBeforeEdit;
      public static void AddWymiarBeforeEdit(RowDelegate<WakatRow, Fraction> value) { WymiarBeforeEdit = (RowDelegate<WakatRow, Fraction>)RowDelegate.Combine(WymiarBeforeEdit, value); }
      internal static Soneta.Business.RowDelegate<WakatRow> WymiarAfterEdit;
      public static void AddWymiarAfterEdit(RowDelegate<WakatRow> value) { WymiarAfterEdit = (RowDelegate<WakatRow>)RowDelegate.Combine(WymiarAfterEdit, value); }
      /// <summary>
      /// These hooks are internal with no Add method beside them, so only code in the same assembly
      /// can attach handlers by assigning the fields directly.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WakatRow, Date> OkresZatrudnieniaOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> OkresZatrudnieniaOdAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Date> OkresZatrudnieniaDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> OkresZatrudnieniaDoAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, bool> GodzinowaStawkaBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> GodzinowaStawkaAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Currency> StawkaGodzinowaOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> StawkaGodzinowaOdAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Currency> StawkaGodzinowaDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> StawkaGodzinowaDoAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Currency> StawkaBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> StawkaAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Currency> PremiaOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> PremiaOdAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Currency> PremiaDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> PremiaDoAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, string> SalonBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> SalonAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, bool> SamochodSluzbowyBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> SamochodSluzbowyAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> SamochodSluzbowyKwotaAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, Date> SamochodSluzbowyOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> SamochodSluzbowyOdAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, MemoText> UzasadnienieBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> UzasadnienieAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, bool> WakatBudzetBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> WakatBudzetAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, WakatBudzet> WakatBudzetElemBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> WakatBudzetElemAfterEdit;
      internal static Soneta.Business.RowDelegate<WakatRow, bool> ZablokowanyBeforeEdit;
      internal static Soneta.Business.RowDelegate<WakatRow> ZablokowanyAfterEdit;
      /// <summary>
      /// The lifecycle hooks take only the row and are raised after the corresponding base method
      /// has run.
      /// </summary>
      internal static Soneta.Business.RowDelegate<WakatRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<WakatRow> OnAdded;
      internal static Soneta.Business.RowDelegate<WakatRow> OnEditing;
      internal static Soneta.Business.RowDelegate<WakatRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<WakatRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<WakatRow> OnRepacked;
      /// <summary>
      /// These delegates receive the computed access rights by ref, so every attached handler can
      /// adjust the rights the previous one returned.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<WakatRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<WakatRow> OnCalcParentsObjectRight;
      /// <summary>
      /// This hook starts from false and can only make a row read-only by setting its ref argument.
      /// </summary>
      internal static Soneta.Business.RowReadOnlyDelegate<WakatRow> OnCalcReadOnly;
    }
  }
}
