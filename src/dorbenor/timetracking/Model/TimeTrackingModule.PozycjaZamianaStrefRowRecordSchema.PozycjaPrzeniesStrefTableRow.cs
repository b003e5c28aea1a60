/*
 * Binds two row types, PozycjaZamianaStrefRow and PozycjaPrzeniesStrefRow, to their stored records
 * on the Soneta business framework, together with the record layout, the hook registry and the
 * table and keys for the second type. The shown properties fetch their record lazily on first
 * read. Their setters follow one pattern: a BeforeEdit hook may replace the value, the row is
 * taken into edit, the field is written, and an AfterEdit hook runs. The hooks for
 * PozycjaZamianaStrefRow are static delegates in PozycjaZamianaStrefSchema and are shared by all
 * rows of that type. Rights and guided-root locking come from the parent ZamianaStref, and
 * PozycjaPrzeniesStrefTable's keys group rows by one reference and order them by ID.
 */
namespace dorbenor.timetracking.Model
{
  using Soneta.Types;
  using Soneta.Business;
  using Soneta.Business.Db;
  using System;
  using System.Linq;
  using System.Text;
  using Soneta.Langs;
  using System.CodeDom.Compiler;
  using ID = System.Int32;
  using System.ComponentModel;
  using Soneta.Kadry;
  using Soneta.Ksiega;

  public partial class TimeTrackingModule : Module
  {
    public abstract partial class PozycjaZamianaStrefRow : Row
    {
      #region Children (Child implementation)

      /// <summary>
      /// The child rows are not stored on this row. The getter takes the module's ZamianyStrPracy
      /// table, uses its WgPozycjaZamianaStref key and narrows it to this row through
      /// CreateSubTable on each access.
      /// </summary>
      [ChildTable("ZamianaStrefyPracy", "dorbenor.timetracking.Model.ZamianaStrefyPracy", "PozycjaZamianaStref")]
      public SubTable<ZamianaStrefyPracy> ZamianaStrefyPracy
      {
        get
        {
          return (SubTable<ZamianaStrefyPracy>)Table.Module.ZamianyStrPracy.WgPozycjaZamianaStref.CreateSubTable(this);
        }
      }

      #endregion Children (Child implementation)

      #region Properties

      [Category("Ogólne")]
      [Caption("Strefa zamieniona")]
      public Time ZamienionePlatne
      {
        get
        {
          // The record is fetched lazily; without this check, reading a row whose record has not
          // been loaded yet would dereference null.
          if (this.record == null) { this.GetRecord(); };
          return this.record.ZamienionePlatne;
        }
        set
        {
          // Handlers get the value by ref before the edit starts, so they can rewrite it. If a
          // handler throws, nothing has been written yet.
          TimeTrackingModule.PozycjaZamianaStrefSchema.ZamienionePlatneBeforeEdit?.Invoke(this, ref value);
          // GetEdit must come before the assignment so that the write lands on a record in edit
          // mode.
          this.GetEdit(this.record == null, false);
          this.record.ZamienionePlatne = value;
          // Runs after the value is stored, so handlers see the new ZamienionePlatne.
          TimeTrackingModule.PozycjaZamianaStrefSchema.ZamienionePlatneAfterEdit?.Invoke(this);
        }
      }

      #endregion

      #region ITable Members

      /// <summary>
      /// Hides the base Table with the concrete PozZamianyStref type. The cast throws
      /// InvalidCastException if the row belongs to a table of another type.
      /// </summary>
      [Browsable(false)]
      public new PozZamianyStref Table
      {
        get
        {
          return (PozZamianyStref)base.Table;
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

      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          return TimeTrackingModule.PozZamianyStrefTableInfo;
        }
      }

      #endregion

      #region Record Getter/Setter

      /// <summary>
      /// Registered for each added row in OnAdded. It reports the row invalid while Strefa is null,
      /// so session verification flags a new item that still has no Strefa.
      /// </summary>
      private class StrefaRequiredVerifier : RequiredVerifier
      {
        internal StrefaRequiredVerifier(IRow row) : base(row, "Strefa") { }
        protected override bool IsValid()
        {
          return ((PozycjaZamianaStrefRow)Row).Strefa != null;
        }
      }

      #endregion Record Getter/Setter

      #region CRD events

      /// <summary>
      /// Computes the row's own rights first, then lets each OnCalcObjectRight handler adjust them
      /// by ref. It is sealed, so derived rows change rights only through CalcObjectRight or the
      /// hook.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights r = CalcObjectRight();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnCalcObjectRight?.Invoke(this, ref r);
        return r;
      }

