/*
 * Defines the stored record behind OdpracowanieWyjsciaPrywatnegoRow, a static hook registry for
 * those rows, and two relation accessors on OdbiorNadgodzinKierownikTable, all inside the partial
 * TimeTrackingModule. When a row is loaded, the record's Load pulls every persisted column from a
 * RecordReader in one fixed sequence, so that sequence is a contract with the stored layout. The
 * schema class keeps one static multicast delegate per editable field and per row event, and its
 * Add methods append handlers to those slots. The slots are static, so every registered handler is
 * shared across all rows and all sessions. The table's accessors do not build relations themselves
 * but fetch them from the owning session's key registry.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using Soneta.Workflow;


namespace dorbenor.timetracking.Model;


public partial class TimeTrackingModule : Module
{
    public sealed partial class OdpracowanieWyjsciaPrywatnegoRecord : GuidedRecord
    {
        /// <summary>
        /// Created eagerly so that Load can call Numer.Load on an existing object; the nested
        /// number record fills itself from the same reader rather than being replaced.
        /// </summary>
        public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
        /// <summary>
        /// Symbol is capped at 10 characters by the MaxLength attribute and starts as an empty
        /// string, so a record that has never been loaded holds "" rather than null.
        /// </summary>
        [MaxLength(10)]
        public string Symbol = "";

        /// <summary>
        /// Reads columns strictly in call order: each Read_ call takes no column name, so the
        /// reader's position decides which value lands in which field. Adding, removing or
        /// reordering a line here shifts every later field unless the stored layout changes the
        /// same way.
        /// </summary>
        public override void Load(RecordReader creator)
        {
            // Guid comes first; GuidedRecord identity is set before any other column is read.
            this.Guid = creator.Read_guid();
            // Numer consumes its own columns from the shared reader, so it must sit exactly
            // between Guid and Symbol; moving it would misalign Symbol and everything after it.
            this.Numer.Load(creator);
            this.Symbol = creator.Read_string();
            this.Data = creator.Read_date();
            this.DataAkceptacji = creator.Read_date();
            this.DataAnulowania = creator.Read_date();
            // Read_Row is given the table name, here "DefWnioski", that the stored reference
            // points into.
            this.Definicja = creator.Read_Row("DefWnioski");
            // Pracownik, Kierownik and AnulowanieKierownik are all read from "Pracownicy", so only
            // their order tells them apart. Swapping two of these lines would compile and run but
            // would silently exchange the people they refer to.
            this.Pracownik = creator.Read_Row("Pracownicy");
            this.Kierownik = creator.Read_Row("Pracownicy");
            this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
            // The same holds for the two "WFWorkflows" references: WFWorkflow is read first, then
            // AnulowanieWFWorkflow.
            this.WFWorkflow = creator.Read_Row("WFWorkflows");
            this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
            // Stored as a plain int and cast to StatusWniosku with no range check, so a stored
            // number with no named member still loads as that raw enum value.
            this.StatusWniosku = (StatusWniosku) creator.Read_int();
            this.Dzien = creator.Read_date();
            // Three Time columns follow in a fixed order: OdGodz, then Czas, then OdGodzDay; all
            // have the same type, so a reorder would go unnoticed.
            this.OdGodz = creator.Read_time();
            this.Czas = creator.Read_time();
            this.OdGodzDay = creator.Read_time();
            // A FromTo comes back from a single Read_FromTo call, so the period's two bounds are
            // one entry in the read sequence, not two.
            this.OkresRoliczeniowy = creator.Read_FromTo();
            // The two flags are also indistinguishable by type; the first boolean read is
            // BylaDodatkowaAkceptacja and the second is its Anulowanie counterpart.
            this.BylaDodatkowaAkceptacja = creator.Read_boolean();
            this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
        }
    }

    /// <summary>
    /// Registry of handlers for OdpracowanieWyjsciaPrywatnegoRow. The slots are internal, so only
    /// code in this assembly can read or invoke them, while the public Add methods let any caller
    /// subscribe. No method here removes a handler, so subscriptions last for the lifetime of the
    /// static class.
    /// </summary>
    public static class OdpracowanieWyjsciaPrywatnegoSchema
    {
        /// <summary>
        /// Editable fields have paired slots: the BeforeEdit delegate carries the field's value
        /// type (string here), while the AfterEdit delegate takes only the row. Every slot is null
        /// until its first Add call.
        /// </summary>
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, string> SymbolBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> SymbolAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> DataBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> DataAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> DataAkceptacjiBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> DataAkceptacjiAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> DataAnulowaniaBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> DataAnulowaniaAfterEdit;
        /// <summary>
        /// Kierownik and AnulowanieKierownik share the Pracownik value type, just as the two
        /// workflow fields share WFWorkflow, so a handler can be registered on the wrong one of a
        /// pair without any type error.
        /// </summary>
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Pracownik> KierownikBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> KierownikAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Pracownik> AnulowanieKierownikBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> AnulowanieKierownikAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, WFWorkflow> WFWorkflowBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> WFWorkflowAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> AnulowanieWFWorkflowAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, StatusWniosku> StatusWnioskuBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> StatusWnioskuAfterEdit;
        /// <summary>
        /// Komentarz and HistoriaKomentarzy have MemoText hooks even though Load reads no column
        /// for them. Conversely, Numer, Definicja and Pracownik, which Load does read, have no edit
        /// slots in this class.
        /// </summary>
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, MemoText> KomentarzBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> KomentarzAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, MemoText> HistoriaKomentarzyBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> HistoriaKomentarzyAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> DzienBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> DzienAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time> OdGodzBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OdGodzAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time> CzasBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> CzasAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time> OdGodzDayBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OdGodzDayAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, FromTo> OkresRoliczeniowyBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OkresRoliczeniowyAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> BylaDodatkowaAkceptacjaAfterEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
        /// <summary>
        /// Row lifecycle slots are separate from the per-field ones and take only the row, with no
        /// value argument.
        /// </summary>
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnLoaded;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnAdded;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnEditing;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnDeleting;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnDeleted;
        internal static RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnRepacked;
        /// <summary>
        /// Access-rights calculation uses RowAccessRightsDelegate rather than RowDelegate; there is
        /// one slot for the row itself and one for its parents.
        /// </summary>
        internal static RowAccessRightsDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnCalcObjectRight;
        internal static RowAccessRightsDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnCalcParentsObjectRight;
        /// <summary>
        /// Read-only calculation has its own delegate type, RowReadOnlyDelegate, distinct from both
        /// the row and rights delegates.
        /// </summary>
        internal static RowReadOnlyDelegate<OdpracowanieWyjsciaPrywatnegoRow> OnCalcReadOnly;

        /// <summary>
        /// Delegate.Combine appends value to the existing invocation list and returns a new
        /// delegate, which is written back to the slot. When the slot is still null, Combine
        /// returns value itself; when value is null, the slot is left as it was. For example,
        /// AddSymbolBeforeEdit(h1) followed by AddSymbolBeforeEdit(h2) gives the list [h1, h2], so
        /// h1 runs before h2.
        /// </summary>
        public static void AddSymbolBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, string> value)
        {
            // The cast back to the concrete delegate type is needed because Delegate.Combine is
            // typed to return the base Delegate.
            SymbolBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, string>) Delegate.Combine((Delegate) SymbolBeforeEdit, (Delegate) value);
        }

        /// <summary>
        /// AfterEdit registration works the same way but into a separate slot, so a handler added
        /// here never runs for the BeforeEdit event.
        /// </summary>
        public static void AddSymbolAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            SymbolAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) SymbolAfterEdit, (Delegate) value);
        }

        public static void AddDataBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> value)
        {
            DataBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date>) Delegate.Combine((Delegate) DataBeforeEdit, (Delegate) value);
        }

        public static void AddDataAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            DataAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) DataAfterEdit, (Delegate) value);
        }

        public static void AddDataAkceptacjiBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> value)
        {
            DataAkceptacjiBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date>) Delegate.Combine((Delegate) DataAkceptacjiBeforeEdit, (Delegate) value);
        }

        public static void AddDataAkceptacjiAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            DataAkceptacjiAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) DataAkceptacjiAfterEdit, (Delegate) value);
        }

        public static void AddDataAnulowaniaBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> value)
        {
            DataAnulowaniaBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date>) Delegate.Combine((Delegate) DataAnulowaniaBeforeEdit, (Delegate) value);
        }

        public static void AddDataAnulowaniaAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            DataAnulowaniaAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) DataAnulowaniaAfterEdit, (Delegate) value);
        }

        /// <summary>
        /// Adding the same handler twice puts it in the list twice, and it will then run twice per
        /// edit.
        /// </summary>
        public static void AddKierownikBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Pracownik> value)
        {
            KierownikBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Pracownik>) Delegate.Combine((Delegate) KierownikBeforeEdit, (Delegate) value);
        }

        public static void AddKierownikAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            KierownikAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) KierownikAfterEdit, (Delegate) value);
        }

        public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Pracownik> value)
        {
            AnulowanieKierownikBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Pracownik>) Delegate.Combine((Delegate) AnulowanieKierownikBeforeEdit, (Delegate) value);
        }

        public static void AddAnulowanieKierownikAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            AnulowanieKierownikAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) AnulowanieKierownikAfterEdit, (Delegate) value);
        }

        public static void AddWFWorkflowBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, WFWorkflow> value)
        {
            WFWorkflowBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, WFWorkflow>) Delegate.Combine((Delegate) WFWorkflowBeforeEdit, (Delegate) value);
        }

        public static void AddWFWorkflowAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            WFWorkflowAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) WFWorkflowAfterEdit, (Delegate) value);
        }

        public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, WFWorkflow> value)
        {
            AnulowanieWFWorkflowBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, WFWorkflow>) Delegate.Combine((Delegate) AnulowanieWFWorkflowBeforeEdit, (Delegate) value);
        }

        public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            AnulowanieWFWorkflowAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) AnulowanieWFWorkflowAfterEdit, (Delegate) value);
        }

        /// <summary>
        /// Handlers receive a StatusWniosku value, which after Load may be any stored int, as the
        /// cast there does not check it.
        /// </summary>
        public static void AddStatusWnioskuBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, StatusWniosku> value)
        {
            StatusWnioskuBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, StatusWniosku>) Delegate.Combine((Delegate) StatusWnioskuBeforeEdit, (Delegate) value);
        }

        public static void AddStatusWnioskuAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            StatusWnioskuAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) StatusWnioskuAfterEdit, (Delegate) value);
        }

        public static void AddKomentarzBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, MemoText> value)
        {
            KomentarzBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, MemoText>) Delegate.Combine((Delegate) KomentarzBeforeEdit, (Delegate) value);
        }

        public static void AddKomentarzAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            KomentarzAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) KomentarzAfterEdit, (Delegate) value);
        }

        public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, MemoText> value)
        {
            HistoriaKomentarzyBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, MemoText>) Delegate.Combine((Delegate) HistoriaKomentarzyBeforeEdit, (Delegate) value);
        }

        public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            HistoriaKomentarzyAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) HistoriaKomentarzyAfterEdit, (Delegate) value);
        }

        public static void AddDzienBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date> value)
        {
            DzienBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Date>) Delegate.Combine((Delegate) DzienBeforeEdit, (Delegate) value);
        }

        public static void AddDzienAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            DzienAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) DzienAfterEdit, (Delegate) value);
        }

        public static void AddOdGodzBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time> value)
        {
            OdGodzBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time>) Delegate.Combine((Delegate) OdGodzBeforeEdit, (Delegate) value);
        }

        public static void AddOdGodzAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OdGodzAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OdGodzAfterEdit, (Delegate) value);
        }

        public static void AddCzasBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time> value)
        {
            CzasBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time>) Delegate.Combine((Delegate) CzasBeforeEdit, (Delegate) value);
        }

        public static void AddCzasAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            CzasAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) CzasAfterEdit, (Delegate) value);
        }

        public static void AddOdGodzDayBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time> value)
        {
            OdGodzDayBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, Time>) Delegate.Combine((Delegate) OdGodzDayBeforeEdit, (Delegate) value);
        }

        public static void AddOdGodzDayAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OdGodzDayAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OdGodzDayAfterEdit, (Delegate) value);
        }

        /// <summary>
        /// Registers into the FromTo slot that pairs with the OkresRoliczeniowy value read in Load.
        /// </summary>
        public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, FromTo> value)
        {
            OkresRoliczeniowyBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, FromTo>) Delegate.Combine((Delegate) OkresRoliczeniowyBeforeEdit, (Delegate) value);
        }

        public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OkresRoliczeniowyAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OkresRoliczeniowyAfterEdit, (Delegate) value);
        }

        public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, bool> value)
        {
            BylaDodatkowaAkceptacjaBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, bool>) Delegate.Combine((Delegate) BylaDodatkowaAkceptacjaBeforeEdit, (Delegate) value);
        }

        public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            BylaDodatkowaAkceptacjaAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) BylaDodatkowaAkceptacjaAfterEdit, (Delegate) value);
        }

        /// <summary>
        /// The parameter is wrapped onto its own line, but the body follows the same append pattern
        /// as every other Add method here.
        /// </summary>
        public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(
            RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, bool> value)
        {
            BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow, bool>) Delegate.Combine((Delegate) BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, (Delegate) value);
        }

        public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(
            RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) BylaDodatkowaAkceptacjaAnulowanieAfterEdit, (Delegate) value);
        }

        /// <summary>
        /// Lifecycle registrations append in the same way; each event has its own slot, so
        /// OnDeleting and OnDeleted handlers stay separate.
        /// </summary>
        public static void AddOnLoaded(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnLoaded = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnLoaded, (Delegate) value);
        }

        public static void AddOnAdded(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnAdded = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnAdded, (Delegate) value);
        }

        public static void AddOnEditing(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnEditing = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnEditing, (Delegate) value);
        }

        public static void AddOnDeleting(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnDeleting = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnDeleting, (Delegate) value);
        }

        public static void AddOnDeleted(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnDeleted = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnDeleted, (Delegate) value);
        }

        public static void AddOnRepacked(RowDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnRepacked = (RowDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnRepacked, (Delegate) value);
        }

        /// <summary>
        /// Rights handlers are combined into a multicast delegate exactly like the row hooks; the
        /// list keeps registration order.
        /// </summary>
        public static void AddOnCalcObjectRight(RowAccessRightsDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnCalcObjectRight = (RowAccessRightsDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnCalcObjectRight, (Delegate) value);
        }

        public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnCalcParentsObjectRight = (RowAccessRightsDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnCalcParentsObjectRight, (Delegate) value);
        }

        /// <summary>
        /// Read-only handlers follow the same append pattern into their own slot, using the
        /// RowReadOnlyDelegate type.
        /// </summary>
        public static void AddOnCalcReadOnly(RowReadOnlyDelegate<OdpracowanieWyjsciaPrywatnegoRow> value)
        {
            OnCalcReadOnly = (RowReadOnlyDelegate<OdpracowanieWyjsciaPrywatnegoRow>) Delegate.Combine((Delegate) OnCalcReadOnly, (Delegate) value);
        }
    }

    public abstract partial class OdbiorNadgodzinKierownikTable : GuidedTable
    {
        /// <summary>
        /// The class is abstract and its constructor protected, so only a subclass can create the
        /// table.
        /// </summary>
        protected OdbiorNadgodzinKierownikTable()
        {
        }

        /// <summary>
        /// Looks up the relation object in this table's Session.Keys, keyed by the module-level key
        /// info for the Definicja relation. Each call reads the session registry again, and the
        /// cast throws if the stored entry is of another type.
        /// </summary>
        public OdbiorNadgodzinKierownikTable.DefinicjaRelation WgDefinicja
        {
            get => (OdbiorNadgodzinKierownikTable.DefinicjaRelation) this.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikDefinicja];
        }

        /// <summary>
        /// Same lookup for the Pracownik relation, using its own key info. Both accessors depend on
        /// Session, so they return the relation belonging to the session that owns this table.
        /// </summary>
        public OdbiorNadgodzinKierownikTable.PracownikRelation WgPracownik
        {
            get => (OdbiorNadgodzinKierownikTable.PracownikRelation) this.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikPracownik];
        }
    }
}
