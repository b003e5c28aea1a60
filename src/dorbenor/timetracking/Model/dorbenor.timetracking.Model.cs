/*
 * Maps one stored row of the ZmianyEtatUmowa table onto typed properties. ZmianaEtatUmowaRecord
 * holds the field values, fills them column by column in Load and copies them in Clone, while
 * ZmianaEtatUmowaRow reads and writes them through its record field. Each property read loads the
 * record first if it is not yet there. Each property write runs the ZmianaEtatUmowaSchema
 * BeforeEdit hook, opens the row for editing, stores the value, may queue session verifiers, and
 * then runs the AfterEdit hook. Lifecycle overrides call the base method and then the matching
 * schema hook, and the nested RequiredVerifier subclasses each test one field of the row. Warning
 * CS0108, raised when a member hides an inherited one without new, is switched off for the file.
 */
#pragma warning disable 0108

namespace dorbenor.timetracking.Model
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Resources;
    using Soneta.Types;
    using Soneta.Business;
    using Soneta.Business.UI;
    using Soneta.Business.Db;
    using Soneta.Data;
    using Soneta.Ksiega;
    using Soneta.KadryPlace;
    using SonetaWorkflow = Soneta.Workflow;
    using dorbenor.timetracking.Enums;

  public partial class TimeTrackingModule
  {
    
    public abstract partial class ZmianaEtatUmowaRow : GuidedRow, IRowInvoker
    {
      
      /// <summary>
      /// Like the other properties here, the getter calls GetRecord only while record is null, so
      /// the first read loads the data and later reads reuse it. The setter first lets
      /// StawkaBeforeEdit replace the value through its ref parameter, then calls GetEdit with true
      /// when no record is loaded yet and with false otherwise.
      /// </summary>
      [CaptionAttribute("Wynagrodzenie zasadnicze brutto")]
      public Soneta.Types.Currency Stawka
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.Stawka;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.StawkaBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.Stawka = value;
          // Both verifiers are queued only when State is not RowState.Original, so such an
          // assignment stores the value without queuing checks. In every other state, each
          // assignment adds new verifier instances to Session.Verifiers.
          if (this.State != RowState.Original)
          {
            Session.Verifiers.Add(new Weryfikatory.StawkaWniosekHrVerifier(((ZmianaEtatUmowa)(this))));
            Session.Verifiers.Add(new Weryfikatory.WalutaStawkaZmianaEtatUmowaVerifier(((ZmianaEtatUmowa)(this))));
          }
          
          // AfterEdit runs after the value is stored and the verifiers are queued, so handlers
          // read the new value from the row.
          TimeTrackingModule.ZmianaEtatUmowaSchema.StawkaAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      /// <summary>
      /// Stores the flag without queuing any verifier, so only the schema hooks can react to the
      /// change.
      /// </summary>
      [CaptionAttribute("Pomiń uzupełnienie podzielników")]
      public bool PominPodzielniki
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.PominPodzielniki;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.PominPodzielnikiBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.PominPodzielniki = value;
          TimeTrackingModule.ZmianaEtatUmowaSchema.PominPodzielnikiAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [MaxLengthAttribute(50)]
      [RequiredAttribute]
      [DictionaryAttribute("F.Zakład")]
      public string Salon
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.Salon;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.SalonBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          // Trailing whitespace is stripped after the BeforeEdit hook has run, so a value supplied
          // by the hook is also trimmed and checked; leading spaces stay. For example "Salon A   "
          // is stored as "Salon A", while "   " becomes empty and raises RequiredException.
          if (value != null)
            value = value.TrimEnd();
          if (string.IsNullOrEmpty(value))
            throw new RequiredException(this, "Salon");
          // Length is measured after trimming, so a 52-character input ending in two spaces passes
          // as 50 characters. Both checks throw before GetEdit, so a rejected value leaves the
          // record untouched.
          if (value.Length > 50)
            throw new ValueToLongException(this, "Salon", 50);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.Salon = value;
          TimeTrackingModule.ZmianaEtatUmowaSchema.SalonAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CaptionAttribute("Samochód służbowy")]
      public bool SamochodSluzbowy
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.SamochodSluzbowy;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.SamochodSluzbowyBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.SamochodSluzbowy = value;
          TimeTrackingModule.ZmianaEtatUmowaSchema.SamochodSluzbowyAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CaptionAttribute("Kwota")]
      public SamochodSluzbowyKwota SamochodSluzbowyKwota
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.SamochodSluzbowyKwota;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.SamochodSluzbowyKwota = value;
          TimeTrackingModule.ZmianaEtatUmowaSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CaptionAttribute("Od")]
      public Soneta.Types.Date SamochodSluzbowyOd
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.SamochodSluzbowyOd;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.SamochodSluzbowyOdBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.SamochodSluzbowyOd = value;
          TimeTrackingModule.ZmianaEtatUmowaSchema.SamochodSluzbowyOdAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CaptionAttribute("Wakat z budżetu")]
      public bool WakatBudzet
      {
        get
        {
          if (this.record == null)
            GetRecord();
          return this.record.WakatBudzet;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.WakatBudzetBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.WakatBudzet = value;
          // WakatBudzet and Wakat both queue BrakWakatuZmianyEtatUmowaVerifier, so a change to
          // either field queues the same verifier type over this row.
          if (this.State != RowState.Original)
          {
            Session.Verifiers.Add(new Weryfikatory.BrakWakatuZmianyEtatUmowaVerifier(((ZmianaEtatUmowa)(this))));
          }
          
          TimeTrackingModule.ZmianaEtatUmowaSchema.WakatBudzetAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CategoryAttribute("Ogólne")]
      [CaptionAttribute("Wakat")]
      public virtual Wakat Wakat
      {
        get
        {
          if (this.record == null)
            GetRecord();
          // GetRowReference receives the stored IRow field by ref, so it can update that field,
          // and its result is cast to Wakat.
          return (Wakat)GetRowReference(ref this.record.Wakat);
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.WakatBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.Wakat = value;
          if (this.State != RowState.Original)
          {
            // ResyncSet runs with the Wakat key info only after the new reference is in the
            // record, so it sees the updated value. Like the verifier, it is skipped for rows in
            // Original state.
            ResyncSet(keyInfoZmianaEtatUmowaWakat);
            Session.Verifiers.Add(new Weryfikatory.BrakWakatuZmianyEtatUmowaVerifier(((ZmianaEtatUmowa)(this))));
          }
          
          TimeTrackingModule.ZmianaEtatUmowaSchema.WakatAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      [CaptionAttribute("Uzasadnienie")]
      [RequiredAttribute]
      public Soneta.Business.MemoText Uzasadnienie
      {
        get
        {
          if (this.record == null)
            GetRecord();
          // The memo is created on first read and kept in the record, so callers get that memo
          // rather than a null field. UzasadnienieRequiredVerifier relies on this when it reads
          // IsEmpty directly.
          if (this.record.Uzasadnienie == null)
            this.record.Uzasadnienie = CreateMemoText("Uzasadnienie");
          return this.record.Uzasadnienie;
        }
        set
        {
          TimeTrackingModule.ZmianaEtatUmowaSchema.UzasadnienieBeforeEdit?.Invoke(((ZmianaEtatUmowa)(this)), ref value);
          if (this.record == null)
            GetEdit(true, false);
            else
            GetEdit(false, false);
          
          this.record.Uzasadnienie = value;
          if (this.State != RowState.Original)
          {
            Session.Verifiers.Add(new Weryfikatory.UzasadnienieWniosekHrVerifier(((ZmianaEtatUmowa)(this))));
          }
          
          TimeTrackingModule.ZmianaEtatUmowaSchema.UzasadnienieAfterEdit?.Invoke(((ZmianaEtatUmowa)(this)));
        }
      }
      
      /// <summary>
      /// The sub-table comes from the ZmianyIWnioski table of the TimeTrackingCore module, through
      /// its WgWniosek key, and is limited to this row. Each read calls CreateSubTable again.
      /// </summary>
      [ChildTable("ZmianyIWniosek","dorbenor.timetracking.Core.ZmianyIWniosek","Wniosek")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)(((dorbenor.timetracking.Core.TimeTrackingCoreModule)(Module.TimeTrackingCore)).ZmianyIWnioski)).WgWniosek.CreateSubTable(this);
        }
      }
      
      /// <summary>
      /// Uses this module's ZmianyWnioski table and its WgZmianaEtatUmowa key, matching the
      /// ZmianaEtatUmowa column named in the ChildTable attribute.
      /// </summary>
      [ChildTable("ZmianyWniosek","dorbenor.timetracking.Model.ZmianyWniosek","ZmianaEtatUmowa")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
      {
        get
        {
          return (Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek>)Table.Module.ZmianyWnioski
            .WgZmianaEtatUmowa.CreateSubTable(this);
        }
      }
      
      /// <summary>
      /// Built the same way from the PodzielnikiZmiana table and its WgZmianaEtatUmowa key, limited
      /// to this row.
      /// </summary>
      [ChildTable("PodzelnikZmiana","dorbenor.timetracking.Model.PodzelnikZmiana","ZmianaEtatUmowa")]
      public Soneta.Business.SubTable<dorbenor.timetracking.Model.PodzelnikZmiana> PodzelnikZmiana
      {
        get
        {
          return (Soneta.Business.SubTable<dorbenor.timetracking.Model.PodzelnikZmiana>)Table.Module.PodzelnikiZmiana
            .WgZmianaEtatUmowa.CreateSubTable(this);
        }
      }
      
      /// <summary>
      /// Hides base.Table with a typed cast. Module below goes through it, so both require the row
      /// to belong to a ZmianyEtatUmowa table.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public new ZmianyEtatUmowa Table
      {
        get
        {
          return ((ZmianyEtatUmowa)(base.Table));
        }
      }
      
      [System.ComponentModel.Browsable(false)]
      public new TimeTrackingModule Module
      {
        get
        {
          return this.Table.Module;
        }
      }
      
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get { return ZmianyEtatUmowaTableInfo; }
      }
      
      /// <summary>
      /// CalcObjectRight runs first, and OnCalcObjectRight may then replace the result through its
      /// ref argument. Because this override is sealed, the hook is where the result can still be
      /// adjusted.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights r = CalcObjectRight();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnCalcObjectRight?.Invoke(((ZmianaEtatUmowa)(this)), ref r);
        return r;
      }
      
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights r = CalcParentsObjectRight();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnCalcParentsObjectRight?.Invoke(((ZmianaEtatUmowa)(this)), ref r);
        return r;
      }
      
      /// <summary>
      /// Starts from false, so the row stays editable unless an OnCalcReadOnly handler sets the ref
      /// value to true. With no handler attached, the result is false.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool r = false;
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnCalcReadOnly?.Invoke(((ZmianaEtatUmowa)(this)), ref r);
        return r;
      }
      
      /// <summary>
      /// The eight required-field verifiers are queued here, after base.OnAdded and before the
      /// schema hook, so they cover rows when they are added. They check Data against
      /// Date.MinValue, Salon and Uzasadnienie for emptiness, and five references for null.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new WnioskujacyRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        Session.Verifiers.Add(new PracownikRequiredVerifier(this));
        Session.Verifiers.Add(new WydzialRequiredVerifier(this));
        Session.Verifiers.Add(new StanowiskoRequiredVerifier(this));
        Session.Verifiers.Add(new SalonRequiredVerifier(this));
        Session.Verifiers.Add(new UzasadnienieRequiredVerifier(this));
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnAdded?.Invoke(((ZmianaEtatUmowa)(this)));
      }
      
      /// <summary>
      /// Each lifecycle override calls the base method first and the schema hook last, so handlers
      /// run after the base override has finished.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnLoaded?.Invoke(((ZmianaEtatUmowa)(this)));
      }
      
      protected override void OnEditing()
      {
        base.OnEditing();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnEditing?.Invoke(((ZmianaEtatUmowa)(this)));
      }
      
      protected override void OnDeleting()
      {
        base.OnDeleting();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnDeleting?.Invoke(((ZmianaEtatUmowa)(this)));
      }
      
      protected override void OnDeleted()
      {
        base.OnDeleted();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnDeleted?.Invoke(((ZmianaEtatUmowa)(this)));
      }
      
      protected override void OnRepacked()
      {
        base.OnRepacked();
        TimeTrackingModule.ZmianaEtatUmowaSchema.OnRepacked?.Invoke(((ZmianaEtatUmowa)(this)));
      }
      
      /// <summary>
      /// Passes the Numer member to the invoker rather than this row.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(Numer);
      }
      
      /// <summary>
      /// Each nested verifier passes its field name to RequiredVerifier and implements IsValid by
      /// casting Row to ZmianaEtatUmowa, so it works only with rows of that type.
      /// </summary>
      class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Data")
        {
        }
        
        protected override bool IsValid()
        {
          // Only Date.MinValue fails this check; any other date passes.
          return ((ZmianaEtatUmowa)(Row)).Data != Soneta.Types.Date.MinValue;
        }
      }
      
      class WnioskujacyRequiredVerifier : RequiredVerifier
      {
        internal WnioskujacyRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Wnioskujacy")
        {
        }
        
        protected override bool IsValid()
        {
          return ((ZmianaEtatUmowa)(Row)).Wnioskujacy != null;
        }
      }
      
      class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "WFWorkflow")
        {
        }
        
        protected override bool IsValid()
        {
          return ((ZmianaEtatUmowa)(Row)).WFWorkflow != null;
        }
      }
      
      class PracownikRequiredVerifier : RequiredVerifier
      {
        internal PracownikRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Pracownik")
        {
        }
        
        protected override bool IsValid()
        {
          return ((ZmianaEtatUmowa)(Row)).Pracownik != null;
        }
      }
      
      class WydzialRequiredVerifier : RequiredVerifier
      {
        internal WydzialRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Wydzial")
        {
        }
        
        protected override bool IsValid()
        {
          return ((ZmianaEtatUmowa)(Row)).Wydzial != null;
        }
      }
      
      class StanowiskoRequiredVerifier : RequiredVerifier
      {
        internal StanowiskoRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Stanowisko")
        {
        }
        
        protected override bool IsValid()
        {
          return ((ZmianaEtatUmowa)(Row)).Stanowisko != null;
        }
      }
      
      class SalonRequiredVerifier : RequiredVerifier
      {
        internal SalonRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Salon")
        {
        }
        
        protected override bool IsValid()
        {
          // Reads through the Salon property. The setter rejects empty values, but the record
          // starts with an empty string, so a new row that never sets Salon fails here.
          return !string.IsNullOrEmpty(((ZmianaEtatUmowa)(Row)).Salon);
        }
      }
      
      class UzasadnienieRequiredVerifier : RequiredVerifier
      {
        internal UzasadnienieRequiredVerifier(Soneta.Business.IRow row)
          : base(row, "Uzasadnienie")
        {
        }
        
        protected override bool IsValid()
        {
          // Uses the Uzasadnienie getter, which creates the memo when it is missing, so a row
          // without text fails through IsEmpty rather than through a null reference.
          return !((ZmianaEtatUmowa)(Row)).Uzasadnienie.IsEmpty;
        }
      }
    }

    public sealed partial class ZmianaEtatUmowaRecord : GuidedRecord
    {
      
      /// <summary>
      /// Plain fields hold the row's stored values. Fields marked with ParentTableAttribute keep
      /// the referenced row as an IRow, which the row class's Wakat property shows being turned
      /// into a typed row.
      /// </summary>
      [RequiredAttribute]
      public Soneta.Types.Date Data;
      public Soneta.Types.Date DataAkceptacji;
      [ParentTableAttribute("DefWniosku")]
      public Soneta.Business.IRow Definicja;
      [RequiredAttribute]
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Wnioskujacy;
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Kierownik;
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow KierownikBackup;
      [RequiredAttribute]
      [ParentTableAttribute("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      public Soneta.Business.MemoText Komentarz;
      public Soneta.Business.MemoText HistoriaKomentarzy;
      [RequiredAttribute]
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      public dorbenor.timetracking.Enums.TypWnioskuHr TypWnioskuHr;
      [RequiredAttribute]
      [ParentTableAttribute("Wydzial")]
      public Soneta.Business.IRow Wydzial;
      public int RodzajUmowy;
      [RequiredAttribute]
      [ParentTableAttribute("DefinicjaStanowiska")]
      public Soneta.Business.IRow Stanowisko;
      public Soneta.Types.Fraction Wymiar;
      public bool CzyZaPracownika;
      [ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow ZaPracownika;
      public Soneta.Types.Date TerminZmiany;
      public Soneta.Types.Date OkresZatrudnieniaOd;
      public Soneta.Types.Date OkresZatrudnieniaDo;
      public bool GodzinowaStawka;
      public Soneta.Types.Currency StawkaGodzinowa;
      public Soneta.Types.Currency Stawka;
      public bool PominPodzielniki;
      [RequiredAttribute]
      [MaxLengthAttribute(50)]
      public string Salon = "";
      public bool SamochodSluzbowy;
      public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota;
      public Soneta.Types.Date SamochodSluzbowyOd;
      public bool WakatBudzet;
      [ParentTableAttribute("Wakat")]
      public Soneta.Business.IRow Wakat;
      [RequiredAttribute]
      public Soneta.Business.MemoText Uzasadnienie;
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      [MaxLengthAttribute(10)]
      public string Symbol = "";
      
      public override Record Clone()
      {
        // MemberwiseClone copies fields shallowly, so Numer and the three memo fields are cloned
        // explicitly to keep the copy from sharing them. Memo fields that are null stay null, and
        // IRow references and strings remain shared.
        ZmianaEtatUmowaRecord r = ((ZmianaEtatUmowaRecord)(base.MemberwiseClone()));
        r.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)(((Record)(this.Numer)).Clone());
        if (this.Komentarz != null)
          r.Komentarz = this.Komentarz.Clone();
        
        if (this.HistoriaKomentarzy != null)
          r.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        
        if (this.Uzasadnienie != null)
          r.Uzasadnienie = this.Uzasadnienie.Clone();
        
        return r;
      }
      
      public override void Load(Soneta.Business.RecordReader creator)
      {
        // Values are read in a fixed sequence: Guid, Numer and Symbol first, then the data fields.
        // That order must match the order in which the reader supplies columns, because inserting
        // or moving one read shifts every later field.
        this.Guid = creator.Read_guid();
        ((Record)(this.Numer)).Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        this.DataAkceptacji = creator.Read_date();
        // Read_Row takes the referenced table's name here, while the Wakat read at the end passes
        // WakatyTableInfo instead.
        this.Definicja = creator.Read_Row("DefWnioski");
        this.Wnioskujacy = creator.Read_Row("Pracownicy");
        this.Kierownik = creator.Read_Row("Pracownicy");
        this.KierownikBackup = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // Enum fields are stored as integers and cast back without a range check, so a number with
        // no matching member still becomes an enum value.
        this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.TypWnioskuHr = ((dorbenor.timetracking.Enums.TypWnioskuHr)(creator.Read_int()));
        this.Wydzial = creator.Read_Row("Wydzialy");
        this.RodzajUmowy = creator.Read_int();
        this.Stanowisko = creator.Read_Row("DefStanowisk");
        this.Wymiar = creator.Read_Fraction();
        this.CzyZaPracownika = creator.Read_boolean();
        this.ZaPracownika = creator.Read_Row("Pracownicy");
        this.TerminZmiany = creator.Read_date();
        this.OkresZatrudnieniaOd = creator.Read_date();
        this.OkresZatrudnieniaDo = creator.Read_date();
        this.GodzinowaStawka = creator.Read_boolean();
        this.StawkaGodzinowa = creator.Read_currency();
        this.Stawka = creator.Read_currency();
        this.PominPodzielniki = creator.Read_boolean();
        this.Salon = creator.Read_string();
        this.SamochodSluzbowy = creator.Read_boolean();
        this.SamochodSluzbowyKwota = ((dorbenor.timetracking.Enums.SamochodSluzbowyKwota)(creator.Read_int()));
        this.SamochodSluzbowyOd = creator.Read_date();
        this.WakatBudzet = creator.Read_boolean();
        this.Wakat = creator.Read_Row(TimeTrackingModule.WakatyTableInfo);
      }
    }
  }
}
