/*
 * Declares handler registration for ZatrudnienieWewnRow and the typed table and row for
 * PodzelnikZatWew rows, each of which belongs to a required ZatrudnienieWewn. The schema's Add
 * methods append handlers with Delegate.Combine to static delegate fields, the same kind of field
 * PodzelnikZatWewRow invokes through PodzelnikZatWewSchema. The table exposes three session-held
 * keys and typed indexers. The row loads its record lazily, trims and validates Salon, and resyncs
 * keys when Kategoria or Podkategoria change. It takes access rights and locking from its
 * ZatrudnienieWewn and calls the matching schema hook after each lifecycle step.
 */
namespace dorbenor.timetracking.Model {
  using System;
  using System.Text;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.CodeDom.Compiler;
  using System.Linq.Expressions;
  using Soneta.Kadry;
  using Soneta.Kalendarz;
  using Soneta.Kasa;
  using Soneta.KadryPlace;
  using Soneta.Ksiega;
  using Soneta.Towary;
  using Soneta.Types;
  using Soneta.Business;
  using Soneta.Business.App;
  using Soneta.Business.Db;
  using Soneta.Business.QBF;
  using Soneta.Business.UI;
  using Soneta.Place;
  using Soneta.Reports;
  using dorbenor.timetracking.Enums;
  
  public partial class TimeTrackingModule : Module {

    public static partial class ZatrudnienieWewnSchema {
      
