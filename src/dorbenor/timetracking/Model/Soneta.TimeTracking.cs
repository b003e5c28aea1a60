/*
 * Stores and edits rows that each tie a NowyEtat parent to a Salon text, two ElemSlownika
 * references (Kategoria, Podkategoria) and a Percent, and exposes static hook registries that let
 * other code intercept those edits and row events. The table's CreateRow builds a PodzelnikEtat,
 * the framework attaches its PodzelnikEtatRecord, and PodzelnikEtatRecord.Load fills the record
 * field by field. Each property setter runs a BeforeEdit hook that may rewrite the value by ref,
 * validates the value, opens the row for edit, writes the record, resyncs the matching key index
 * and then runs an AfterEdit hook. The lifecycle and rights overrides forward to the same static
 * schema hooks. Those hooks are process-wide static state, so every registration affects every row
 * in every session.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Ksiega;
using Soneta.Place;
using Soneta.Types;
using Soneta.Workflow;
namespace dorbenor.timetracking.Model {
  public partial class TimeTrackingModule : Soneta.Business.Module {
    #region PodzielnikZmZatSchema
    /// <summary>
    /// Static hook registry for PodzielnikZmZatRow. Each field is a multicast delegate that starts
    /// null. Delegate.Combine returns the new delegate when the field is null, so the first
    /// registration simply stores it, and later ones are appended and run in registration order. No
    /// method here removes a handler.
    /// </summary>
    public static class PodzielnikZmZatSchema {
      /// <summary>
      /// The two-type-argument delegates are the form that row setters in this file invoke with the
      /// value by ref. With several handlers chained, each one sees the value as rewritten by the
      /// one before it.
      /// </summary>
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,string> SalonBeforeEdit;
      public static void AddSalonBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,string> value) { TimeTrackingModule.PodzielnikZmZatSchema.SalonBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,string>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.SalonBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> SalonAfterEdit;
      public static void AddSalonAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.SalonAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.SalonAfterEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Ksiega.ElemSlownika> KategoriaBeforeEdit;
      public static void AddKategoriaBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Ksiega.ElemSlownika> value) { TimeTrackingModule.PodzielnikZmZatSchema.KategoriaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Ksiega.ElemSlownika>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.KategoriaBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> KategoriaAfterEdit;
      public static void AddKategoriaAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.KategoriaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.KategoriaAfterEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Ksiega.ElemSlownika> PodkategoriaBeforeEdit;
      public static void AddPodkategoriaBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Ksiega.ElemSlownika> value) { TimeTrackingModule.PodzielnikZmZatSchema.PodkategoriaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Ksiega.ElemSlownika>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.PodkategoriaBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> PodkategoriaAfterEdit;
      public static void AddPodkategoriaAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.PodkategoriaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.PodkategoriaAfterEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Types.Percent> ProcentBeforeEdit;
      public static void AddProcentBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Types.Percent> value) { TimeTrackingModule.PodzielnikZmZatSchema.ProcentBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow,Soneta.Types.Percent>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.ProcentBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> ProcentAfterEdit;
      public static void AddProcentAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.ProcentAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.ProcentAfterEdit, (Delegate) value); }
      #region Delegates
      /// <summary>
      /// Lifecycle, rights and read-only hooks. This is the same set that PodzelnikEtatRow forwards
      /// to PodzelnikEtatSchema from its overrides.
      /// </summary>
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnAdded;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnEditing;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnRepacked;
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnCalcParentsObjectRight;
      internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzielnikZmZatRow> OnCalcReadOnly;
      #endregion
      /// <summary>
      /// Registering the same delegate twice puts it in the invocation list twice, so it then runs
      /// twice per event.
      /// </summary>
      public static void AddOnLoaded (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnLoaded, (Delegate) value); }
      public static void AddOnAdded (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnAdded, (Delegate) value); }
      public static void AddOnEditing (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnEditing, (Delegate) value); }
      public static void AddOnDeleting (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnDeleting, (Delegate) value); }
      public static void AddOnDeleted (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnDeleted, (Delegate) value); }
      public static void AddOnRepacked (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnRepacked, (Delegate) value); }
      public static void AddOnCalcObjectRight (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnCalcObjectRight, (Delegate) value); }
      public static void AddOnCalcParentsObjectRight (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnCalcParentsObjectRight, (Delegate) value); }
      public static void AddOnCalcReadOnly (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzielnikZmZatRow> value) { TimeTrackingModule.PodzielnikZmZatSchema.OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzielnikZmZatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzielnikZmZatSchema.OnCalcReadOnly, (Delegate) value); }
    }
    #endregion PodzielnikZmZatSchema
    #region Podzielniki
    /// <summary>
    /// Typed wrapper over GuidedTable for PodzelnikEtat rows. It gives lookup by id, id array and
    /// guid, a LINQ entry point, and three secondary keys that index rows by parent, by Kategoria
    /// and by Podkategoria.
    /// </summary>
    public abstract class PodzelnikEtatTable : GuidedTable {
      protected PodzelnikEtatTable() {
      }
      public TimeTrackingModule.PodzelnikEtatTable.NowyEtatRelation WgNowyEtat {
        get {
          // The key object is fetched from the session's key collection using the module's
          // keyInfo, so each session resolves its own instance. Indexing it with a NowyEtat yields
          // the rows under that parent.
          return (TimeTrackingModule.PodzelnikEtatTable.NowyEtatRelation) this.Session.Keys[TimeTrackingModule.keyInfoPodzelnikEtatNowyEtat];
        }
      }
      public TimeTrackingModule.PodzelnikEtatTable.KategoriaRelation WgKategoria {
        get {
          return (TimeTrackingModule.PodzelnikEtatTable.KategoriaRelation) this.Session.Keys[TimeTrackingModule.keyInfoPodzelnikEtatKategoria];
        }
      }
      public TimeTrackingModule.PodzelnikEtatTable.PodkategoriaRelation WgPodkategoria {
        get {
          return (TimeTrackingModule.PodzelnikEtatTable.PodkategoriaRelation) this.Session.Keys[TimeTrackingModule.keyInfoPodzelnikEtatPodkategoria];
        }
      }

      /// <summary>
      /// Moduł biznesowy
      /// </summary>
      public new TimeTrackingModule Module {
        // Narrows the base module to the concrete module type. The cast throws
        // InvalidCastException if the table belongs to another module class.
        get { return ((TimeTrackingModule) base.Module); }
      }

      /// <summary>
      /// Rozpoczyna definicję zapytania LINQ
      /// </summary>
      public new System.Linq.IQueryable<PodzelnikEtat> AsQuery() {
        // Typed query root, so LINQ filters can use PodzelnikEtat members directly.
        return base.AsQuery<PodzelnikEtat>();
      }

      /// <summary>
      /// Wiersz o identyfikatorze id, lub null, gdy wiersz o danym id nie istnieje.
      /// </summary>
      public new PodzelnikEtat this[int id] {
        get { return ((PodzelnikEtat) base[id]); }
      }

      /// <summary>
      /// Wiersze o identyfikatorach ids, lub null, gdy wiersz o danym id nie istnieje.
      /// </summary>
      public new PodzelnikEtat[] this[int[] ids] {
        get { return ((PodzelnikEtat[]) base[ids]); }
      }

      /// <summary>
      /// Wiersz o identyfikatorze guid, lub null, gdy taki wiersz nie istnieje.
      /// </summary>
      public new PodzelnikEtat this[System.Guid guid] {
        get { return ((PodzelnikEtat) base[guid]); }
      }

      /// <summary>
      /// Factory the framework uses for rows it materialises. It always builds the concrete
      /// PodzelnikEtat through the creator constructor, which is what lets the row's hook calls
      /// cast this through PodzelnikEtat.
      /// </summary>
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
        return new PodzelnikEtat(creator);
      }

      /// <summary>
      /// Appends each column name preceded by the divider, so the result starts with the divider.
      /// For example, divider "," gives ",Guid,NowyEtat,Salon,Kategoria,Podkategoria,Procent". The
      /// names match, in the same order, the fields PodzelnikEtatRecord.Load reads, so a new column
      /// has to be added in step in both places.
      /// </summary>
      [Soneta.Langs.TranslateIgnore()]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, System.String divider) {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("NowyEtat");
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
      /// Index over the parent reference. GetData returns the sort tuple (parent, row ID).
      /// Appending the ID makes every entry distinct and orders rows that share a parent by ID,
      /// e.g. rows 7 and 3 under one NowyEtat come out as 3, 7.
      /// </summary>
      public class NowyEtatRelation : Soneta.Business.Key<PodzelnikEtat> {
        internal NowyEtatRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodzelnikEtatRecord) rec).NowyEtat, row.ID};
        }
        public Soneta.Business.SubTable<PodzelnikEtat> this [NowyEtat nowyetat] {
          get {
            // A new SubTable view is built on each indexer call; nothing is cached here.
            return new SubTable<PodzelnikEtat>(this, nowyetat);
          }
        }
      }
      
      /// <summary>
      /// Index over Kategoria, built the same way as the parent key. The row's Kategoria setter
      /// calls ResyncSet with this key's info so the index follows edits.
      /// </summary>
      public class KategoriaRelation : Soneta.Business.Key<PodzelnikEtat> {
        internal KategoriaRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodzelnikEtatRecord) rec).Kategoria, row.ID};
        }
        public Soneta.Business.SubTable<PodzelnikEtat> this [Soneta.Ksiega.ElemSlownika kategoria] {
          get {
            return new SubTable<PodzelnikEtat>(this, kategoria);
          }
        }
      }
      
      /// <summary>
      /// Index over Podkategoria, resynced by the Podkategoria setter in the same way.
      /// </summary>
      public class PodkategoriaRelation : Soneta.Business.Key<PodzelnikEtat> {
        internal PodkategoriaRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((PodzelnikEtatRecord) rec).Podkategoria, row.ID};
        }
        public Soneta.Business.SubTable<PodzelnikEtat> this [Soneta.Ksiega.ElemSlownika podkategoria] {
          get {
            return new SubTable<PodzelnikEtat>(this, podkategoria);
          }
        }
      }
      
    }
    /// <summary>
    /// Abstract base row; the concrete row is PodzelnikEtat. It caches its record in a field, and
    /// each getter loads the record lazily if it is not there yet.
    /// </summary>
    [Soneta.Types.CaptionAttribute("Podzielniki nowy etat")]
    public abstract class PodzelnikEtatRow : Soneta.Business.GuidedRow {
      private TimeTrackingModule.PodzelnikEtatRecord record;
      /// <summary>
      /// The framework hands over the backing record here. The cast throws if a record of another
      /// type is supplied.
      /// </summary>
      protected override void AssignRecord (Soneta.Business.Record rec) {
        this.record = (TimeTrackingModule.PodzelnikEtatRecord) rec;
      }
      /// <summary>
      /// Constructor used by CreateRow for stored rows. It leaves the record unset; AssignRecord or
      /// the lazy GetRecord calls in the getters supply it later.
      /// </summary>
      protected PodzelnikEtatRow(Soneta.Business.RowCreator creator) : 
          base(false) {
      }
      /// <summary>
      /// Constructor for new rows. A null parent is rejected before any record exists.
      /// CheckAccessDenied checks rights on the parent, and GetRecord must create the record before
      /// NowyEtat can be written into it. NowyEtat has no setter, so this is the only place the
      /// parent is assigned and it stays fixed for the row's life.
      /// </summary>
      protected PodzelnikEtatRow([Soneta.Business.RequiredAttribute()] NowyEtat nowyetat) : 
          base(true) {
        if ((nowyetat == null)) throw new Soneta.Business.RequiredException(this, "NowyEtat");
        this.CheckAccessDenied(nowyetat);
        this.GetRecord();
        record.NowyEtat = nowyetat;
      }
      /// <summary>
      /// The parent row is reported as the primary row, the same row that rights and locking below
      /// are taken from.
      /// </summary>
      protected override Soneta.Business.Row PrimaryRow {
        get { return this.NowyEtat; }
      }
      [Soneta.Business.RequiredAttribute()]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      public NowyEtat NowyEtat {
        get {
          // Lazy load: any getter may be the first access after the row is created from storage.
          if ((this.record == null)) this.GetRecord();
          return ((NowyEtat) this.GetRowReference(ref this.record.NowyEtat));
        }
      }
      [Soneta.Types.MaxLengthAttribute(50)]
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Types.DictionaryAttribute("F.Zakład")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      public System.String Salon {
        get {
          if ((this.record == null)) this.GetRecord();
          return this.record.Salon;
        }
        set {
          // The hook runs before any validation, so a handler can turn a blank value into a valid
          // one or make a valid value fail the checks below.
          TimeTrackingModule.PodzelnikEtatSchema.SalonBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref value);
          // Only trailing whitespace is removed. Leading spaces stay and count toward the length.
          if ((value != null)) value = value.TrimEnd();
          // Null and whitespace-only input both end here. For example, "   " trims to "" and
          // throws RequiredException.
          if ((string.IsNullOrEmpty(value))) throw new Soneta.Business.RequiredException(this, "Salon");
          // The length check runs after trimming, so 50 characters followed by trailing spaces are
          // accepted, while 51 non-space characters throw ValueToLongException.
          if (value.Length > PodzelnikEtatRow.SalonLength) throw new Soneta.Business.ValueToLongException(this, "Salon", PodzelnikEtatRow.SalonLength);
          // The row is put into edit state before the field is written. The first argument is true
          // when no record has been loaded yet.
          this.GetEdit((this.record == null), false);
          this.record.Salon = value;
          // AfterEdit receives only the row. Handlers read the stored value back from the
          // property.
          TimeTrackingModule.PodzelnikEtatSchema.SalonAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
        }
      }
      /// <summary>
      /// Must stay equal to the MaxLength(50) on both the Salon property and the record field,
      /// since the setter checks against this constant while the attributes describe the column.
      /// </summary>
      public const int SalonLength = 50;
      [Soneta.Types.CaptionAttribute("Kategoria")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      public virtual Soneta.Ksiega.ElemSlownika Kategoria {
        get {
          if ((this.record == null)) this.GetRecord();
          return ((Soneta.Ksiega.ElemSlownika) this.GetRowReference(ref this.record.Kategoria));
        }
        set {
          // There is no null or required check, so clearing Kategoria is allowed unless a hook
          // rejects it.
          TimeTrackingModule.PodzelnikEtatSchema.KategoriaBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref value);
          this.GetEdit((this.record == null), false);
          this.record.Kategoria = value;
          // Re-sorts this row in the Kategoria key so SubTables built from WgKategoria reflect the
          // new value. This step is skipped while the row is Detached.
          if (this.State != RowState.Detached) this.ResyncSet(TimeTrackingModule.keyInfoPodzelnikEtatKategoria);
          TimeTrackingModule.PodzelnikEtatSchema.KategoriaAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
        }
      }
      [Soneta.Types.CaptionAttribute("Podkategoria")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      public virtual Soneta.Ksiega.ElemSlownika Podkategoria {
        get {
          if ((this.record == null)) this.GetRecord();
          return ((Soneta.Ksiega.ElemSlownika) this.GetRowReference(ref this.record.Podkategoria));
        }
        set {
          // Same sequence as Kategoria, but against the Podkategoria key.
          TimeTrackingModule.PodzelnikEtatSchema.PodkategoriaBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref value);
          this.GetEdit((this.record == null), false);
          this.record.Podkategoria = value;
          if (this.State != RowState.Detached) this.ResyncSet(TimeTrackingModule.keyInfoPodzelnikEtatPodkategoria);
          TimeTrackingModule.PodzelnikEtatSchema.PodkategoriaAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
        }
      }
      [Soneta.Types.CaptionAttribute("Procent")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      public virtual Soneta.Types.Percent Procent {
        get {
          if ((this.record == null)) this.GetRecord();
          return this.record.Procent;
        }
        set {
          // No range check is done here, so any Percent value is stored unless a hook rewrites it
          // or throws. No key is resynced because no key indexes Procent.
          TimeTrackingModule.PodzelnikEtatSchema.ProcentBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref value);
          this.GetEdit((this.record == null), false);
          this.record.Procent = value;
          TimeTrackingModule.PodzelnikEtatSchema.ProcentAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
        }
      }
      /// <summary>
      /// Hidden from property views via Browsable(false). The base table is narrowed to the
      /// PodzielnikiEtat type.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      /// <summary>
      /// Tabela wierszy
      /// </summary>
      public PodzelnikiEtat Table {
        get { return ((PodzelnikiEtat) base.Table); }
      }
      [System.ComponentModel.Browsable(false)]
      /// <summary>
      /// Moduł biznesowy
      /// </summary>
      public TimeTrackingModule Module {
        // Resolved through Table, so it depends on the row having a table.
        get { return this.Table.Module; }
      }
      protected override Soneta.Business.App.TableInfo TableInfo {
        get { return PodzelnikiEtatTableInfo; }
      }
      /// <summary>
      /// CalcObjectRight gives the base value, then OnCalcObjectRight handlers may replace it
      /// through the ref parameter. Because the method is sealed, subclasses change the result only
      /// by overriding CalcObjectRight or by registering hooks.
      /// </summary>
      public sealed override AccessRights GetObjectRight() {
        var rights = this.CalcObjectRight();
        TimeTrackingModule.PodzelnikEtatSchema.OnCalcObjectRight?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref rights);
        return rights;
      }
      /// <summary>
      /// Same pattern for parent rights; the base value comes from the CalcParentsObjectRight
      /// override below.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() {
        var rights = CalcParentsObjectRight();
        TimeTrackingModule.PodzelnikEtatSchema.OnCalcParentsObjectRight?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref rights);
        return rights;
      }
      /// <summary>
      /// Starts from false, and only OnCalcReadOnly handlers can set it to true. With no handlers
      /// registered, this method never makes the row read-only.
      /// </summary>
      protected override bool CalcReadOnly() {
        bool result = false;
        TimeTrackingModule.PodzelnikEtatSchema.OnCalcReadOnly?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)), ref result);
        return result;
      }
      protected override AccessRights CalcParentsObjectRight() {
        // Rights are inherited from the NowyEtat parent. When the parent is null, the
        // null-conditional yields null and the result falls back to AccessRights.Denied.
        return ((Soneta.Business.Row) this.NowyEtat)?.GetObjectRight() ?? AccessRights.Denied;
      }
      /// <summary>
      /// A Salon verifier is queued in the session for each added row. The record starts with Salon
      /// "", so a new row whose Salon is never set fails this check even though the setter itself
      /// was never called.
      /// </summary>
      protected override void OnAdded() {
        base.OnAdded();
        this.Session.Verifiers.Add(new SalonRequiredVerifier(this));
        TimeTrackingModule.PodzelnikEtatSchema.OnAdded?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
      }
      /// <summary>
      /// This override and the ones below call the base first and the hook second, so handlers see
      /// the state the base method has already set up.
      /// </summary>
      protected override void OnLoaded() {
        base.OnLoaded();
        TimeTrackingModule.PodzelnikEtatSchema.OnLoaded?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
      }
      protected override void OnEditing() {
        base.OnEditing();
        TimeTrackingModule.PodzelnikEtatSchema.OnEditing?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
      }
      protected override void OnDeleting() {
        base.OnDeleting();
        TimeTrackingModule.PodzelnikEtatSchema.OnDeleting?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
      }
      protected override void OnDeleted() {
        base.OnDeleted();
        TimeTrackingModule.PodzelnikEtatSchema.OnDeleted?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
      }
      protected override void OnRepacked() {
        base.OnRepacked();
        TimeTrackingModule.PodzelnikEtatSchema.OnRepacked?.Invoke(((TimeTrackingModule.PodzelnikEtatRow)(PodzelnikEtat)(this)));
      }
      protected override void LockGuidedRoot()
      {
        // Locks the guided root through the parent row, so locking this row goes through its
        // NowyEtat.
        base.LockGuidedRoot(this.NowyEtat);
      }
      #region class SalonRequiredVerifier
      /// <summary>
      /// Verifier that reports Salon as missing. IsValid reads the value through the row property,
      /// which loads the record if needed.
      /// </summary>
      class SalonRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal SalonRequiredVerifier(Soneta.Business.IRow row) : 
            base(row, "Salon") {
        }
        protected override bool IsValid() {
          return !(string.IsNullOrEmpty(((PodzelnikEtatRow) this.Row).Salon));
        }
      }
      #endregion class SalonRequiredVerifier
    }
    /// <summary>
    /// Plain field container behind the row. Row code reads and writes these fields directly, and
    /// the framework fills them through Load.
    /// </summary>
    public sealed class PodzelnikEtatRecord : Soneta.Business.GuidedRecord {
      [Soneta.Business.ParentTableAttribute("NowyEtat")]
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Business.IRow NowyEtat;
      [Soneta.Types.MaxLengthAttribute(50)]
      [Soneta.Business.RequiredAttribute()]
      public System.String Salon = "";
      [Soneta.Business.ParentTableAttribute("ElemSlownika")]
      public Soneta.Business.IRow Kategoria;
      [Soneta.Business.ParentTableAttribute("ElemSlownika")]
      public Soneta.Business.IRow Podkategoria;
      /// <summary>
      /// Value-type field, so it holds the type's default until loaded or set.
      /// </summary>
      public Soneta.Types.Percent Procent;
      public override Soneta.Business.Record Clone() {
        // Shallow copy. The IRow fields in both copies point to the same referenced rows, and the
        // string is immutable, so no field is shared mutably.
        return ((Soneta.Business.Record) this.MemberwiseClone());
      }
      /// <summary>
      /// Fields are read one after another, in the order Guid, NowyEtat, Salon, Kategoria,
      /// Podkategoria, Procent, matching PrepareNames. Reordering or skipping one read would shift
      /// every later field onto the wrong column.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator) {
        this.Guid = creator.Read_guid();
        // The parent is resolved through the module's table info, while both dictionary references
        // below are resolved by the table name "ElemSlownikow".
        this.NowyEtat = creator.Read_Row(TimeTrackingModule.NoweEtatyTableInfo);
        this.Salon = creator.Read_string();
        this.Kategoria = creator.Read_Row("ElemSlownikow");
        this.Podkategoria = creator.Read_Row("ElemSlownikow");
        this.Procent = creator.Read_percent();
      }
    }
    #endregion Podzielniki
    #region PodzelnikEtatSchema
    public static partial class PodzelnikEtatSchema {
      /// <summary>
      /// Hook registry that PodzelnikEtatRow invokes. The setter hooks run before validation, and
      /// the Add methods chain handlers with Delegate.Combine in registration order, just as the
      /// other schema does.
      /// </summary>
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,string> SalonBeforeEdit;
      public static void AddSalonBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,string> value) { TimeTrackingModule.PodzelnikEtatSchema.SalonBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,string>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.SalonBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> SalonAfterEdit;
      public static void AddSalonAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.SalonAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.SalonAfterEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Ksiega.ElemSlownika> KategoriaBeforeEdit;
      public static void AddKategoriaBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Ksiega.ElemSlownika> value) { TimeTrackingModule.PodzelnikEtatSchema.KategoriaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Ksiega.ElemSlownika>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.KategoriaBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> KategoriaAfterEdit;
      public static void AddKategoriaAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.KategoriaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.KategoriaAfterEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Ksiega.ElemSlownika> PodkategoriaBeforeEdit;
      public static void AddPodkategoriaBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Ksiega.ElemSlownika> value) { TimeTrackingModule.PodzelnikEtatSchema.PodkategoriaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Ksiega.ElemSlownika>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.PodkategoriaBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> PodkategoriaAfterEdit;
      public static void AddPodkategoriaAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.PodkategoriaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.PodkategoriaAfterEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Types.Percent> ProcentBeforeEdit;
      public static void AddProcentBeforeEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Types.Percent> value) { TimeTrackingModule.PodzelnikEtatSchema.ProcentBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow,Soneta.Types.Percent>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.ProcentBeforeEdit, (Delegate) value); }
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> ProcentAfterEdit;
      public static void AddProcentAfterEdit (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.ProcentAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.ProcentAfterEdit, (Delegate) value); }
      #region Delegates
      /// <summary>
      /// Lifecycle, rights and read-only hooks forwarded to from the row's overrides. Each one is
      /// null-checked with ?.Invoke, so an unregistered hook is simply skipped.
      /// </summary>
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> OnAdded;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> OnEditing;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> OnRepacked;
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikEtatRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikEtatRow> OnCalcParentsObjectRight;
      internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikEtatRow> OnCalcReadOnly;
      #endregion
      /// <summary>
      /// Add methods for the lifecycle hooks. Registering the same delegate twice makes it run
      /// twice per event.
      /// </summary>
      public static void AddOnLoaded (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.OnLoaded, (Delegate) value); }
      public static void AddOnAdded (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.OnAdded, (Delegate) value); }
      public static void AddOnEditing (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.OnEditing, (Delegate) value); }
      public static void AddOnDeleting (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.OnDeleting, (Delegate) value); }
      public static void AddOnDeleted (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) { TimeTrackingModule.PodzelnikEtatSchema.OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>) Delegate.Combine((Delegate) TimeTrackingModule.PodzelnikEtatSchema.OnDeleted, (Delegate) value); }
    }
    #endregion PodzelnikEtatSchema
  }
}