      /// <summary>
      /// Same pattern for the parent's rights: CalcParentsObjectRight gives the starting value and
      /// the hook may change it.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights r = CalcParentsObjectRight();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnCalcParentsObjectRight?.Invoke(this, ref r);
        return r;
      }

      /// <summary>
      /// Starts from not read-only; only OnCalcReadOnly handlers can change that, for example a
      /// handler setting r to true makes the row read-only.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool r = false;
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnCalcReadOnly?.Invoke(this, ref r);
        return r;
      }

      /// <summary>
      /// Rights follow the parent ZamianaStref. When there is no parent yet (null), the result is
      /// Granted instead of a null dereference.
      /// </summary>
      protected override AccessRights CalcParentsObjectRight()
      {
        return ZamianaStref?.GetObjectRight() ?? AccessRights.Granted;
      }

      /// <summary>
      /// The Strefa verifier is added only here, for rows added to the session; rows read from
      /// storage go through OnLoaded and get no such check. The schema hook runs after the base
      /// logic and after the verifier is in place.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        Session.Verifiers.Add(new StrefaRequiredVerifier(this));
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnAdded?.Invoke(this);
      }

      /// <summary>
      /// In this and the following lifecycle overrides, the schema hook runs after the base
      /// implementation.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnLoaded?.Invoke(this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnEditing?.Invoke(this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnDeleting?.Invoke(this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnDeleted?.Invoke(this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        TimeTrackingModule.PozycjaZamianaStrefSchema.OnRepacked?.Invoke(this);
      }

      /// <summary>
      /// Passes the parent ZamianaStref to the base lock, so the lock is taken on the parent
      /// instead of on this item.
      /// </summary>
      protected override void LockGuidedRoot()
      {
        base.LockGuidedRoot(this.ZamianaStref);
      }

      /// <summary>
      /// The guided root is resolved through the parent; with no ZamianaStref the result is null.
      /// </summary>
      public override GuidedRow GetGuidedRoot()
      {
        return this.ZamianaStref?.GetGuidedRoot();
      }

      #endregion
    }

    /// <summary>
    /// Record of PozycjaZamianaStrefTable.
    /// </summary>
    public sealed class PozycjaZamianaStrefRecord : Record
    {
      /// <summary>
      /// Required parent reference, held as an IRow; ParentTable names the table it points into.
      /// </summary>
      [Required]
      [ParentTable("ZamianaStref")]
      public Soneta.Business.IRow ZamianaStref;
      public dorbenor.timetracking.Enums.RodzajZamiany RodzajZamiany;
      /// <summary>
      /// Required reference into WniosekStrefa; for new rows StrefaRequiredVerifier checks the same
      /// rule.
      /// </summary>
      [Required]
      [ParentTable("WniosekStrefa")]
      public Soneta.Business.IRow Strefa;
      public bool RozliczonoDni;
      public bool RozliczonoCzas;
      /// <summary>
      /// ID is an alias for System.Int32, so this is a plain int read back with Read_int.
      /// </summary>
      public ID RozliczoneDni;
      public Time RozliczonyCzas;
      public bool Zamieniona;
      public Time ZamienionePlatne;

      /// <summary>
      /// MemberwiseClone copies fields shallowly. Value fields are duplicated, but the two IRow
      /// references still point to the same row objects.
      /// </summary>
      public override Record Clone()
      {
        return (PozycjaZamianaStrefRecord)MemberwiseClone();
      }

      /// <summary>
      /// Fields are read in a fixed sequence from the reader. Reordering or inserting a read here
      /// shifts every later value onto the wrong field.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        // Read_Row gets the parent table's info so that the stored reference resolves against the
        // ZamianyStref table.
        this.ZamianaStref = creator.Read_Row(ZamianyStrefTableInfo);
        // The enum comes back as a raw int and is cast without a range check, so an unknown stored
        // number yields a RodzajZamiany value with no named member rather than an error.
        this.RodzajZamiany = (dorbenor.timetracking.Enums.RodzajZamiany)creator.Read_int();
        this.Strefa = creator.Read_Row(WnioskiStrefyTableInfo);
        this.RozliczonoDni = creator.Read_boolean();
        this.RozliczonoCzas = creator.Read_boolean();
        this.RozliczoneDni = creator.Read_int();
        this.RozliczonyCzas = creator.Read_time();
        this.Zamieniona = creator.Read_boolean();
        this.ZamienionePlatne = creator.Read_time();
      }

    }

    /// <summary>
    /// Static hook registry shared by every PozycjaZamianaStrefRow. The row invokes the internal
    /// fields, and the public Add methods let other code attach handlers.
    /// </summary>
    public static class PozycjaZamianaStrefSchema
    {
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, dorbenor.timetracking.Enums.RodzajZamiany> RodzajZamianyBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> RodzajZamianyAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, WniosekStrefa> StrefaBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> StrefaAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool> RozliczonoDniBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> RozliczonoDniAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool> RozliczonoCzasBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> RozliczonoCzasAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, int> RozliczoneDniBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> RozliczoneDniAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, Time> RozliczonyCzasBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> RozliczonyCzasAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool> ZamienionaBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> ZamienionaAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, Time> ZamienionePlatneBeforeEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> ZamienionePlatneAfterEdit;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnLoaded;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnAdded;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnEditing;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnDeleting;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnDeleted;
      internal static RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnRepacked;
      internal static RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> OnCalcReadOnly;
      /// <summary>
      /// Delegate.Combine appends the handler to the chain (null plus a handler gives just that
      /// handler), so handlers run in registration order, and adding one twice makes it run twice.
      /// With ref-value delegates each handler receives the value as the previous one left it: one
      /// doubling 10 and the next adding 5 yields 25.
      /// </summary>
      public static void AddRodzajZamianyBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, dorbenor.timetracking.Enums.RodzajZamiany> value) { RodzajZamianyBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, dorbenor.timetracking.Enums.RodzajZamiany>)Delegate.Combine(RodzajZamianyBeforeEdit, value); }
      public static void AddRodzajZamianyAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { RodzajZamianyAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(RodzajZamianyAfterEdit, value); }
      public static void AddStrefaBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, WniosekStrefa> value) { StrefaBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, WniosekStrefa>)Delegate.Combine(StrefaBeforeEdit, value); }
      public static void AddStrefaAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { StrefaAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(StrefaAfterEdit, value); }
      public static void AddRozliczonoDniBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool> value) { RozliczonoDniBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool>)Delegate.Combine(RozliczonoDniBeforeEdit, value); }
      public static void AddRozliczonoDniAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { RozliczonoDniAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(RozliczonoDniAfterEdit, value); }
      public static void AddRozliczonoCzasBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool> value) { RozliczonoCzasBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool>)Delegate.Combine(RozliczonoCzasBeforeEdit, value); }
      public static void AddRozliczonoCzasAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { RozliczonoCzasAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(RozliczonoCzasAfterEdit, value); }
      public static void AddRozliczoneDniBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, int> value) { RozliczoneDniBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, int>)Delegate.Combine(RozliczoneDniBeforeEdit, value); }
      public static void AddRozliczoneDniAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { RozliczoneDniAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(RozliczoneDniAfterEdit, value); }
      public static void AddRozliczonyCzasBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, Time> value) { RozliczonyCzasBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, Time>)Delegate.Combine(RozliczonyCzasBeforeEdit, value); }
      public static void AddRozliczonyCzasAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { RozliczonyCzasAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(RozliczonyCzasAfterEdit, value); }
      public static void AddZamienionaBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool> value) { ZamienionaBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, bool>)Delegate.Combine(ZamienionaBeforeEdit, value); }
      public static void AddZamienionaAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { ZamienionaAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(ZamienionaAfterEdit, value); }
      public static void AddZamienionePlatneBeforeEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, Time> value) { ZamienionePlatneBeforeEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow, Time>)Delegate.Combine(ZamienionePlatneBeforeEdit, value); }
      public static void AddZamienionePlatneAfterEdit(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { ZamienionePlatneAfterEdit = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(ZamienionePlatneAfterEdit, value); }
      public static void AddOnLoaded(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnLoaded = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnLoaded, value); }
      public static void AddOnAdded(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnAdded = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnAdded, value); }
      public static void AddOnEditing(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnEditing = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnEditing, value); }
      public static void AddOnDeleting(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnDeleting = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnDeleting, value); }
      public static void AddOnDeleted(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnDeleted = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnDeleted, value); }
      public static void AddOnRepacked(RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnRepacked = (RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnRepacked, value); }
      /// <summary>
      /// Access-right handlers chain the same way; each sees the AccessRights left by the previous
      /// handler and may overwrite them.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnCalcObjectRight, value); }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.PozycjaZamianaStrefRow>)Delegate.Combine(OnCalcReadOnly, value); }
    }

    /// <summary>
    /// Table: <c>dorbenor.timetracking.Model.PozycjaPrzeniesStrefTable</c>.
    /// </summary>
    public abstract class PozycjaPrzeniesStrefTable : Table
    {
      /// <summary>
      /// The class is abstract and its constructor protected, so only a derived table can be
      /// instantiated.
      /// </summary>
      protected PozycjaPrzeniesStrefTable() { }

      /// <summary>
      /// Each key is fetched from the Session by its KeyInfo on every access and cast to its
      /// relation type; the table does not cache it.
      /// </summary>
      public TimeTrackingModule.PozycjaPrzeniesStrefTable.ZamianaStrefRelation WgZamianaStref { get { return (TimeTrackingModule.PozycjaPrzeniesStrefTable.ZamianaStrefRelation)Session.Keys[keyInfoPozycjaPrzeniesStrefZamianaStref]; } }
      public TimeTrackingModule.PozycjaPrzeniesStrefTable.StrefaRelation WgStrefa { get { return (TimeTrackingModule.PozycjaPrzeniesStrefTable.StrefaRelation)Session.Keys[keyInfoPozycjaPrzeniesStrefStrefa]; } }
      public TimeTrackingModule.PozycjaPrzeniesStrefTable.PozycjaPrzeniesRelation WgPozycjaPrzenies { get { return (TimeTrackingModule.PozycjaPrzeniesStrefTable.PozycjaPrzeniesRelation)Session.Keys[keyInfoPozycjaPrzeniesStrefPozycjaPrzenies]; } }
      public TimeTrackingModule.PozycjaPrzeniesStrefTable.PracownikRelation WgPracownik { get { return (TimeTrackingModule.PozycjaPrzeniesStrefTable.PracownikRelation)Session.Keys[keyInfoPozycjaPrzeniesStrefPracownik]; } }
      public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }
      public new IQueryable<PozycjaPrzeniesStref> AsQuery() { return base.AsQuery<PozycjaPrzeniesStref>(); }

      /// <summary>
      /// Typed indexers cast the base lookup. The array form casts the whole array, so it needs the
      /// base to return an array typed as PozycjaPrzeniesStref[].
      /// </summary>
      public new PozycjaPrzeniesStref this[int id] { get { return (PozycjaPrzeniesStref)base[id]; } }
      public new PozycjaPrzeniesStref[] this[int[] ids] { get { return (PozycjaPrzeniesStref[])base[ids]; } }
      public class ZamianaStrefRelation : Key<PozycjaPrzeniesStref>
      {
        internal ZamianaStrefRelation(Table table) : base(table) { }

        /// <summary>
        /// A key entry is the ZamianaStref reference followed by the row ID, so rows group by
        /// parent and sort by ID within it. The ID also keeps two rows with the same parent
        /// distinct.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((PozycjaPrzeniesStrefRecord)rec).ZamianaStref, row.ID };
        }

        /// <summary>
        /// Returns the rows of one ZamianaStref as a SubTable over this key.
        /// </summary>
        public SubTable<PozycjaPrzeniesStref> this[ZamianaStref zamianastref] { get { return new SubTable<PozycjaPrzeniesStref>(this, zamianastref); } }
      }
      public class StrefaRelation : Key<PozycjaPrzeniesStref>
      {
        internal StrefaRelation(Table table) : base(table) { }

        /// <summary>
        /// Same layout keyed by Strefa, which is why the Strefa setter must resync this key after a
        /// change.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((PozycjaPrzeniesStrefRecord)rec).Strefa, row.ID };
        }

        public SubTable<PozycjaPrzeniesStref> this[WniosekStrefa strefa] { get { return new SubTable<PozycjaPrzeniesStref>(this, strefa); } }
      }
      public class PozycjaPrzeniesRelation : Key<PozycjaPrzeniesStref>
      {
        internal PozycjaPrzeniesRelation(Table table) : base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((PozycjaPrzeniesStrefRecord)rec).PozycjaPrzenies, row.ID };
        }

        /// <summary>
        /// The indexer takes a PozycjaPrzeniesStref, so this key links items of this table to
        /// another item of the same table through record.PozycjaPrzenies.
        /// </summary>
        public SubTable<PozycjaPrzeniesStref> this[PozycjaPrzeniesStref pozycjaprzenies] { get { return new SubTable<PozycjaPrzeniesStref>(this, pozycjaprzenies); } }
      }
      public class PracownikRelation : Key<PozycjaPrzeniesStref>
      {
        internal PracownikRelation(Table table) : base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((PozycjaPrzeniesStrefRecord)rec).Pracownik, row.ID };
        }

        public SubTable<PozycjaPrzeniesStref> this[Pracownik pracownik] { get { return new SubTable<PozycjaPrzeniesStref>(this, pracownik); } }
      }
      /// <summary>
      /// Builds the concrete PozycjaPrzeniesStref, since PozycjaPrzeniesStrefRow is abstract. The
      /// RowCreator constructor it calls does not fill the record, which arrives later through
      /// AssignRecord.
      /// </summary>
      protected override Row CreateRow(RowCreator creator)
      {
        return new PozycjaPrzeniesStref(creator);
      }

      [TranslateIgnore()]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("ZamianaStref");
        names.Append(divider);
        names.Append("RodzajZamiany");
        names.Append(divider);
        names.Append("Strefa");
        names.Append(divider);
        names.Append("NowyOkresRoliczeniowyFrom");
        names.Append(divider);
        names.Append("NowyOkresRoliczeniowyTo");
        names.Append(divider);
        names.Append("DataOkres");
        names.Append(divider);
        names.Append("RozliczonoCzas");
        names.Append(divider);
        names.Append("RozliczonyCzas");
        names.Append(divider);
        names.Append("RozliczonyCzasOri");
        names.Append(divider);
        names.Append("Przeniesiony");
        names.Append(divider);
        names.Append("PrzeniesionyCzas");
        names.Append(divider);
        names.Append("PrzeniesionyCzasOri");
        names.Append(divider);
        names.Append("PrzeniesioneDni");
        names.Append(divider);
        names.Append("PrzeniesioneDniOri");
        names.Append(divider);
        names.Append("PozycjaPrzenies");
        names.Append(divider);
        names.Append("Pracownik");
      }
    }

    [Caption("Przeniesienie stref")]
    public abstract partial class PozycjaPrzeniesStrefRow : Row
    {
      /// <summary>
      /// Backing record, null until AssignRecord or GetRecord supplies it; each getter checks it
      /// first.
      /// </summary>
      private PozycjaPrzeniesStrefRecord record;

      protected override void AssignRecord(Record rec)
      {
        this.record = (PozycjaPrzeniesStrefRecord)rec;
      }

      #region Constructors
      /// <summary>
      /// Used through CreateRow: it passes false to the base and leaves the record empty for
      /// AssignRecord.
      /// </summary>
      protected PozycjaPrzeniesStrefRow(RowCreator creator) : base(false) { }
      /// <summary>
      /// For new items. A null parent is rejected with RequiredException before GetRecord runs, and
      /// the access check on the parent also happens before the record is created and the parent is
      /// written.
      /// </summary>
      protected PozycjaPrzeniesStrefRow([Required]ZamianaStref zamianastref) : base(true)
      {
        if (zamianastref == null)
          throw new RequiredException(this, nameof(ZamianaStref));
        CheckAccessDenied(zamianastref);
        GetRecord();
        record.ZamianaStref = zamianastref;
      }
      #endregion

      #region Parent (Master implementation.)
      /// <summary>
      /// The parent ZamianaStref serves as PrimaryRow for this item.
      /// </summary>
      protected override Row PrimaryRow { get { return ZamianaStref; } }
      [Category("Ogólne")]
      [Caption("Zamiana stref")]
      [Required]
      public ZamianaStref ZamianaStref { get { if (record == null) { GetRecord(); }; return (ZamianaStref)GetRowReference(ref record.ZamianaStref); } }
      #endregion

      #region Properties
      [Caption("Rodzaj")]
      public dorbenor.timetracking.Enums.RodzajZamiany RodzajZamiany
      {
        get { if (record == null) { GetRecord(); }; return record.RodzajZamiany; }
        set
        {
          // These setters use PozycjaPrzeniesStrefSchema hooks, not PozycjaZamianaStrefSchema; the
          // BeforeEdit handlers may replace the value before the edit starts.
          TimeTrackingModule.PozycjaPrzeniesStrefSchema.RodzajZamianyBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.RodzajZamiany = value;
          TimeTrackingModule.PozycjaPrzeniesStrefSchema.RodzajZamianyAfterEdit?.Invoke(this);
        }
      }
      public WniosekStrefa Strefa
      {
        get { if (record == null) { GetRecord(); }; return (WniosekStrefa)GetRowReference(ref record.Strefa); }
        set
        {
          TimeTrackingModule.PozycjaPrzeniesStrefSchema.StrefaBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.Strefa = value;
          // After Strefa is written, the guided root is locked again. For attached rows, the
          // WgStrefa key is resynced because its entries are built from record.Strefa; detached
          // rows skip the resync.
          LockGuidedRoot();
          if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoPozycjaPrzeniesStrefStrefa);
          TimeTrackingModule.PozycjaPrzeniesStrefSchema.StrefaAfterEdit?.Invoke(this);
        }
      }
      #endregion
    }
  }
}
