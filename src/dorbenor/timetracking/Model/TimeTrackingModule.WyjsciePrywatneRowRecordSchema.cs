/*
 * Defines the stored shape and row behaviour of WyjsciePrywatne entries in a Soneta business
 * module. WyjsciePrywatneRecord holds the persisted fields and fills them from a RecordReader in a
 * fixed order. The abstract row class fetches that record lazily on read, opens it for edit before
 * a write, and exposes child sub-tables filtered to the current row. Lifecycle events,
 * access-right and read-only calculations, and field edits all pass through static delegates in
 * WyjsciePrywatneSchema, so other code can attach behaviour without subclassing. Adding a new row
 * registers session verifiers that require Data, Kierownik and WFWorkflow to be set.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Config;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Ksiega;
using Soneta.Tools;
using Soneta.Business.UI;
using Soneta.Persons;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using System.Net.Mail;
using Soneta.Workflow;
using System.Security.Cryptography;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    ///  Moduły
    /// </summary>
    public partial class TimeTrackingModule : Module
    {
        public abstract partial class WyjsciePrywatneRow : GuidedRow, IRowInvoker
        {
            // Była dodatkowa akceptacja
            [Caption("Czy była dodatkowa akceptacja anulowania")]
            public Boolean BylaDodatkowaAkceptacjaAnulowanie
            {
                // Reading never triggers schema hooks; it only makes sure the record is present
                // and returns its field.
                get
                {
                    // The record is fetched only once; later reads reuse it until something resets
                    // it.
                    if (record == null)
                        this.GetRecord();
                    return this.record.BylaDodatkowaAkceptacjaAnulowanie;
                }
                set
                {
                    // A BeforeEdit handler gets the value by ref, so it can replace it before it
                    // is stored. The delegate is internal with no public Add method in the schema,
                    // so only code in this assembly can attach to it.
                    if (WyjsciePrywatneSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit != null)
                        WyjsciePrywatneSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit(((WyjsciePrywatne)(this)), ref value);
                    // Prepares the record for editing before the assignment, telling GetEdit
                    // whether the record has not yet been fetched. Writing to record before this
                    // call would bypass that step.
                    this.GetEdit(record == null);
                    this.record.BylaDodatkowaAkceptacjaAnulowanie = value;
                    // Runs after the write, so AfterEdit handlers see the new value already
                    // stored.
                    WyjsciePrywatneSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(((WyjsciePrywatne)(this)));
                }
            }

            /// <summary>
            ///  Zmiany z głównego wniosku, które miały miejsce po ewentualnym skretowaniu korekty.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public SubTable<ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // Uses the WgWniosek key of the ZmianyIWniosek table in the TimeTrackingCore
                    // module to build a sub-table limited to rows whose Wniosek column points at
                    // this row. This matches the third argument of the ChildTable attribute. The
                    // cast to Key selects the key's CreateSubTable, and the result is cast back to
                    // the typed sub-table.
                    return (SubTable<ZmianyIWniosek>)((Key)((TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this);
                }
            }


            /// <summary>
            /// Child WniosekStrefa rows whose WyjsciePrywatne column refers to this row, read
            /// through the WgWyjsciePrywatne key of WnioskiStrefy.
            /// </summary>
            [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "WyjsciePrywatne")]
            public SubTable<WniosekStrefa> NadgodzinyStrefa
            {
                get => (SubTable<WniosekStrefa>)((Key)Table.Module.WnioskiStrefy.WgWyjsciePrywatne).CreateSubTable(this);
            }
            /// <summary>
            /// Child ZmianyWniosek rows linked to this row through their WyjsciePrywatne column,
            /// built the same way as NadgodzinyStrefa.
            /// </summary>
            [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "WyjsciePrywatne")]
            public SubTable<ZmianyWniosek> ZmianyWnioski
            {
                get => (SubTable<ZmianyWniosek>)((Key)Table.Module.ZmianyWnioski.WgWyjsciePrywatne).CreateSubTable(this);
            }

            /// <summary>
            /// Hides the base Table with the narrower WyjPrywatne type; the cast assumes the row
            /// belongs to that table. Browsable(false) keeps it out of property lists.
            /// </summary>
            [Browsable(false)]
            public new WyjPrywatne Table => (WyjPrywatne)base.Table;
            /// <summary>
            /// Shortcut to the owning module, reached through the table, which the sub-table
            /// getters also use.
            /// </summary>
            [Browsable(false)]
            public TimeTrackingModule Module => Table.Module;
            /// <summary>
            /// Starts from CalcObjectRight and lets OnCalcObjectRight overwrite the result through
            /// its ref parameter. When several handlers are combined, each one receives the value
            /// left by the previous one, so the last handler decides. The method is sealed, so the
            /// hook and CalcObjectRight are the only ways to change it.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                var retVal = ((this.CalcObjectRight()));
                WyjsciePrywatneSchema.OnCalcObjectRight?.Invoke(((WyjsciePrywatne)(this)), ref retVal);
                return retVal;
            }
            /// <summary>
            /// Same pattern as GetObjectRight, applied to the rights derived from parent rows.
            /// </summary>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                var retVal = ((this.CalcParentsObjectRight()));
                WyjsciePrywatneSchema.OnCalcParentsObjectRight?.Invoke(((WyjsciePrywatne)(this)), ref retVal);
                return retVal;
            }
            /// <summary>
            /// Starts from false, so a row is editable unless an OnCalcReadOnly handler sets the
            /// ref value to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                var retVal = (false);
                WyjsciePrywatneSchema.OnCalcReadOnly?.Invoke(((WyjsciePrywatne)(this)), ref retVal);
                return retVal;
            }
            /// <summary>
            /// Links rows to the module's static table description for WyjPrywatne.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo => dorbenor.timetracking.Model.TimeTrackingModule.WyjPrywatneTableInfo;
            /// <summary>
            /// Runs base.OnAdded first, then registers the verifiers, then calls the schema hook,
            /// so hook handlers run with the verifiers already in place. OnLoaded adds no
            /// verifiers, so only newly added rows get these checks.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                // Each verifier is constructed with the field name it reports against; the three
                // together enforce the fields marked Required in the record, excluding Pracownik.
                Session.Verifiers.Add(new DataRequiredVerifier(this));
                Session.Verifiers.Add(new KierownikRequiredVerifier(this));
                Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                WyjsciePrywatneSchema.OnAdded?.Invoke(((WyjsciePrywatne)(this)));
            }
            /// <summary>
            /// Like the other lifecycle overrides below, this calls the base implementation before
            /// the schema hook, so handlers see the state the base class has already set up.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                WyjsciePrywatneSchema.OnLoaded?.Invoke(((WyjsciePrywatne)(this)));
            }
            /// <summary>
            /// Hook point for code that must react when the row starts being edited.
            /// </summary>
            protected override void OnEditing()
            {
                base.OnEditing();
                WyjsciePrywatneSchema.OnEditing?.Invoke(((WyjsciePrywatne)(this)));
            }
            /// <summary>
            /// Runs before deletion completes, after the base handling.
            /// </summary>
            protected override void OnDeleting()
            {
                base.OnDeleting();
                WyjsciePrywatneSchema.OnDeleting?.Invoke(((WyjsciePrywatne)(this)));
            }
            /// <summary>
            /// Runs once the base deletion handling has finished.
            /// </summary>
            protected override void OnDeleted()
            {
                base.OnDeleted();
                WyjsciePrywatneSchema.OnDeleted?.Invoke(((WyjsciePrywatne)(this)));
            }
            /// <summary>
            /// Forwards the repack notification to the schema hook after the base class handles it.
            /// </summary>
            protected override void OnRepacked()
            {
                base.OnRepacked();
                WyjsciePrywatneSchema.OnRepacked?.Invoke(((WyjsciePrywatne)(this)));
            }

            /// <summary>
            /// Passes the Numer member to the callback instead of this row, so an IRowInvoker
            /// caller acts on the document number row.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker(Numer);
            }

            /// <summary>
            /// Fails while Data equals Date.MinValue, which is treated here as no date entered.
            /// </summary>
            private class DataRequiredVerifier : RequiredVerifier
            {
                internal DataRequiredVerifier(IRow row) : base(row, "Data")
                {
                }
                protected override bool IsValid()
                {
                    return !(((WyjsciePrywatne)(this.Row)).Data == Date.MinValue);
                }
            }

            /// <summary>
            /// Fails while no Kierownik row is assigned.
            /// </summary>
            private class KierownikRequiredVerifier : RequiredVerifier
            {
                internal KierownikRequiredVerifier(IRow row) : base(row, "Kierownik")
                {
                }
                protected override bool IsValid()
                {
                    return ((WyjsciePrywatne)(this.Row)).Kierownik != null;
                }
            }
            /// <summary>
            /// Fails while no WFWorkflow row is assigned.
            /// </summary>
            private class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow")
                {
                }
                protected override bool IsValid()
                {
                    return ((WyjsciePrywatne)(this.Row)).WFWorkflow != null;
                }
            }
        }
        /// <summary>
        /// Holds the raw stored values behind the row; references to other tables are kept as IRow,
        /// and the row class exposes them.
        /// </summary>
        public sealed class WyjsciePrywatneRecord : GuidedRecord
        {
            /// <summary>
            /// Nested record created up front so Load and Clone always have an instance to fill or
            /// copy.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// Limited to 10 characters and starts as an empty string, not null.
            /// </summary>
            [Soneta.Types.MaxLength(10)]
            public string Symbol = "";
            /// <summary>
            /// Marked Required; the DataRequiredVerifier registered in OnAdded checks the same
            /// field on new rows.
            /// </summary>
            [Required]
            public Date Data;
            public Date DataAkceptacji;
            public Date DataAnulowania;
            /// <summary>
            /// ParentTable names the parent table by its row name, while Load reads the reference
            /// by the table name, such as DefWnioski.
            /// </summary>
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            /// <summary>
            /// Kierownik and AnulowanieKierownik both point at Pracownik, but only Kierownik is
            /// Required and checked by a verifier.
            /// </summary>
            [Required]
            [ParentTable("Pracownik")]
            public IRow Kierownik;
            [ParentTable("Pracownik")]
            public IRow AnulowanieKierownik;
            /// <summary>
            /// WFWorkflow is required, but AnulowanieWFWorkflow may stay empty.
            /// </summary>
            [Required]
            [ParentTable("WFWorkflow")]
            public IRow WFWorkflow;
            [ParentTable("WFWorkflow")]
            public IRow AnulowanieWFWorkflow;
            /// <summary>
            /// Stored as an int and cast back in Load. A C# enum cast accepts any int, so a stored
            /// number with no matching member still loads without error.
            /// </summary>
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            /// <summary>
            /// Memo fields are reference objects, so Clone copies each one only when it is not
            /// null.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;
            public Soneta.Business.MemoText HistoriaKomentarzy;
            public Date Dzien;
            public Soneta.Types.Time OdGodz;
            public Soneta.Types.Time Czas;
            public Soneta.Types.Time OdGodzDay;
            public Soneta.Types.FromTo OkresRoliczeniowy;
            /// <summary>
            /// Paired with BylaDodatkowaAkceptacjaAnulowanie; both are read as the last two fields
            /// in Load.
            /// </summary>
            public Boolean BylaDodatkowaAkceptacja;
            public Boolean BylaDodatkowaAkceptacjaAnulowanie;

            /// <summary>
            /// MemberwiseClone copies every field, including shared IRow references. Numer and the
            /// two memo texts then get their own copies, so editing the clone's number or comments
            /// leaves the original record unchanged.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                var clone = (WyjsciePrywatneRecord)this.MemberwiseClone();
                clone.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(((Soneta.Business.Record)(this.Numer))).Clone());
                if (this.Komentarz != null)
                    clone.Komentarz = this.Komentarz.Clone();
                if (this.HistoriaKomentarzy != null)
                    clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                return clone;
            }
            /// <summary>
            /// Fields must be read in the same order they are stored, because the reader advances
            /// one value per call. For example, swapping the Kierownik and AnulowanieKierownik
            /// reads would still compile and run, since both read from Pracownicy, but it would
            /// silently exchange the two people.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                // The Guid comes first, followed by the nested Numer record, which reads its own
                // fields from the same reader.
                this.Guid = creator.Read_guid();
                ((Soneta.Business.Record)(this.Numer)).Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                this.DataAkceptacji = creator.Read_date();
                this.DataAnulowania = creator.Read_date();
                // Each reference is read by table name, giving an IRow from that table.
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                // Read as a plain int and cast to the enum.
                this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
                this.Dzien = creator.Read_date();
                this.OdGodz = creator.Read_time();
                this.Czas = creator.Read_time();
                this.OdGodzDay = creator.Read_time();
                // Read as a single FromTo value, holding a start and an end.
                this.OkresRoliczeniowy = creator.Read_FromTo();
                this.BylaDodatkowaAkceptacja = creator.Read_boolean();
                this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
            }
        }
        public static partial class WyjsciePrywatneSchema
        {
            /// <summary>
            /// Each field has an internal delegate pair plus public Add methods that combine
            /// handlers with +=. Handlers only accumulate, with no removal method, and they apply
            /// to every row of this type because the fields are static.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, String> SymbolBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> SymbolAfterEdit;
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, String> value) { SymbolBeforeEdit += value; }
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { SymbolAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> DataBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> DataAfterEdit;
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> value) { DataBeforeEdit += value; }
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { DataAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> DataAkceptacjiBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> DataAkceptacjiAfterEdit;
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> value) { DataAkceptacjiBeforeEdit += value; }
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { DataAkceptacjiAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> DataAnulowaniaBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> DataAnulowaniaAfterEdit;
            public static void AddDataAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> value) { DataAnulowaniaBeforeEdit += value; }
            public static void AddDataAnulowaniaAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { DataAnulowaniaAfterEdit += value; }
            /// <summary>
            /// The Before handler for Kierownik is typed with Pracownik, so a handler can inspect
            /// or replace the employee row being assigned.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> KierownikAfterEdit;
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Kadry.Pracownik> value) { KierownikBeforeEdit += value; }
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { KierownikAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> AnulowanieKierownikAfterEdit;
            public static void AddAnulowanieKierownikBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Kadry.Pracownik> value) { AnulowanieKierownikBeforeEdit += value; }
            public static void AddAnulowanieKierownikAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { AnulowanieKierownikAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> WFWorkflowAfterEdit;
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Workflow.WFWorkflow> value) { WFWorkflowBeforeEdit += value; }
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { WFWorkflowAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> AnulowanieWFWorkflowAfterEdit;
            public static void AddAnulowanieWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Workflow.WFWorkflow> value) { AnulowanieWFWorkflowBeforeEdit += value; }
            public static void AddAnulowanieWFWorkflowAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { AnulowanieWFWorkflowAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> StatusWnioskuAfterEdit;
            public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, dorbenor.timetracking.Enums.StatusWniosku> value) { StatusWnioskuBeforeEdit += value; }
            public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { StatusWnioskuAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> KomentarzAfterEdit;
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Business.MemoText> value) { KomentarzBeforeEdit += value; }
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { KomentarzAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> HistoriaKomentarzyAfterEdit;
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Business.MemoText> value) { HistoriaKomentarzyBeforeEdit += value; }
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { HistoriaKomentarzyAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> DzienBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> DzienAfterEdit;
            public static void AddDzienBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Date> value) { DzienBeforeEdit += value; }
            public static void AddDzienAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { DzienAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.Time> OdGodzBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OdGodzAfterEdit;
            public static void AddOdGodzBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.Time> value) { OdGodzBeforeEdit += value; }
            public static void AddOdGodzAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { OdGodzAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.Time> CzasBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> CzasAfterEdit;
            public static void AddCzasBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.Time> value) { CzasBeforeEdit += value; }
            public static void AddCzasAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { CzasAfterEdit += value; }
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.Time> OdGodzDayBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OdGodzDayAfterEdit;
            public static void AddOdGodzDayBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.Time> value) { OdGodzDayBeforeEdit += value; }
            public static void AddOdGodzDayAfterEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow> value) { OdGodzDayAfterEdit += value; }
            /// <summary>
            /// The period field only exposes a public registration method for its BeforeEdit hook.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OkresRoliczeniowyAfterEdit;
            public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<WyjsciePrywatneRow, Soneta.Types.FromTo> value) { OkresRoliczeniowyBeforeEdit += value; }
            /// <summary>
            /// These two delegates have no public Add methods, so only code in this assembly can
            /// attach handlers.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> BylaDodatkowaAkceptacjaAfterEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
            /// <summary>
            /// Invoked from the matching row overrides after the base class has run, with
            /// null-conditional calls so an empty hook does nothing.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OnAdded;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OnEditing;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<WyjsciePrywatneRow> OnRepacked;
            /// <summary>
            /// Access-right and read-only delegates take the computed value by ref, which lets a
            /// handler override the row's own calculation.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<WyjsciePrywatneRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<WyjsciePrywatneRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<WyjsciePrywatneRow> OnCalcReadOnly;
        }
    }
}
