/*
 * Handlers for field edits, row lifecycle events, access rights and read-only checks on
 * ObiegowkaRow are registered through the static ObiegowkaSchema Add methods, which chain each new
 * delegate onto the existing one with Delegate.Combine. ObiegowkaElemTable gives typed access to
 * ObiegowkaElem rows by id, id array or Guid, and exposes three keys fetched from the session by
 * key infos held on TimeTrackingModule. ObiegowkaElemRow loads its record lazily. Its setters run
 * a BeforeEdit handler that may replace the value, then GetEdit, then the store, then an AfterEdit
 * handler, all read from ObiegowkaElemSchema. Access rights and read-only state are computed first
 * and then passed by ref through schema handlers, and parent rights come from the owning Obiegowka
 * row.
 */
namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    public static partial class ObiegowkaSchema
    {
      /// <summary>
      /// Delegate.Combine returns the value alone when the field is still null and leaves the field
      /// unchanged when the value is null, so this can be called before any other registration. The
      /// combined delegate calls handlers in registration order, and a handler added twice runs
      /// twice. Because the value is passed by ref, each handler sees the value as left by the one
      /// before it.
      /// </summary>
      public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, dorbenor.timetracking.Enums.StatusWniosku> value)
      {
        // The cast is needed because Delegate.Combine returns a plain Delegate, while the field
        // keeps its typed RowDelegate form so callers can invoke it with the row and a ref value.
        TimeTrackingModule.ObiegowkaSchema.StatusWnioskuBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, dorbenor.timetracking.Enums.StatusWniosku>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.StatusWnioskuBeforeEdit)), value)));
      }
      /// <summary>
      /// AfterEdit handlers get only the row, so they can read the stored state but cannot change
      /// the incoming value the way BeforeEdit handlers can.
      /// </summary>
      public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.StatusWnioskuAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.StatusWnioskuAfterEdit)), value)));
      }
      /// <summary>
      /// Same chaining as for the status field. Here the ref value is a Pracownik, so a handler can
      /// substitute a different employee before it is stored.
      /// </summary>
      public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Kadry.Pracownik> value)
      {
        TimeTrackingModule.ObiegowkaSchema.KierownikBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.KierownikBeforeEdit)), value)));
      }
      public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.KierownikAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.KierownikAfterEdit)), value)));
      }
      /// <summary>
      /// Memo fields take a MemoText by ref. A handler can swap the whole MemoText object, not only
      /// its text.
      /// </summary>
      public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> value)
      {
        TimeTrackingModule.ObiegowkaSchema.KomentarzBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.KomentarzBeforeEdit)), value)));
      }
      public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.KomentarzAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.KomentarzAfterEdit)), value)));
      }
      public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> value)
      {
        TimeTrackingModule.ObiegowkaSchema.HistoriaKomentarzyBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.HistoriaKomentarzyBeforeEdit)), value)));
      }
      public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.HistoriaKomentarzyAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.HistoriaKomentarzyAfterEdit)), value)));
      }
      /// <summary>
      /// Salon is a string field, so handlers in this chain receive the raw string by ref and may
      /// replace it with another string or null.
      /// </summary>
      public static void AddSalonBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, string> value)
      {
        TimeTrackingModule.ObiegowkaSchema.SalonBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, string>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.SalonBeforeEdit)), value)));
      }
      public static void AddSalonAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.SalonAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.SalonAfterEdit)), value)));
      }
      /// <summary>
      /// The date handlers receive a Soneta.Types.Date by ref, so a handler in this chain can move
      /// the date before the next handler sees it.
      /// </summary>
      public static void AddDataRozwiazaniaUmowyBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Types.Date> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DataRozwiazaniaUmowyBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Types.Date>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DataRozwiazaniaUmowyBeforeEdit)), value)));
      }
      public static void AddDataRozwiazaniaUmowyAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DataRozwiazaniaUmowyAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DataRozwiazaniaUmowyAfterEdit)), value)));
      }
      public static void AddPowodOdeslaniaDoPoprawyBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> value)
      {
        TimeTrackingModule.ObiegowkaSchema.PowodOdeslaniaDoPoprawyBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.PowodOdeslaniaDoPoprawyBeforeEdit)), value)));
      }
      public static void AddPowodOdeslaniaDoPoprawyAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.PowodOdeslaniaDoPoprawyAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.PowodOdeslaniaDoPoprawyAfterEdit)), value)));
      }
      public static void AddPowodOdrzuceniaBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText> value)
      {
        TimeTrackingModule.ObiegowkaSchema.PowodOdrzuceniaBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, Soneta.Business.MemoText>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.PowodOdrzuceniaBeforeEdit)), value)));
      }
      public static void AddPowodOdrzuceniaAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.PowodOdrzuceniaAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.PowodOdrzuceniaAfterEdit)), value)));
      }
      /// <summary>
      /// The acceptance and correction flags from here through the DoPoprawy methods are bool
      /// fields. In a chain of several handlers, the value written by the last handler is the one
      /// passed on.
      /// </summary>
      public static void AddZaakceptowanoKierownikBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoKierownikBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoKierownikBeforeEdit)), value)));
      }
      public static void AddZaakceptowanoKierownikAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoKierownikAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoKierownikAfterEdit)), value)));
      }
      public static void AddZaakceptowanoDzialITBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialITBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialITBeforeEdit)), value)));
      }
      public static void AddZaakceptowanoDzialITAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialITAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialITAfterEdit)), value)));
      }
      public static void AddZaakceptowanoDzialKsiegowosciBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciBeforeEdit)), value)));
      }
      public static void AddZaakceptowanoDzialKsiegowosciAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialKsiegowosciAfterEdit)), value)));
      }
      public static void AddZaakceptowanoDzialMagazynuBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialMagazynuBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialMagazynuBeforeEdit)), value)));
      }
      public static void AddZaakceptowanoDzialMagazynuAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialMagazynuAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.ZaakceptowanoDzialMagazynuAfterEdit)), value)));
      }
      public static void AddDoPoprawyKierownikBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyKierownikBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyKierownikBeforeEdit)), value)));
      }
      public static void AddDoPoprawyKierownikAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyKierownikAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyKierownikAfterEdit)), value)));
      }
      public static void AddDoPoprawyDzialItBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialItBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialItBeforeEdit)), value)));
      }
      public static void AddDoPoprawyDzialItAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialItAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialItAfterEdit)), value)));
      }
      public static void AddDoPoprawyDzialKsiegowosciBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialKsiegowosciBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialKsiegowosciBeforeEdit)), value)));
      }
      public static void AddDoPoprawyDzialKsiegowosciAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialKsiegowosciAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialKsiegowosciAfterEdit)), value)));
      }
      public static void AddDoPoprawyDzialMagazynuBeforeEdit(Soneta.Business.RowDelegate<ObiegowkaRow, bool> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialMagazynuBeforeEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow, bool>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialMagazynuBeforeEdit)), value)));
      }
      public static void AddDoPoprawyDzialMagazynuAfterEdit(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialMagazynuAfterEdit = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.DoPoprawyDzialMagazynuAfterEdit)), value)));
      }
      /// <summary>
      /// The lifecycle hooks from here on take only the row, so registering several handlers just
      /// makes them all run in order, with no value passed between them.
      /// </summary>
      public static void AddOnLoaded(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnLoaded = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnLoaded)), value)));
      }
      public static void AddOnAdded(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnAdded = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnAdded)), value)));
      }
      public static void AddOnEditing(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnEditing = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnEditing)), value)));
      }
      public static void AddOnDeleting(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnDeleting = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnDeleting)), value)));
      }
      public static void AddOnDeleted(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnDeleted = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnDeleted)), value)));
      }
      public static void AddOnRepacked(Soneta.Business.RowDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnRepacked = ((Soneta.Business.RowDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnRepacked)), value)));
      }
      /// <summary>
      /// RowAccessRightsDelegate is invoked with the rights by ref, as GetObjectRight below shows
      /// for the element rows. Combined handlers can therefore each narrow or widen the result in
      /// turn.
      /// </summary>
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnCalcObjectRight)), value)));
      }
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnCalcParentsObjectRight)), value)));
      }
      /// <summary>
      /// Read-only handlers share one ref bool. If one handler sets true and a later one sets
      /// false, the later write wins.
      /// </summary>
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<ObiegowkaRow> value)
      {
        TimeTrackingModule.ObiegowkaSchema.OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<ObiegowkaRow>)(System.Delegate.Combine(((System.Delegate)(TimeTrackingModule.ObiegowkaSchema.OnCalcReadOnly)), value)));
      }
    }

    /// <summary>
    /// Typed facade over GuidedTable: members cast the untyped base results to ObiegowkaElem, so
    /// callers get typed rows without casting.
    /// </summary>
    public abstract class ObiegowkaElemTable : Soneta.Business.GuidedTable
    {
      protected ObiegowkaElemTable() {}

      public ObiegowkaRelation WgObiegowka
      {
        get {
          // The key object is looked up in the session on every access rather than cached, so it
          // always comes from the table's current session.
          return ((ObiegowkaRelation)(this.Session.Keys[TimeTrackingModule.keyInfoObiegowkaElemObiegowka]));
        }
      }
      public DefinicjaRelation WgDefinicja
      {
        get {
          return ((DefinicjaRelation)(this.Session.Keys[TimeTrackingModule.keyInfoObiegowkaElemDefinicja]));
        }
      }
      /// <summary>
      /// This key indexes rows by the Obiegowka–Definicja pair and allows lookup of a single
      /// element, unlike the two relations above, which return subtables.
      /// </summary>
      public WgObiegowkaDefinicjaKey WgObiegowkaDefinicja
      {
        get {
          return ((WgObiegowkaDefinicjaKey)(this.Session.Keys[TimeTrackingModule.keyInfoObiegowkaElemWgObiegowkaDefinicja]));
        }
      }
      public TimeTrackingModule Module
      {
        get {
          return (TimeTrackingModule)base.Module;
        }
      }
      /// <summary>
      /// Delegates to the generic base query with ObiegowkaElem as the element type, so LINQ
      /// filters can use the element's typed properties.
      /// </summary>
      public System.Linq.IQueryable<ObiegowkaElem> AsQuery()
      {
        return base.AsQuery<ObiegowkaElem>();
      }
      /// <summary>
      /// The new modifier hides the base indexer of type Row. The base lookup is reused and only
      /// the result type changes.
      /// </summary>
      public new ObiegowkaElem this[int id]
      {
        get {
          return ((ObiegowkaElem)(base[id]));
        }
      }
      public new ObiegowkaElem[] this[int[] ids]
      {
        get {
          return ((ObiegowkaElem[])(base[ids]));
        }
      }
      public new ObiegowkaElem this[System.Guid guid]
      {
        get {
          return ((ObiegowkaElem)(base[guid]));
        }
      }
      /// <summary>
      /// This factory is how the table creates row objects, so every row it creates through this
      /// path is an ObiegowkaElem.
      /// </summary>
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
      {
        return new ObiegowkaElem(creator);
      }

      /// <summary>
      /// Column names are appended in a fixed order, each preceded by the divider, so the result
      /// starts with a divider. With "," the text built is
      /// ",Guid,Obiegowka,Definicja,Rozliczony,DataRozliczenia,CzasRozliczenia,Zaakceptowal". The
      /// method is sealed, so derived tables cannot change this list.
      /// </summary>
      [Soneta.Langs.TranslateIgnore()]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Obiegowka");
        names.Append(divider);
        names.Append("Definicja");
        names.Append(divider);
        names.Append("Rozliczony");
        names.Append(divider);
        names.Append("DataRozliczenia");
        names.Append(divider);
        names.Append("CzasRozliczenia");
        names.Append(divider);
        names.Append("Zaakceptowal");
      }
      /// <summary>
      /// The key data is the owning Obiegowka plus the row ID. Adding the ID keeps entries distinct
      /// even when many elements share one Obiegowka.
      /// </summary>
      public class ObiegowkaRelation : Soneta.Business.Key<ObiegowkaElem>
      {
        internal ObiegowkaRelation(Soneta.Business.Table table) : 
          base(table)
        {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          // The record is cast to ObiegowkaElemRecord to read the stored Obiegowka reference
          // directly, without going through the row's getter.
          return new object[]{((ObiegowkaElemRecord)(rec)).Obiegowka, row.ID};
        }
        /// <summary>
        /// A new SubTable is built on each access. It holds the rows whose key starts with the
        /// given Obiegowka.
        /// </summary>
        public Soneta.Business.SubTable<ObiegowkaElem> this[Obiegowka obiegowka]
        {
          get {
            return new Soneta.Business.SubTable<ObiegowkaElem>(this, obiegowka);
          }
        }

      }
      /// <summary>
      /// Same shape as ObiegowkaRelation, but the rows are grouped by their Definicja, again with
      /// row.ID appended.
      /// </summary>
      public class DefinicjaRelation : Soneta.Business.Key<ObiegowkaElem>
      {
        internal DefinicjaRelation(Soneta.Business.Table table) : 
          base(table)
        {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[]{((ObiegowkaElemRecord)(rec)).Definicja, row.ID};
        }
        /// <summary>
        /// This gives all elements that use one definition, across every Obiegowka, as a fresh
        /// SubTable.
        /// </summary>
        public Soneta.Business.SubTable<ObiegowkaElem> this[dorbenor.timetracking.Core.DefObiegowkaElem definicja]
        {
          get {
            return new Soneta.Business.SubTable<ObiegowkaElem>(this, definicja);
          }
        }

      }
      public class WgObiegowkaDefinicjaKey : Soneta.Business.Key<ObiegowkaElem>
      {
        internal WgObiegowkaDefinicjaKey(Soneta.Business.Table table) : 
          base(table)
        {
        }
        /// <summary>
        /// The key data is the pair alone, without row.ID, so one pair addresses one entry. This is
        /// what lets the two-argument indexer below return a single row.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[]{((ObiegowkaElemRecord)(rec)).Obiegowka, ((ObiegowkaElemRecord)(rec)).Definicja};
        }
        /// <summary>
        /// Passing only the Obiegowka matches the first part of the pair and returns all its
        /// elements as a SubTable.
        /// </summary>
        public Soneta.Business.SubTable<ObiegowkaElem> this[Obiegowka obiegowka]
        {
          get {
            return new Soneta.Business.SubTable<ObiegowkaElem>(this, obiegowka);
          }
        }
        public ObiegowkaElem this[Obiegowka obiegowka, dorbenor.timetracking.Core.DefObiegowkaElem definicja]
        {
          get {
            // Find searches by both key parts. If Find returns null, the explicit cast passes null
            // through rather than throwing.
            return (ObiegowkaElem)(this.Find(obiegowka, definicja));
          }
        }

      }
    }
    [Soneta.Types.CaptionAttribute("Obiegówka element")]
    public abstract partial class ObiegowkaElemRow : Soneta.Business.GuidedRow
    {
      /// <summary>
      /// The record stays null until the base assigns one or GetRecord loads it. Each getter checks
      /// for this first.
      /// </summary>
      ObiegowkaElemRecord @record;
      /// <summary>
      /// The base hands over an untyped Record. Casting here lets the properties read typed fields
      /// without casting on every access.
      /// </summary>
      protected override void AssignRecord(Soneta.Business.Record rec)
      {
        this.@record = ((ObiegowkaElemRecord)(rec));
      }
      
      protected ObiegowkaElemRow(Soneta.Business.RowCreator creator) : 
          base(false)
      {
      }
      
      /// <summary>
      /// Constructor for a new element. Obiegowka is checked first, then access to it, and only
      /// then Definicja. So with a null obiegowka a RequiredException for "Obiegowka" is raised
      /// even if definicja is also null.
      /// </summary>
      protected ObiegowkaElemRow([Soneta.Business.RequiredAttribute()] Obiegowka obiegowka, [Soneta.Business.RequiredAttribute()] dorbenor.timetracking.Core.DefObiegowkaElem definicja) : 
          base(true)
      {
        if ((obiegowka == null))
        {
          throw new Soneta.Business.RequiredException(this, "Obiegowka");
        }
        this.CheckAccessDenied(obiegowka);
        if ((definicja == null))
        {
          throw new Soneta.Business.RequiredException(this, "Definicja");
        }
        // GetRecord must run before the assignments, because the record field is still null in a
        // freshly constructed row.
        this.GetRecord();
        this.@record.Obiegowka = obiegowka;
        this.@record.Definicja = definicja;
      }
      
      /// <summary>
      /// The owning Obiegowka serves as the primary row, which ties this element to that Obiegowka
      /// row.
      /// </summary>
      protected override Soneta.Business.Row PrimaryRow
      {
        get {
          return this.Obiegowka;
        }
      }
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Wniosek obiegowka")]
      [Soneta.Business.RequiredAttribute()]
      public Obiegowka Obiegowka
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          // The reference field is passed by ref, so the helper can read and replace the stored
          // reference in the record. There is no setter, so the owning Obiegowka is set only by
          // the constructor.
          return (Obiegowka)(this.GetRowReference(ref this.@record.Obiegowka));
        }
      }
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Definicja")]
      [Soneta.Business.RequiredAttribute()]
      public dorbenor.timetracking.Core.DefObiegowkaElem Definicja
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          // Definicja is resolved the same way and, like Obiegowka, can only be assigned in the
          // constructor.
          return (dorbenor.timetracking.Core.DefObiegowkaElem)(this.GetRowReference(ref this.@record.Definicja));
        }
      }
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Rozliczony")]
      public bool Rozliczony
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          return @record.Rozliczony;
        }
        set {
          // The BeforeEdit handler runs before GetEdit, so if it throws, the row is not put into
          // edit and the record keeps its old value. It may also replace the value through the ref
          // parameter.
          TimeTrackingModule.ObiegowkaElemSchema.RozliczonyBeforeEdit?.Invoke(this, ref value);
          // The first argument is true when no record has been loaded yet, which tells GetEdit the
          // row still has to obtain one before the assignment below.
          this.GetEdit((this.@record == null), false);
          this.@record.Rozliczony = value;
          // AfterEdit runs only after the store succeeds, so its handlers read the new value from
          // the row.
          TimeTrackingModule.ObiegowkaElemSchema.RozliczonyAfterEdit?.Invoke(this);
        }
      }
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Data rozliczenia")]
      public Soneta.Types.Date DataRozliczenia
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          return @record.DataRozliczenia;
        }
        set {
          // Same BeforeEdit, GetEdit, store, AfterEdit order as Rozliczony. A handler can shift
          // the date before it is written.
          TimeTrackingModule.ObiegowkaElemSchema.DataRozliczeniaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.@record == null), false);
          this.@record.DataRozliczenia = value;
          TimeTrackingModule.ObiegowkaElemSchema.DataRozliczeniaAfterEdit?.Invoke(this);
        }
      }
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Czas rozliczenia")]
      public Soneta.Types.Time CzasRozliczenia
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          return @record.CzasRozliczenia;
        }
        set {
          // The time value follows the same order, so a BeforeEdit handler can round or reject the
          // time before the record changes.
          TimeTrackingModule.ObiegowkaElemSchema.CzasRozliczeniaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.@record == null), false);
          this.@record.CzasRozliczenia = value;
          TimeTrackingModule.ObiegowkaElemSchema.CzasRozliczeniaAfterEdit?.Invoke(this);
        }
      }
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Uwagi")]
      public Soneta.Business.MemoText Uwagi
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          // On first read a MemoText is created and kept in the record, so later reads return the
          // same object. If the setter stores null, the next read creates a new one.
          if ((this.@record.Uwagi == null))
          {
            this.@record.Uwagi = this.CreateMemoText("Uwagi");
          }
          return this.@record.Uwagi;
        }
        set {
          TimeTrackingModule.ObiegowkaElemSchema.UwagiBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.@record == null), false);
          this.@record.Uwagi = value;
          TimeTrackingModule.ObiegowkaElemSchema.UwagiAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// This limit matches the MaxLength attribute below and is checked in the setter after
      /// trimming.
      /// </summary>
      public const int ZaakceptowalLength = 150;
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Zaakceptował")]
      [Soneta.Types.MaxLengthAttribute(150)]
      public string Zaakceptowal
      {
        get {
          if ((this.@record == null))
          {
            this.GetRecord();
          }
          return @record.Zaakceptowal;
        }
        set {
          // The handler runs before trimming, so it sees the value as the caller passed it,
          // trailing spaces included.
          TimeTrackingModule.ObiegowkaElemSchema.ZaakceptowalBeforeEdit?.Invoke(this, ref value);
          if ((value != null))
          {
            // Only trailing whitespace is removed, so "Jan   " is stored as "Jan", while leading
            // spaces stay and count toward the limit.
            value = value.TrimEnd();
          }
          // Null passes unchanged and is stored as null. A 152-character value with two trailing
          // spaces trims to 150 and passes, while 151 non-space characters throw here before
          // GetEdit, leaving the row untouched.
          if ((value != null) && (value.Length > ZaakceptowalLength))
          {
            throw new Soneta.Business.ValueToLongException(this, "Zaakceptowal", ZaakceptowalLength);
          }
          this.GetEdit((this.@record == null), false);
          this.@record.Zaakceptowal = value;
          TimeTrackingModule.ObiegowkaElemSchema.ZaakceptowalAfterEdit?.Invoke(this);
        }
      }
      [System.ComponentModel.Browsable(false)]
      public new ObiegowkaElems Table
      {
        get {
          return (ObiegowkaElems)(base.Table);
        }
      }
      [System.ComponentModel.Browsable(false)]
      public TimeTrackingModule Module
      {
        get {
          // The module is reached through the table, so it comes from the table this row belongs
          // to.
          return this.Table.Module;
        }
      }
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get {
          // Table metadata is a static held on the module, shared by all rows of this type.
          return TimeTrackingModule.ObiegowkaElemsTableInfo;
        }
      }
      /// <summary>
      /// Sealed, so the order cannot be changed: the base computes the rights first, and then
      /// schema handlers may adjust the result by ref before it is returned.
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        Soneta.Business.AccessRights result = this.CalcObjectRight();
        TimeTrackingModule.ObiegowkaElemSchema.OnCalcObjectRight?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// Parent rights follow the same pattern. CalcParentsObjectRight below supplies the starting
      /// value that the handlers may change.
      /// </summary>
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        Soneta.Business.AccessRights result = this.CalcParentsObjectRight();
        TimeTrackingModule.ObiegowkaElemSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// Starts from false and does not consult the base, so a row is read-only here only if a
      /// registered handler sets the flag to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool result = false;
        TimeTrackingModule.ObiegowkaElemSchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// The element's parent rights are the Obiegowka's own object rights. If Obiegowka resolves
      /// to null, the null-conditional call yields null and the result falls back to Granted.
      /// </summary>
      protected override Soneta.Business.AccessRights CalcParentsObjectRight()
      {
        Soneta.Business.Row r = this.Obiegowka;
        return (r?.GetObjectRight() ?? Soneta.Business.AccessRights.Granted);
      }

      /// <summary>
      /// The base runs first, so handlers see the row after the standard add handling has finished.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        TimeTrackingModule.ObiegowkaElemSchema.OnAdded?.Invoke(this);
      }
      
      /// <summary>
      /// The same order applies after loading: the base first, then any registered handlers.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        TimeTrackingModule.ObiegowkaElemSchema.OnLoaded?.Invoke(this);
      }
      
      /// <summary>
      /// Edit handlers run after the base edit handling, once per call to OnEditing.
      /// </summary>
      protected override void OnEditing()
      {
        base.OnEditing();
        TimeTrackingModule.ObiegowkaElemSchema.OnEditing?.Invoke(this);
      }
      
      /// <summary>
      /// Delete handlers run after the base deleting step, so the row is still present while they
      /// execute.
      /// </summary>
      protected override void OnDeleting()
      {
        base.OnDeleting();
        TimeTrackingModule.ObiegowkaElemSchema.OnDeleting?.Invoke(this);
      }
    }
  }
}
