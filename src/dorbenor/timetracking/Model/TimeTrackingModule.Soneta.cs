/*
 * Defines the generated data layer for business-trip rows of the time-tracking module: the
 * abstract row class, the flat record that stores its values, and a static schema of hook
 * delegates. Each row property reads from the record, loading it on demand, and each setter first
 * runs the schema's before-edit hooks, then switches the row into edit mode, stores the value and
 * runs the after-edit hooks. Lifecycle overrides call the base class first and then the matching
 * schema hook, so hooks see the row after the platform has handled the event. Handlers registered
 * in the schema are static and therefore apply to every row of this type in every session.
 */
namespace dorbenor.timetracking.Model;

using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Zadania;
using dorbenor.timetracking.Core;

public partial class TimeTrackingModule : Soneta.Business.Module {
public abstract partial class PodrozeSluzboweRow : GuidedRow, IRowInvoker
{
    /// <summary>
    /// Changing the day also moves the row in the index ordered by employee and day, which is why
    /// only this setter resyncs a key.
    /// </summary>
    [Caption("Dzień")]
    public Date Dzien {
        get {
            // The record is loaded only on first access; every getter below repeats this check so
            // a row whose data has not been read yet still returns stored values.
            if (record == null)
                this.GetRecord();
            return record.Dzien; 
        }
        set { 
            // Before-edit handlers receive the value by reference and may replace it; with several
            // handlers attached, each one sees the value left by the previous one, and the final
            // value is what gets stored.
            PodrozeSluzboweSchema.DzienBeforeEdit?.Invoke(this, ref value);
            // Passing true when no record is loaded lets the platform fetch it before opening the
            // edit, so the assignment below never writes into a null record.
            GetEdit(record == null);
            record.Dzien = value;
            // A detached row is not in any table index yet, so resyncing is skipped until it is
            // attached.
            if (State != RowState.Detached)
                ResyncSet(keyInfoPodrozeSluzboweWgPracownikDzien);
            PodrozeSluzboweSchema.DzienAfterEdit?.Invoke(this);
        } 
    }
    [Caption("Od godziny")]
    public Time OdGodz {
        get {
            if (record == null)
                this.GetRecord();
            return record.OdGodz; 
        }
        set { 
            PodrozeSluzboweSchema.OdGodzBeforeEdit?.Invoke(this, ref value);
            GetEdit(record == null);
            record.OdGodz = value;
            PodrozeSluzboweSchema.OdGodzAfterEdit?.Invoke(this);
        } 
    }
    /// <summary>
    /// Follows the same before-hook, edit, store, after-hook sequence as the day, but does not
    /// touch any key, so it can change without reordering the row.
    /// </summary>
    [Caption("Ilość godzin do odbioru")]
    public Time Czas {
        get {
            if (record == null)
                this.GetRecord();
            return record.Czas; 
        }
        set { 
            PodrozeSluzboweSchema.CzasBeforeEdit?.Invoke(this, ref value);
            GetEdit(record == null);
            record.Czas = value;
            PodrozeSluzboweSchema.CzasAfterEdit?.Invoke(this);
        } 
    }
    /// <summary>
    /// Stored as a plain time value with no link to the day field; any relation between them is
    /// left to hooks or callers.
    /// </summary>
    [Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
    public Time OdGodzDay {
        get {
            if (record == null)
                this.GetRecord();
            return record.OdGodzDay; 
        }
        set { 
            PodrozeSluzboweSchema.OdGodzDayBeforeEdit?.Invoke(this, ref value);
            GetEdit(record == null);
            record.OdGodzDay = value;
            PodrozeSluzboweSchema.OdGodzDayAfterEdit?.Invoke(this);
        } 
    }
    /// <summary>
    /// The period value is assigned as a whole; the setter does not check that its start precedes
    /// its end.
    /// </summary>
    public FromTo OkresRoliczeniowy {
        get {
            if (record == null)
                this.GetRecord();
            return record.OkresRoliczeniowy; 
        }
        set { 
            PodrozeSluzboweSchema.OkresRoliczeniowyBeforeEdit?.Invoke(this, ref value);
            GetEdit(record == null);
            record.OkresRoliczeniowy = value;
            PodrozeSluzboweSchema.OkresRoliczeniowyAfterEdit?.Invoke(this);
        } 
    }
    /// <summary>
    /// Child collection drawn from the core module's table and filtered by its request key to rows
    /// whose parent is this row.
    /// </summary>
    [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
    public SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski {
        // The core table is cast to its concrete type to reach the key by request, and the key
        // then builds a sub-table limited to this row.
        get { return (SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Key)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this); }
    } 
    /// <summary>
    /// Zone entries linked to this row through the key on the business-trip reference in the
    /// module's zone table.
    /// </summary>
    [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "PodrozeSluzbowe")]
    public SubTable<WniosekStrefa> NadgodzinyStrefa {
        get { return (SubTable<WniosekStrefa>)((Key)Table.Module.WnioskiStrefy.WgPodrozeSluzbowe).CreateSubTable(this); }
    }
    /// <summary>
    /// Hides the base table with its typed form so callers and the properties above can reach the
    /// module without casting.
    /// </summary>
    [Browsable(false)]
    public new PodrSluzbowe Table { get { return (PodrSluzbowe)base.Table; } }
    [Browsable(false)]
    public new TimeTrackingModule Module { get { return Table.Module; } }
    protected override Soneta.Business.App.TableInfo TableInfo {
        get { return PodrSluzboweTableInfo; }
    }
    /// <summary>
    /// Rights are computed by the platform first and then passed by reference to the hook, which
    /// can narrow or widen them; the method is sealed so the hook is the only extension point.
    /// </summary>
    public sealed override AccessRights GetObjectRight() {
        var r = CalcObjectRight();
        PodrozeSluzboweSchema.OnCalcObjectRight?.Invoke(this, ref r);
        return r;
    }
    /// <summary>
    /// Same pattern for rights inherited from parent rows.
    /// </summary>
    protected sealed override AccessRights GetParentsObjectRight() {
        var r = CalcParentsObjectRight();
        PodrozeSluzboweSchema.OnCalcParentsObjectRight?.Invoke(this, ref r);
        return r;
    }
    /// <summary>
    /// Rows are editable by default; only a handler attached to the read-only hook can make them
    /// read-only.
    /// </summary>
    protected override bool CalcReadOnly()  {
        bool r = false;
        PodrozeSluzboweSchema.OnCalcReadOnly?.Invoke(this, ref r);
        return r;
    }
    /// <summary>
    /// Verifiers are registered only when a row is newly added, not when an existing row is loaded,
    /// so only new rows are checked for the three required fields.
    /// </summary>
    protected override void OnAdded() {
        base.OnAdded();
        // Each verifier is added to the session, so the check runs when the session validates its
        // changes rather than at assignment time.
        this.Session.Verifiers.Add(new DataRequiredVerifier(this));
        this.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
        this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        PodrozeSluzboweSchema.OnAdded?.Invoke(this);
    }
    protected override void OnLoaded() {
        base.OnLoaded();
        PodrozeSluzboweSchema.OnLoaded?.Invoke(this);
    }
    protected override void OnEditing() {
        base.OnEditing();
        PodrozeSluzboweSchema.OnEditing?.Invoke(this);
    }
    protected override void OnDeleting() {
        base.OnDeleting();
        PodrozeSluzboweSchema.OnDeleting?.Invoke(this);
    }
    protected override void OnDeleted() {
        base.OnDeleted();
        PodrozeSluzboweSchema.OnDeleted?.Invoke(this);
    }
    protected override void OnRepacked() {
        base.OnRepacked();
        PodrozeSluzboweSchema.OnRepacked?.Invoke(this);
    }
    /// <summary>
    /// Passes only the document-number sub-row to the invoker, so callers walking sub-rows through
    /// this interface reach the number and nothing else.
    /// </summary>
    void IRowInvoker.Invoke(Action<RowBase> invoker) {
        invoker(Numer);
    }
    /// <summary>
    /// Treats the minimum date as "not entered", since a record created without a date keeps the
    /// default value.
    /// </summary>
    private class DataRequiredVerifier : RequiredVerifier {
        internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
        protected override bool IsValid() {
            // For example, a new row whose date was never set still holds the minimum date and
            // fails; any real date passes.
            return ((PodrozeSluzboweRow)Row).Data != Date.MinValue;
        }
    }
    /// <summary>
    /// Fails while no manager row is referenced.
    /// </summary>
    private class KierownikRequiredVerifier : RequiredVerifier {
        internal KierownikRequiredVerifier(IRow row) : base(row, "Kierownik") { }
        protected override bool IsValid() {
            return ((PodrozeSluzboweRow)Row).Kierownik != null;
        }
    }
    /// <summary>
    /// Fails while no workflow row is referenced.
    /// </summary>
    private class WFWorkflowRequiredVerifier : RequiredVerifier {
        internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }
        protected override bool IsValid() {
            return ((PodrozeSluzboweRow)Row).WFWorkflow != null;
        }
    }
}
/// <summary>
/// Holds the raw field values of one business-trip row; parent references are kept as row objects
/// and resolved to their tables when loaded.
/// </summary>
public sealed class PodrozeSluzboweRecord : GuidedRecord {
    /// <summary>
    /// The number is a nested record of its own, so it must be deep-copied and loaded separately
    /// from the plain fields.
    /// </summary>
    public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
    /// <summary>
    /// Starts as an empty string rather than null, and is limited to ten characters.
    /// </summary>
    [MaxLength(10)] public System.String Symbol = "";
    /// <summary>
    /// Several references below are marked as required; for the date, manager and workflow the row
    /// also registers session verifiers.
    /// </summary>
    [Required] public Date Data;
    public Date DataAkceptacji;
    public Date DataAnulowania;
    /// <summary>
    /// Parent references are loaded from the tables named in the load method below: definitions,
    /// employees and workflows.
    /// </summary>
    [Soneta.Business.ParentTable("DefWniosku")] public IRow Definicja;
    [Required, Soneta.Business.ParentTable("Pracownik")] public IRow Pracownik;
    [Required, Soneta.Business.ParentTable("Pracownik")] public IRow Kierownik;
    [Soneta.Business.ParentTable("Pracownik")] public IRow AnulowanieKierownik;
    [Required, Soneta.Business.ParentTable("WFWorkflow")] public IRow WFWorkflow;
    [Soneta.Business.ParentTable("WFWorkflow")] public IRow AnulowanieWFWorkflow;
    /// <summary>
    /// Stored as an integer and cast back to the enumeration on load, so renumbering the enum
    /// values changes what saved rows mean.
    /// </summary>
    public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
    public MemoText Komentarz;
    public MemoText HistoriaKomentarzy;
    public Date Dzien;
    public Time OdGodz;
    public Time Czas;
    public Time OdGodzDay;
    public FromTo OkresRoliczeniowy;
    /// <summary>
    /// The member-wise copy shares parent references and value fields; the number and both memo
    /// texts are cloned so that editing the copy does not change the original.
    /// </summary>
    public override Record Clone() {
        var r = (PodrozeSluzboweRecord)this.MemberwiseClone();
        // The nested number record is cloned through the base record type, which declares the
        // clone method.
        r.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)((Record)r.Numer).Clone();
        // A null memo stays null in the copy rather than being replaced with an empty text.
        if (Komentarz != null)
            r.Komentarz = Komentarz.Clone();
        if (HistoriaKomentarzy != null)
            r.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
        return r;
    }
    /// <summary>
    /// Fields are read strictly in sequence from the reader, so this order must match the stored
    /// layout; reordering or inserting a read shifts every later field.
    /// </summary>
    public override void Load(RecordReader creator) {
        // The identifier comes first, followed by the nested number, which consumes its own fields
        // from the same reader.
        this.Guid = creator.Read_guid();
        ((Record)this.Numer).Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        this.DataAkceptacji = creator.Read_date();
        this.DataAnulowania = creator.Read_date();
        this.Definicja = creator.Read_Row("DefWnioski");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.Kierownik = creator.Read_Row("Pracownicy");
        this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
        // The integer is cast without validation, so an unknown stored value becomes an undefined
        // enum value rather than an error.
        this.StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
        this.Dzien = creator.Read_date();
        this.OdGodz = creator.Read_time();
        this.Czas = creator.Read_time();
        this.OdGodzDay = creator.Read_time();
        // The period is the last value read for this record.
        this.OkresRoliczeniowy = creator.Read_FromTo();
    }
}
/// <summary>
/// Klasa zawierająca zdarzenia schematu PodrozeSluzboweSchema.
/// </summary>
#pragma warning disable 169
public static partial class PodrozeSluzboweSchema {
    /// <summary>
    /// Each field holds the combined handlers for one hook; invoking it with the null-conditional
    /// operator makes an empty hook a no-op.
    /// </summary>
    internal static RowDelegate<PodrozeSluzboweRow, string> SymbolBeforeEdit;
    /// <summary>
    /// Handlers are combined with +=, so repeated registration of the same method runs it more than
    /// once, and there is no matching remove method.
    /// </summary>
    public static void AddSymbolBeforeEdit(RowDelegate<PodrozeSluzboweRow, string> value) { SymbolBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> SymbolAfterEdit;
    public static void AddSymbolAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { SymbolAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> DataBeforeEdit;
    public static void AddDataBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> value) { DataBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> DataAfterEdit;
    public static void AddDataAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { DataAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
    public static void AddDataAkceptacjiBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> value) { DataAkceptacjiBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> DataAkceptacjiAfterEdit;
    public static void AddDataAkceptacjiAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { DataAkceptacjiAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;
    public static void AddDataAnulowaniaBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> value) { DataAnulowaniaBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> DataAnulowaniaAfterEdit;
    public static void AddDataAnulowaniaAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { DataAnulowaniaAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
    public static void AddKierownikBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Kadry.Pracownik> value) { KierownikBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> KierownikAfterEdit;
    public static void AddKierownikAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { KierownikAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
    public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Kadry.Pracownik> value) { AnulowanieKierownikBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> AnulowanieKierownikAfterEdit;
    public static void AddAnulowanieKierownikAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { AnulowanieKierownikAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
    public static void AddWFWorkflowBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Workflow.WFWorkflow> value) { WFWorkflowBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> WFWorkflowAfterEdit;
    public static void AddWFWorkflowAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { WFWorkflowAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
    public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Workflow.WFWorkflow> value) { AnulowanieWFWorkflowBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> AnulowanieWFWorkflowAfterEdit;
    public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { AnulowanieWFWorkflowAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
    public static void AddStatusWnioskuBeforeEdit(RowDelegate<PodrozeSluzboweRow, dorbenor.timetracking.Enums.StatusWniosku> value) { StatusWnioskuBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> StatusWnioskuAfterEdit;
    public static void AddStatusWnioskuAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { StatusWnioskuAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
    public static void AddKomentarzBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Business.MemoText> value) { KomentarzBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> KomentarzAfterEdit;
    public static void AddKomentarzAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { KomentarzAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
    public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Business.MemoText> value) { HistoriaKomentarzyBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> HistoriaKomentarzyAfterEdit;
    public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { HistoriaKomentarzyAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> DzienBeforeEdit;
    public static void AddDzienBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Types.Date> value) { DzienBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> DzienAfterEdit;
    public static void AddDzienAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { DzienAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Time> OdGodzBeforeEdit;
    public static void AddOdGodzBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Types.Time> value) { OdGodzBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> OdGodzAfterEdit;
    public static void AddOdGodzAfterEdit(RowDelegate<PodrozeSluzboweRow> value) { OdGodzAfterEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Time> CzasBeforeEdit;
    public static void AddCzasBeforeEdit(RowDelegate<PodrozeSluzboweRow, Soneta.Types.Time> value) { CzasBeforeEdit += value; }
    internal static RowDelegate<PodrozeSluzboweRow> CzasAfterEdit;
    /// <summary>
    /// These hook fields have no public add method, so handlers can only be attached from code in
    /// this assembly.
    /// </summary>
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.Time> OdGodzDayBeforeEdit;
    internal static RowDelegate<PodrozeSluzboweRow> OdGodzDayAfterEdit;
    internal static RowDelegate<PodrozeSluzboweRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
    internal static RowDelegate<PodrozeSluzboweRow> OkresRoliczeniowyAfterEdit;

    /// <summary>
    /// Lifecycle hooks are called by the row overrides after the base implementation has run.
    /// </summary>
    internal static RowDelegate<PodrozeSluzboweRow> OnLoaded;
    internal static RowDelegate<PodrozeSluzboweRow> OnAdded;
    internal static RowDelegate<PodrozeSluzboweRow> OnEditing;
    internal static RowDelegate<PodrozeSluzboweRow> OnDeleting;
    internal static RowDelegate<PodrozeSluzboweRow> OnDeleted;
    internal static RowDelegate<PodrozeSluzboweRow> OnRepacked;
    /// <summary>
    /// Rights and read-only hooks take the computed value by reference, and the row returns
    /// whatever the last handler leaves in it.
    /// </summary>
    internal static RowAccessRightsDelegate<PodrozeSluzboweRow> OnCalcObjectRight;
    internal static RowAccessRightsDelegate<PodrozeSluzboweRow> OnCalcParentsObjectRight;
    internal static RowReadOnlyDelegate<PodrozeSluzboweRow> OnCalcReadOnly;
}
#pragma warning restore 169
}