      /// <summary>
      /// Delegate.Combine returns value when the field is null and the field when value is null;
      /// otherwise it appends, so handlers run in the order added. Adding the same handler twice
      /// makes it run twice, and no method here removes one.
      /// </summary>
      public static void AddDataUrodzeniaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        DataUrodzeniaAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(DataUrodzeniaAfterEdit, value);
      }
      /// <summary>
      /// BeforeEdit registrations take a delegate over the row and the field's value type, String
      /// here. The PodzelnikZatWew setters in this document pass that value by ref so a handler can
      /// replace it.
      /// </summary>
      public static void AddPESELBeforeEdit(RowDelegate<ZatrudnienieWewnRow, String> value) {
        PESELBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, String>)Delegate.Combine(PESELBeforeEdit, value);
      }
      public static void AddPESELAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        PESELAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(PESELAfterEdit, value);
      }
      public static void AddSalonBeforeEdit(RowDelegate<ZatrudnienieWewnRow, String> value) {
        SalonBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, String>)Delegate.Combine(SalonBeforeEdit, value);
      }
      public static void AddSalonAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        SalonAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(SalonAfterEdit, value);
      }
      public static void AddStanowiskoBeforeEdit(RowDelegate<ZatrudnienieWewnRow, String> value) {
        StanowiskoBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, String>)Delegate.Combine(StanowiskoBeforeEdit, value);
      }
      public static void AddStanowiskoAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        StanowiskoAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(StanowiskoAfterEdit, value);
      }
      public static void AddRodzajUmowyBeforeEdit(RowDelegate<ZatrudnienieWewnRow, String> value) {
        RodzajUmowyBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, String>)Delegate.Combine(RodzajUmowyBeforeEdit, value);
      }
      public static void AddRodzajUmowyAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        RodzajUmowyAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(RodzajUmowyAfterEdit, value);
      }
      /// <summary>
      /// The value type follows the field: FromTo for the employment period.
      /// </summary>
      public static void AddOkresZatrudnieniaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, FromTo> value) {
        OkresZatrudnieniaBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, FromTo>)Delegate.Combine(OkresZatrudnieniaBeforeEdit, value);
      }
      public static void AddOkresZatrudnieniaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        OkresZatrudnieniaAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OkresZatrudnieniaAfterEdit, value);
      }
      /// <summary>
      /// Fraction for the working-time measure Wymiar.
      /// </summary>
      public static void AddWymiarBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Fraction> value) {
        WymiarBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Fraction>)Delegate.Combine(WymiarBeforeEdit, value);
      }
      public static void AddWymiarAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        WymiarAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(WymiarAfterEdit, value);
      }
      public static void AddWydzialBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Wydzial> value) {
        WydzialBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Wydzial>)Delegate.Combine(WydzialBeforeEdit, value);
      }
      public static void AddWydzialAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        WydzialAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(WydzialAfterEdit, value);
      }
      /// <summary>
      /// Currency for the rate fields Stawka, StawkaGodzinowa, PremiaOd and PremiaDo.
      /// </summary>
      public static void AddStawkaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Currency> value) {
        StawkaBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Currency>)Delegate.Combine(StawkaBeforeEdit, value);
      }
      public static void AddStawkaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        StawkaAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(StawkaAfterEdit, value);
      }
      /// <summary>
      /// Boolean for flag fields such as GodzinowaStawka and SamochodSluzbowy.
      /// </summary>
      public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Boolean> value) {
        GodzinowaStawkaBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Boolean>)Delegate.Combine(GodzinowaStawkaBeforeEdit, value);
      }
      public static void AddGodzinowaStawkaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        GodzinowaStawkaAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(GodzinowaStawkaAfterEdit, value);
      }
      public static void AddStawkaGodzinowaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Currency> value) {
        StawkaGodzinowaBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Currency>)Delegate.Combine(StawkaGodzinowaBeforeEdit, value);
      }
      public static void AddStawkaGodzinowaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        StawkaGodzinowaAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(StawkaGodzinowaAfterEdit, value);
      }
      public static void AddPremiaOdBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Currency> value) {
        PremiaOdBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Currency>)Delegate.Combine(PremiaOdBeforeEdit, value);
      }
      public static void AddPremiaOdAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        PremiaOdAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(PremiaOdAfterEdit, value);
      }
      public static void AddPremiaDoBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Currency> value) {
        PremiaDoBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Currency>)Delegate.Combine(PremiaDoBeforeEdit, value);
      }
      public static void AddPremiaDoAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        PremiaDoAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(PremiaDoAfterEdit, value);
      }
      public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Boolean> value) {
        SamochodSluzbowyBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Boolean>)Delegate.Combine(SamochodSluzbowyBeforeEdit, value);
      }
      public static void AddSamochodSluzbowyAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        SamochodSluzbowyAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(SamochodSluzbowyAfterEdit, value);
      }
      /// <summary>
      /// SamochodSluzbowyKwota is its own value type, passed to BeforeEdit handlers like the other
      /// field types.
      /// </summary>
      public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, SamochodSluzbowyKwota> value) {
        SamochodSluzbowyKwotaBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, SamochodSluzbowyKwota>)Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value);
      }
      public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        SamochodSluzbowyKwotaAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value);
      }
      public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Date> value) {
        SamochodSluzbowyOdBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, Date>)Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value);
      }
      public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        SamochodSluzbowyOdAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(SamochodSluzbowyOdAfterEdit, value);
      }
      /// <summary>
      /// MemoText for the long-text field Uzasadnienie.
      /// </summary>
      public static void AddUzasadnienieBeforeEdit(RowDelegate<ZatrudnienieWewnRow, MemoText> value) {
        UzasadnienieBeforeEdit = (RowDelegate<ZatrudnienieWewnRow, MemoText>)Delegate.Combine(UzasadnienieBeforeEdit, value);
      }
      public static void AddUzasadnienieAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        UzasadnienieAfterEdit = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(UzasadnienieAfterEdit, value);
      }
      /// <summary>
      /// Lifecycle hooks (loaded, added, editing, deleting, deleted, repacked) take only the row,
      /// with no value to rewrite.
      /// </summary>
      public static void AddOnLoaded(RowDelegate<ZatrudnienieWewnRow> value) {
        OnLoaded = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnLoaded, value);
      }
      public static void AddOnAdded(RowDelegate<ZatrudnienieWewnRow> value) {
        OnAdded = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnAdded, value);
      }
      public static void AddOnEditing(RowDelegate<ZatrudnienieWewnRow> value) {
        OnEditing = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(RowDelegate<ZatrudnienieWewnRow> value) {
        OnDeleting = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(RowDelegate<ZatrudnienieWewnRow> value) {
        OnDeleted = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(RowDelegate<ZatrudnienieWewnRow> value) {
        OnRepacked = (RowDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnRepacked, value);
      }
      /// <summary>
      /// Rights delegates: in PodzelnikZatWewRow a handler of this kind receives the computed
      /// AccessRights by ref and may change them before they are returned.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZatrudnienieWewnRow> value) {
        OnCalcObjectRight = (RowAccessRightsDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZatrudnienieWewnRow> value) {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      /// <summary>
      /// Read-only delegate; in PodzelnikZatWewRow the handler receives a bool by ref that starts
      /// as false.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZatrudnienieWewnRow> value) {
        OnCalcReadOnly = (RowReadOnlyDelegate<ZatrudnienieWewnRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
    }
    
    /// <summary>
    /// Typed table for PodzelnikZatWew rows; the protected constructor leaves creation to a derived
    /// table class.
    /// </summary>
    public abstract class PodzelnikZatWewTable : GuidedTable {
      
      protected PodzelnikZatWewTable() {
      }
      
      /// <summary>
      /// Powoduje posortowanie tabeli po polu ZatrudnienieWewn.
      /// Za pomocą tego klucza można także dodać filtr selekcjonujący wiersze tabeli
      /// np.: Customers.WgZatrudnienieWewn[myZatrudnienieWewn]
      /// </summary>
      /// <value>Klucz sortowania wg pola ZatrudnienieWewn.</value>
      public ZatrudnienieWewnRelation WgZatrudnienieWewn {
        // The key object comes from the session's key collection, indexed by the module's key
        // info; the cast requires that the registered key be a ZatrudnienieWewnRelation.
        get {
          return ((ZatrudnienieWewnRelation)(Session.Keys[TimeTrackingModule.keyInfoPodzelnikZatWewZatrudnienieWewn]));
        }
      }
      
      /// <summary>
      /// Powoduje posortowanie tabeli po polu Kategoria.
      /// Za pomocą tego klucza można także dodać filtr selekcjonujący wiersze tabeli
      /// np.: Customers.WgKategoria[myElemSlownika]
      /// </summary>
      /// <value>Klucz sortowania wg pola Kategoria.</value>
      public KategoriaRelation WgKategoria {
        get {
          // Same session lookup for the Kategoria key, an ElemSlownika reference.
          return ((KategoriaRelation)(Session.Keys[TimeTrackingModule.keyInfoPodzelnikZatWewKategoria]));
        }
      }
      
      /// <summary>
      /// Powoduje posortowanie tabeli po polu Podkategoria.
      /// Za pomocą tego klucza można także dodać filtr selekcjonujący wiersze tabeli
      /// np.: Customers.WgPodkategoria[myElemSlownika]
      /// </summary>
      /// <value>Klucz sortowania wg pola Podkategoria.</value>
      public PodkategoriaRelation WgPodkategoria {
        get {
          // Same session lookup for the Podkategoria key.
          return ((PodkategoriaRelation)(Session.Keys[TimeTrackingModule.keyInfoPodzelnikZatWewPodkategoria]));
        }
      }

      /// <summary>
      /// Dostęp do modułu.
      /// </summary>
      public new TimeTrackingModule Module {
        get {
          // Narrows the base module; the explicit cast throws if the table sits in a module of
          // another type.
          return ((TimeTrackingModule)(base.Module));
        }
      }
      
      public IQueryable<PodzelnikZatWew> AsQuery() {
        // Typed LINQ entry point passing PodzelnikZatWew to the generic base AsQuery.
        return AsQuery<PodzelnikZatWew>();
      }

      /// <summary>
      /// Indekser pobierający wiersze z uwzględnieniem filtrów.
      /// </summary>
      /// <param name="id">identyfikator wiersza w bazie danych</param>
      /// <value>Wiersz lub <c>null</c>, jeśli nie istnieje.</value>
      public new PodzelnikZatWew this[int id] {
        get {
          // Casts the base lookup; per the doc comment, null comes back when no row with that ID
          // exists.
          return ((PodzelnikZatWew)(base[id]));
        }
      }
      
      /// <summary>
      /// Indekser pobierający wiersze będące w relacji typu 1 do n.
      /// </summary>
      /// <param name="ids">identyfikatory wierszy w bazie danych</param>
      /// <value>Tablica wierszy.</value>
      public new PodzelnikZatWew[] this[int[] ids] {
        get {
          return ((PodzelnikZatWew[])(base[ids]));
        }
      }
      
      public new PodzelnikZatWew this[Guid guid] {
        get {
          return ((PodzelnikZatWew)(base[guid]));
        }
      }
      
      /// <summary>
      /// Factory for row objects, using the creator-only constructor, which neither checks nor sets
      /// ZatrudnienieWewn.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) {
        return new PodzelnikZatWew(creator);
      }
      
      [Soneta.Langs.TranslateIgnore()]
      protected sealed override void PrepareNames(StringBuilder names, string divider) {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("ZatrudnienieWewn");
        names.Append(divider);
        names.Append("Salon");
        names.Append(divider);
        names.Append("Kategoria");
        names.Append(divider);
        names.Append("Podkategoria");
        names.Append(divider);
        names.Append("Procent");
      }
      
      /// <summary>
      /// Klucz wyszukujący wiersze tabeli PodzelnikiZatWew po polu ZatrudnienieWewn.
      /// </summary>
      public class ZatrudnienieWewnRelation : Key<PodzelnikZatWew> {

        internal ZatrudnienieWewnRelation(Table table) : 
            base(table) {
        }

        /// <summary>
        /// row.ID follows the field, so rows of the same ZatrudnienieWewn stay distinct; the
        /// indexer then gives all rows for one ZatrudnienieWewn.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          var extRec = (PodzelnikZatWewRecord)rec;
          return new object[] {extRec.ZatrudnienieWewn, row.ID};
        }
        
        public SubTable<PodzelnikZatWew> this[ZatrudnienieWewn zatrudnieniewewn] {
          get {
            return new SubTable<PodzelnikZatWew>(this, zatrudnieniewewn);
          }
        }
      }
      /// <summary>
      /// Klucz wyszukujący wiersze tabeli PodzelnikiZatWew po polu Kategoria.
      /// </summary>
      public class KategoriaRelation : Key<PodzelnikZatWew> {

        internal KategoriaRelation(Table table) : 
            base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          var extRec = (PodzelnikZatWewRecord)rec;
          return new object[] {extRec.Kategoria, row.ID};
        }
        
        /// <summary>
        /// Indexer takes an ElemSlownika, the type stored in Kategoria; rows with a null Kategoria
        /// are indexed under null.
        /// </summary>
        public SubTable<PodzelnikZatWew> this[Soneta.Ksiega.ElemSlownika kategoria] {
          get {
            return new SubTable<PodzelnikZatWew>(this, kategoria);
          }
        }
      }
      /// <summary>
      /// Klucz wyszukujący wiersze tabeli PodzelnikiZatWew po polu Podkategoria.
      /// </summary>
      public class PodkategoriaRelation : Key<PodzelnikZatWew> {

        internal PodkategoriaRelation(Table table) : 
            base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          var extRec = (PodzelnikZatWewRecord)rec;
          return new object[] {extRec.Podkategoria, row.ID};
        }
        
        public SubTable<PodzelnikZatWew> this[Soneta.Ksiega.ElemSlownika podkategoria] {
          get {
            return new SubTable<PodzelnikZatWew>(this, podkategoria);
          }
        }
      }
    }

    /// <summary>
    /// Rekord zawierający dane Podzielnik zatrudnienie wewnętrzne (PodzelnikZatWew).
    /// </summary>
    [Caption("Podzielniki zatrudnienie wewnętrzne")]
    public abstract partial class PodzelnikZatWewRow : GuidedRow {
      /// <summary>
      /// Null until AssignRecord or GetRecord fills it; getters call GetRecord first when it is
      /// null.
      /// </summary>
      private PodzelnikZatWewRecord record;
      
      /// <summary>
      /// Maksymalna długość pola Salon.
      /// </summary>
      public const int SalonLength = 50;

      protected override void AssignRecord(Record rec) {
        this.record = ((PodzelnikZatWewRecord)rec);
      }

      protected PodzelnikZatWewRow(RowCreator creator) :
            base(false) {
      }
      
      /// <summary>
      /// New-row constructor. A null ZatrudnienieWewn throws before anything else.
      /// CheckAccessDenied runs on the parent before GetRecord, so no record is obtained without
      /// access. Salon is not assigned here.
      /// </summary>
      protected PodzelnikZatWewRow([Required()] ZatrudnienieWewn zatrudnieniewewn) :
            base(true) {
        if ((zatrudnieniewewn == null)) {
          throw new RequiredException(this, "ZatrudnienieWewn");
        }
        CheckAccessDenied(zatrudnieniewewn);
        GetRecord();
        this.record.ZatrudnienieWewn = zatrudnieniewewn;
      }
      
      /// <summary>
      /// Names ZatrudnienieWewn as this row's parent; access rights and the guided-root lock below
      /// are also taken from it.
      /// </summary>
      protected override Row PrimaryRow {
        get {
          return ZatrudnienieWewn;
        }
      }
      
      [Category("Ogólne")]
      [Required()]
      public ZatrudnienieWewn ZatrudnienieWewn {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((ZatrudnienieWewn)(this.GetRowReference(ref this.record.ZatrudnienieWewn)));
        }
      }
      
      [Category("Ogólne")]
      [MaxLength(50)]
      [Required()]
      [Dictionary("F.Zakład")]
      public string Salon {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.Salon;
        }
        // Order: hook, trim, emptiness check, length check. "   " trims to "" and throws
        // RequiredException; 51 characters after trimming throws ValueToLongException; exactly 50
        // passes.
        set {
          PodzelnikZatWewSchema.SalonBeforeEdit?.Invoke(this, ref value);
          if ((value != null)) {
            value = value.TrimEnd();
          }
          if (string.IsNullOrEmpty(value)) {
            throw new RequiredException(this, "Salon");
          }
          if ((value.Length > SalonLength)) {
            throw new ValueToLongException(this, "Salon", SalonLength);
          }
          this.GetEdit((this.record == null), false);
          this.record.Salon = value;
          PodzelnikZatWewSchema.SalonAfterEdit?.Invoke(this);
        }
      }

      [Category("Ogólne")]
      [Caption("Kategoria")]
      public virtual Soneta.Ksiega.ElemSlownika Kategoria {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Ksiega.ElemSlownika)(this.GetRowReference(ref this.record.Kategoria)));
        }
        // Null is accepted. The Kategoria key is resynced unless the row is Detached; note this
        // uses Detached where PodrozeSluzbowe rows test None.
        set {
          PodzelnikZatWewSchema.KategoriaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.record == null), false);
          this.record.Kategoria = value;
          if ((this.State != RowState.Detached)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodzelnikZatWewKategoria);
          }
          PodzelnikZatWewSchema.KategoriaAfterEdit?.Invoke(this);
        }
      }
      
      [Category("Ogólne")]
      [Caption("Podkategoria")]
      public virtual Soneta.Ksiega.ElemSlownika Podkategoria {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Ksiega.ElemSlownika)(this.GetRowReference(ref this.record.Podkategoria)));
        }
        // Same as Kategoria, resyncing only the Podkategoria key.
        set {
          PodzelnikZatWewSchema.PodkategoriaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.record == null), false);
          this.record.Podkategoria = value;
          if ((this.State != RowState.Detached)) {
            this.ResyncSet(TimeTrackingModule.keyInfoPodzelnikZatWewPodkategoria);
          }
          PodzelnikZatWewSchema.PodkategoriaAfterEdit?.Invoke(this);
        }
      }
      
      [Category("Ogólne")]
      [Caption("Procent")]
      public virtual Soneta.Types.Percent Procent {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return record.Procent;
        }
        // Stored as given, with no range check, so values above 100% or below zero are not
        // rejected here.
        set {
          PodzelnikZatWewSchema.ProcentBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.record == null), false);
          this.record.Procent = value;
          PodzelnikZatWewSchema.ProcentAfterEdit?.Invoke(this);
        }
      }

      [Browsable(false)]
      public new PodzelnikiZatWew Table {
        get {
          return (PodzelnikiZatWew)base.Table;
        }
      }
      
      [Browsable(false)]
      public new TimeTrackingModule Module {
        get {
          return Table.Module;
        }
      }
      
      /// <summary>
      /// Returns the module's static table description for this row type.
      /// </summary>
      protected override TableInfo TableInfo {
        get {
          return TimeTrackingModule.PodzelnikiZatWewTableInfo;
        }
      }
      
      /// <summary>
      /// Starts from CalcObjectRight, then the schema hook may change the result through ref; being
      /// sealed, derived rows can only influence it via that hook or CalcObjectRight.
      /// </summary>
      public sealed override AccessRights GetObjectRight() {
        AccessRights c = this.CalcObjectRight();
        TimeTrackingModule.PodzelnikZatWewSchema.OnCalcObjectRight?.Invoke(this, ref c);
        return c;
      }
      
      /// <summary>
      /// Same shape for parent rights, seeded by CalcParentsObjectRight below.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() {
        AccessRights c = CalcParentsObjectRight();
        TimeTrackingModule.PodzelnikZatWewSchema.OnCalcParentsObjectRight?.Invoke(this, ref c);
        return c;
      }
      
      /// <summary>
      /// False unless an OnCalcReadOnly handler sets the ref value to true.
      /// </summary>
      protected override bool CalcReadOnly() {
        bool c = false;
        TimeTrackingModule.PodzelnikZatWewSchema.OnCalcReadOnly?.Invoke(this, ref c);
        return c;
      }

      /// <summary>
      /// Rights come from the parent ZatrudnienieWewn; if it resolves to null, or its rights call
      /// returns null, the result is Denied.
      /// </summary>
      protected override AccessRights CalcParentsObjectRight() {
        AccessRights c = ZatrudnienieWewn?.GetObjectRight() ?? AccessRights.Denied;
        return c;
      }
      
      /// <summary>
      /// Registers a SalonRequiredVerifier for this row in the session when it is added. The
      /// constructor never sets Salon, so the setter's own check cannot cover a row whose Salon is
      /// left unset.
      /// </summary>
      protected override void OnAdded() {
        base.OnAdded();
        this.Session.Verifiers.Add(new SalonRequiredVerifier(this));
        TimeTrackingModule.PodzelnikZatWewSchema.OnAdded?.Invoke(this);
      }

      /// <summary>
      /// Each lifecycle override calls the base first, then the matching PodzelnikZatWewSchema
      /// hook, so handlers see the state after the base step.
      /// </summary>
      protected override void OnLoaded() {
        base.OnLoaded();
        TimeTrackingModule.PodzelnikZatWewSchema.OnLoaded?.Invoke(this);
      }

      protected override void OnEditing() {
        base.OnEditing();
        TimeTrackingModule.PodzelnikZatWewSchema.OnEditing?.Invoke(this);
      }

      protected override void OnDeleting() {
        base.OnDeleting();
        TimeTrackingModule.PodzelnikZatWewSchema.OnDeleting?.Invoke(this);
      }

      protected override void OnDeleted() {
        base.OnDeleted();
        TimeTrackingModule.PodzelnikZatWewSchema.OnDeleted?.Invoke(this);
      }

      protected override void OnRepacked() {
        base.OnRepacked();
        TimeTrackingModule.PodzelnikZatWewSchema.OnRepacked?.Invoke(this);
      }
      
      /// <summary>
      /// Locks through the parent ZatrudnienieWewn, so this row shares its parent's guided-root
      /// lock.
      /// </summary>
      protected override void LockGuidedRoot() {
        this.LockGuidedRoot(this.ZatrudnienieWewn);
      }
    }
  }
}
