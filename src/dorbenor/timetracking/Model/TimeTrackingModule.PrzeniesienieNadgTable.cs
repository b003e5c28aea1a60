/*
 * Registers handlers for the OdbiorNadgodzin row events and exposes the PrzeniesienieNadg table
 * with typed lookups. Each Add method merges a handler into a static delegate field on
 * OdbiorNadgodzinSchema, so handlers accumulate and run in the order they were added.
 * PrzeniesienieNadgTable does not build its keys itself. Each Wg property reads a key object from
 * Session.Keys using a static key-info field on TimeTrackingModule, and casts it to the nested key
 * class declared below. Those key classes turn a record into an ordered value tuple through
 * GetData; their indexers return either a filtered SubTable or, for the workflow relation, a
 * single row.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Workflow;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    public static partial class OdbiorNadgodzinSchema {
      /// <summary>
      /// Delegate.Combine appends value to the invocation list already stored in DzienAfterEdit. If
      /// the field is null, the result is just value. If value is null, the field keeps its current
      /// list. Registering the same handler twice puts it in the list twice, so it runs twice.
      /// Every other Add method in this class follows the same pattern.
      /// </summary>
      public static void AddDzienAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.DzienAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.DzienAfterEdit, value);
      }
      /// <summary>
      /// BeforeEdit delegates carry a second type argument that matches the edited field's type,
      /// here Soneta.Types.Time. A handler therefore receives the row and a Time value, while the
      /// AfterEdit variant receives only the row.
      /// </summary>
      public static void AddOdGodzBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time> value) {
        OdbiorNadgodzinSchema.OdGodzBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time>)System.Delegate.Combine(OdbiorNadgodzinSchema.OdGodzBeforeEdit, value);
      }
      public static void AddOdGodzAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OdGodzAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OdGodzAfterEdit, value);
      }
      /// <summary>
      /// Czas uses the same Time-typed BeforeEdit delegate as OdGodz. A handler written for one can
      /// be registered for the other without any change to its signature.
      /// </summary>
      public static void AddCzasBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time> value) {
        OdbiorNadgodzinSchema.CzasBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time>)System.Delegate.Combine(OdbiorNadgodzinSchema.CzasBeforeEdit, value);
      }
      public static void AddCzasAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.CzasAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.CzasAfterEdit, value);
      }
      /// <summary>
      /// OdbieraneDni is typed as int, so its BeforeEdit handlers receive an int. That differs from
      /// the Time-typed handlers registered for the hour fields above.
      /// </summary>
      public static void AddOdbieraneDniBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, int> value) {
        OdbiorNadgodzinSchema.OdbieraneDniBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, int>)System.Delegate.Combine(OdbiorNadgodzinSchema.OdbieraneDniBeforeEdit, value);
      }
      public static void AddOdbieraneDniAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OdbieraneDniAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OdbieraneDniAfterEdit, value);
      }
      /// <summary>
      /// The value type here is the TypOdbioru enum from dorbenor.timetracking.Enums. Handlers
      /// compare enum members rather than raw numbers.
      /// </summary>
      public static void AddTypOdbioruBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, dorbenor.timetracking.Enums.TypOdbioru> value) {
        OdbiorNadgodzinSchema.TypOdbioruBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, dorbenor.timetracking.Enums.TypOdbioru>)System.Delegate.Combine(OdbiorNadgodzinSchema.TypOdbioruBeforeEdit, value);
      }
      public static void AddTypOdbioruAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.TypOdbioruAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.TypOdbioruAfterEdit, value);
      }
      public static void AddOdGodzDayBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time> value) {
        OdbiorNadgodzinSchema.OdGodzDayBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time>)System.Delegate.Combine(OdbiorNadgodzinSchema.OdGodzDayBeforeEdit, value);
      }
      public static void AddOdGodzDayAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OdGodzDayAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OdGodzDayAfterEdit, value);
      }
      /// <summary>
      /// OkresRoliczeniowy is edited as one Soneta.Types.FromTo value, so a BeforeEdit handler sees
      /// the whole range at once.
      /// </summary>
      public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.FromTo> value) {
        OdbiorNadgodzinSchema.OkresRoliczeniowyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.FromTo>)System.Delegate.Combine(OdbiorNadgodzinSchema.OkresRoliczeniowyBeforeEdit, value);
      }
      public static void AddOkresRoliczeniowyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OkresRoliczeniowyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OkresRoliczeniowyAfterEdit, value);
      }
      /// <summary>
      /// Both BylaDodatkowaAkceptacja flags use bool BeforeEdit delegates. They are registered
      /// separately, so a handler added for one flag does not fire for the other.
      /// </summary>
      public static void AddBylaDodatkowaAkceptacjaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, bool> value) {
        OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, bool>)System.Delegate.Combine(OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaBeforeEdit, value);
      }
      public static void AddBylaDodatkowaAkceptacjaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAfterEdit, value);
      }
      public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, bool> value) {
        OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow, bool>)System.Delegate.Combine(OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
      }
      public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
      }

      /// <summary>
      /// The row lifecycle delegates (loaded, added, editing, deleting, deleted, repacked) all
      /// share the single-argument RowDelegate shape. They are combined the same way as the field
      /// handlers.
      /// </summary>
      public static void AddOnLoaded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnLoaded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnLoaded, value);
      }
      public static void AddOnAdded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnAdded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnAdded, value);
      }
      public static void AddOnEditing(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnEditing = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnEditing, value);
      }
      public static void AddOnDeleting(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnDeleting = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnDeleting, value);
      }
      public static void AddOnDeleted(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnDeleted = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnDeleted, value);
      }
      public static void AddOnRepacked(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnRepacked = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnRepacked, value);
      }
      /// <summary>
      /// Access-right handlers use RowAccessRightsDelegate rather than RowDelegate.
      /// Delegate.Combine followed by the cast only succeeds when both operands share that exact
      /// delegate type.
      /// </summary>
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnCalcObjectRight, value);
      }
      /// <summary>
      /// This field is kept separate from OnCalcObjectRight, so a handler registered here is not
      /// added to that list, and the reverse holds as well.
      /// </summary>
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnCalcParentsObjectRight, value);
      }
      /// <summary>
      /// Read-only handlers use RowReadOnlyDelegate. As with every Add method, repeated
      /// registration extends the list rather than replacing it.
      /// </summary>
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow> value) {
        OdbiorNadgodzinSchema.OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRow>)System.Delegate.Combine(OdbiorNadgodzinSchema.OnCalcReadOnly, value);
      }
    }

    public abstract partial class PrzeniesienieNadgTable : Soneta.Business.GuidedTable
    {
      /// <summary>
      /// The constructor is protected, so only a subclass of this abstract table can create an
      /// instance.
      /// </summary>
      protected PrzeniesienieNadgTable() {
      }
      /// <summary>
      /// Session.Keys is indexed by the static key-info object held on TimeTrackingModule, so the
      /// key instance belongs to the current session. The explicit cast throws InvalidCastException
      /// if that slot holds an object of another type.
      /// </summary>
      public PrzeniesienieNadgTable.DefinicjaRelation WgDefinicja {
        get {
          return (PrzeniesienieNadgTable.DefinicjaRelation)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgDefinicja];
        }
      }
      public PrzeniesienieNadgTable.PracownikRelation WgPracownik {
        get {
          return (PrzeniesienieNadgTable.PracownikRelation)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgPracownik];
        }
      }
      /// <summary>
      /// WgKierownik and WgAnulowanieKierownik both index rows by a Pracownik. They read separate
      /// record fields, so the same person can appear in one key and not in the other.
      /// </summary>
      public PrzeniesienieNadgTable.KierownikRelation WgKierownik {
        get {
          return (PrzeniesienieNadgTable.KierownikRelation)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgKierownik];
        }
      }
      public PrzeniesienieNadgTable.AnulowanieKierownikRelation WgAnulowanieKierownik {
        get {
          return (PrzeniesienieNadgTable.AnulowanieKierownikRelation)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgAnulowanieKierownik];
        }
      }
      /// <summary>
      /// This property returns the unique-style relation whose indexer yields one row per workflow,
      /// not a SubTable.
      /// </summary>
      public PrzeniesienieNadgTable.WFWorkflowRelation WgWFWorkflow {
        get {
          return (PrzeniesienieNadgTable.WFWorkflowRelation)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWFWorkflow];
        }
      }
      public PrzeniesienieNadgTable.AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow {
        get {
          return (PrzeniesienieNadgTable.AnulowanieWFWorkflowRelation)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgAnulowanieWFWorkflow];
        }
      }
      /// <summary>
      /// The key behind this property stores the trimmed full document number, so a lookup must use
      /// the same trimmed form.
      /// </summary>
      public PrzeniesienieNadgTable.WgNumerKey WgNumer {
        get {
          return (PrzeniesienieNadgTable.WgNumerKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgNumer];
        }
      }
      public PrzeniesienieNadgTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
        get {
          return (PrzeniesienieNadgTable.WgPracownikWfWorkflowKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikWfWorkflow];
        }
      }
      public PrzeniesienieNadgTable.WgPracownikKierownikKey WgPracownikKierownik {
        get {
          return (PrzeniesienieNadgTable.WgPracownikKierownikKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikKierownik];
        }
      }
      public PrzeniesienieNadgTable.WgPracownikDzienKey WgPracownikDzien {
        get {
          return (PrzeniesienieNadgTable.WgPracownikDzienKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikDzien];
        }
      }
      public PrzeniesienieNadgTable.WgPracownikStatusWnioskuKey WgPracownikStatusWniosku {
        get {
          return (PrzeniesienieNadgTable.WgPracownikStatusWnioskuKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikStatusWniosku];
        }
      }
      public PrzeniesienieNadgTable.WgPracownikDefinicjaKey WgPracownikDefinicja {
        get {
          return (PrzeniesienieNadgTable.WgPracownikDefinicjaKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikDefinicja];
        }
      }
      public PrzeniesienieNadgTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
        get {
          return (PrzeniesienieNadgTable.WgPracownikDefinicjaWfWorkflowKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgPracownikDefinicjaWfWorkflow];
        }
      }
      public PrzeniesienieNadgTable.WgWFWorkflowTypKey WgWFWorkflowTyp {
        get {
          return (PrzeniesienieNadgTable.WgWFWorkflowTypKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgWgWFWorkflowTyp];
        }
      }
      /// <summary>
      /// NumerWgSymboluDokumentu and NumerWgNumeruDokumentu follow the same Session.Keys lookup and
      /// cast as the Wg properties above.
      /// </summary>
      public PrzeniesienieNadgTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
        get {
          return (PrzeniesienieNadgTable.NumerWgSymboluDokumentuKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgNumerWgSymboluDokumentu];
        }
      }
      public PrzeniesienieNadgTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
        get {
          return (PrzeniesienieNadgTable.NumerWgNumeruDokumentuKey)this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoPrzeniesienieNadgNumerWgNumeruDokumentu];
        }
      }
      /// <summary>
      /// The new modifier hides the base Module property with a typed one. The cast throws if
      /// base.Module is not a TimeTrackingModule.
      /// </summary>
      public new dorbenor.timetracking.Model.TimeTrackingModule Module {
        get {
          return (dorbenor.timetracking.Model.TimeTrackingModule)base.Module;
        }
      }
      /// <summary>
      /// The query is typed as PrzeniesienieNadg through the generic base AsQuery, so callers get
      /// typed LINQ without casting each element.
      /// </summary>
      public System.Linq.IQueryable<dorbenor.timetracking.Model.PrzeniesienieNadg> AsQuery() {
        return base.AsQuery<dorbenor.timetracking.Model.PrzeniesienieNadg>();
      }
      /// <summary>
      /// This indexer casts the row returned by base[id] to PrzeniesienieNadg. A row of another
      /// class would fail that cast.
      /// </summary>
      public new dorbenor.timetracking.Model.PrzeniesienieNadg this[int id] {
        get {
          return (dorbenor.timetracking.Model.PrzeniesienieNadg)base[id];
        }
      }
      /// <summary>
      /// Casting an array succeeds only if the array's runtime element type is compatible. An
      /// object[] returned by the base indexer would throw InvalidCastException here, even when
      /// every element is a PrzeniesienieNadg.
      /// </summary>
      public new dorbenor.timetracking.Model.PrzeniesienieNadg[] this[int[] ids] {
        get {
          return (dorbenor.timetracking.Model.PrzeniesienieNadg[])base[ids];
        }
      }
      /// <summary>
      /// The Guid indexer applies the same single-row cast as the int indexer, only with a Guid
      /// lookup on the base table.
      /// </summary>
      public new dorbenor.timetracking.Model.PrzeniesienieNadg this[System.Guid guid] {
        get {
          return (dorbenor.timetracking.Model.PrzeniesienieNadg)base[guid];
        }
      }

      /// <summary>
      /// The record is cast to PrzeniesienieNadgRecord, and its TypPrzeniesieniaNadgodzin value is
      /// converted to int. That integer is passed to the base CreateRow overload, so rows whose
      /// type field differs are created through different values. A record of any other type makes
      /// the cast throw.
      /// </summary>
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
        return base.CreateRow((int)((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)creator.Record).TypPrzeniesieniaNadgodzin, creator);
      }

      /// <summary>
      /// Each name is preceded by divider, so the output starts with a divider rather than ending
      /// with one. With divider ",", the first entry appended is ",Guid". The Numer columns are
      /// written by NumerDokumentuRecord.PrepareNames using the prefix divider + "Numer", which
      /// makes every name it adds start with that prefix. The method is sealed, so a subclass
      /// cannot alter this list.
      /// </summary>
      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
        names.Append(divider);
        names.Append("Guid");
        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
        names.Append(divider);
        names.Append("Symbol");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("DataAkceptacji");
        names.Append(divider);
        names.Append("DataAnulowania");
        names.Append(divider);
        names.Append("Definicja");
        names.Append(divider);
        names.Append("TypPrzeniesieniaNadgodzin");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("Kierownik");
        names.Append(divider);
        names.Append("AnulowanieKierownik");
        names.Append(divider);
        names.Append("WFWorkflow");
        names.Append(divider);
        names.Append("AnulowanieWFWorkflow");
        names.Append(divider);
        names.Append("StatusWniosku");
        names.Append(divider);
        names.Append("Dzien");
        names.Append(divider);
        names.Append("OdGodz");
        names.Append(divider);
        names.Append("Czas");
        names.Append(divider);
        names.Append("OdGodzDay");
        names.Append(divider);
        // The FromTo range appears here as two columns, OkresRoliczeniowyFrom and
        // OkresRoliczeniowyTo, written in that order.
        names.Append("OkresRoliczeniowyFrom");
        names.Append(divider);
        names.Append("OkresRoliczeniowyTo");
        names.Append(divider);
        names.Append("DzienStaryOkres");
        names.Append(divider);
        names.Append("CzasDoOdbioru");
        names.Append(divider);
        names.Append("BilansCzasDoOdbioru");
        names.Append(divider);
        names.Append("PozostaloBilansCzas");
        names.Append(divider);
        names.Append("BilansCzasDoOdbioruBezMnoznika");
        names.Append(divider);
        names.Append("PozostaloBilansCzasBezMnoznika");
        names.Append(divider);
        names.Append("PozostaloBilansCzasDoOdbioru");
        names.Append(divider);
        names.Append("Dni");
        names.Append(divider);
        names.Append("BilansDniDoOdbioru");
        names.Append(divider);
        names.Append("PozostaloBilansDniDoOdbioru");
        names.Append(divider);
        names.Append("BylaDodatkowaAkceptacja");
        names.Append(divider);
        names.Append("BylaDodatkowaAkceptacjaAnulowanie");
      }
      /// <summary>
      /// Key data is (Definicja, row ID). The trailing ID makes tuples distinct for rows sharing a
      /// definition, so the key can hold many rows per definition.
      /// </summary>
      public class DefinicjaRelation : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal DefinicjaRelation(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Definicja, row.ID};
        }
        /// <summary>
        /// The indexer returns a SubTable bounded by the given definition, so it covers every row
        /// whose first key component equals definicja.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[dorbenor.timetracking.Core.DefWniosku definicja] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, definicja);
          }
        }
      }
      /// <summary>
      /// Each row's key tuple is (Pracownik, ID). A pracownik with many transfer records yields one
      /// entry per record.
      /// </summary>
      public class PracownikRelation : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal PracownikRelation(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, pracownik);
          }
        }
      }
      /// <summary>
      /// The key data uses the Kierownik field, which is typed as a Pracownik just like the
      /// employee field.
      /// </summary>
      public class KierownikRelation : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal KierownikRelation(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Kierownik, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik kierownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, kierownik);
          }
        }
      }
      /// <summary>
      /// AnulowanieKierownik is a separate field from Kierownik, so this relation groups rows by
      /// the person recorded for the cancellation.
      /// </summary>
      public class AnulowanieKierownikRelation : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).AnulowanieKierownik, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik anulowaniekierownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, anulowaniekierownik);
          }
        }
      }
      /// <summary>
      /// This relation alone omits row.ID from its key data, so the tuple holds only the workflow.
      /// Its indexer uses Find, which returns a single row rather than a SubTable.
      /// </summary>
      public class WFWorkflowRelation : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).WFWorkflow};
        }
        /// <summary>
        /// Find receives a one-element array, matching the single value that GetData returns for
        /// each row.
        /// </summary>
        public dorbenor.timetracking.Model.PrzeniesienieNadg this[Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return base.Find(new object[] {wfworkflow});
          }
        }
      }
      /// <summary>
      /// AnulowanieWFWorkflow keeps row.ID in its tuple, so unlike WFWorkflowRelation it returns a
      /// SubTable that may hold several rows.
      /// </summary>
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).AnulowanieWFWorkflow, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, anulowaniewfworkflow);
          }
        }
      }
      /// <summary>
      /// The stored value is Numer.Pelny with trailing whitespace removed. A number held as "AB/1
      /// " is keyed as "AB/1", so the indexer only matches when it is given the trimmed text.
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgNumerKey(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[string numer_pelny] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, numer_pelny);
          }
        }
      }
      /// <summary>
      /// The tuple is (Pracownik, WFWorkflow, ID), and the two indexers below filter by one or two
      /// of its leading components.
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).WFWorkflow, row.ID};
        }
        /// <summary>
        /// Passing only pracownik bounds the SubTable on the first component, so every row of that
        /// employee matches, whatever its workflow.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, pracownik);
          }
        }
        /// <summary>
        /// Both values are packed into an object array in key order. Reversing the order would make
        /// the lookup compare values against the wrong components.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, new object[] {pracownik, wfworkflow});
          }
        }
      }
      /// <summary>
      /// The tuple is (Pracownik, Kierownik, ID). Filtering by both finds one employee's rows under
      /// a given manager.
      /// </summary>
      public class WgPracownikKierownikKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgPracownikKierownikKey(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Kierownik, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, pracownik);
          }
        }
        /// <summary>
        /// The array order pracownik, kierownik mirrors the GetData order, which the SubTable bound
        /// must follow.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, Soneta.Kadry.Pracownik kierownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, new object[] {pracownik, kierownik});
          }
        }
      }
      /// <summary>
      /// The tuple is (Pracownik, Dzien, ID). The two-argument indexer narrows to one employee on
      /// one Soneta.Types.Date.
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgPracownikDzienKey(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Dzien, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, pracownik);
          }
        }
        /// <summary>
        /// The dzien value must be a Soneta.Types.Date, matching the Dzien value that GetData
        /// places second in the tuple.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, new object[] {pracownik, dzien});
          }
        }
      }
      /// <summary>
      /// The tuple is (Pracownik, StatusWniosku, ID). The second indexer selects one employee's
      /// rows in one status.
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).StatusWniosku, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, pracownik);
          }
        }
        /// <summary>
        /// StatusWniosku is an enum from dorbenor.timetracking.Enums and is compared as the second
        /// key component.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, new object[] {pracownik, statuswniosku});
          }
        }
      }
      /// <summary>
      /// The tuple is (Pracownik, Definicja, ID), so rows are grouped by employee and then by
      /// request definition.
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table) {
        }
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Definicja, row.ID};
        }
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, pracownik);
          }
        }
        /// <summary>
        /// The array order pracownik, definicja matches the component order in GetData.
        /// </summary>
        public Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] {
          get {
            return new Soneta.Business.SubTable<dorbenor.timetracking.Model.PrzeniesienieNadg>(this, new object[] {pracownik, definicja});
          }
        }
      }
      public partial class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<dorbenor.timetracking.Model.PrzeniesienieNadg> {
        internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table) {
        }
        /// <summary>
        /// Key data is (Pracownik, Definicja, WFWorkflow, ID), four components in that order. The
        /// class is declared partial, and this part defines only the constructor and GetData.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Pracownik, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).Definicja, ((dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgRecord)rec).WFWorkflow, row.ID};
        }
      }
    }
  }
}
