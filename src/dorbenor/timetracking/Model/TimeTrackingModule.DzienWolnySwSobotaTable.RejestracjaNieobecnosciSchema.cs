/*
 * Gathers two sets of module plumbing for TimeTrackingModule: static registration of row event
 * handlers for RejestracjaNieobecnosciRow, and the typed table for DzienWolnySwSobota records.
 * Each Add method in RejestracjaNieobecnosciSchema appends the caller's delegate to the static
 * delegate field of the same name with Delegate.Combine. Those handler lists are static, so they
 * are shared by every session and last for the life of the process. The table fetches each
 * relation and index key from its current Session.Keys by a keyInfo field of the module. Each
 * key's GetData turns a record into an ordered object array, and that order decides row ordering
 * and which prefixes its indexers can look up. The indexers, AsQuery and CreateRow wrap
 * GuidedTable members so they return DzienWolnySwSobota instead of Row.
 */
namespace dorbenor.timetracking.Model
{
    using System;
    using System.Linq;
    using Soneta.Business;
    using Soneta.Kadry;
    using Soneta.Kalend;
    using Soneta.Ksiega;
    using dorbenor.timetracking.Core;
    using dorbenor.timetracking.Enums;
    using Soneta.CRM;
    using Soneta.Kasa;
    using Soneta.Kontrahenci;
    using Soneta.Kontrahenci.Blokady;
    using Soneta.Langs;
    using Soneta.Praca;
    using Soneta.Types;
    using Soneta.Workflow;
    using Soneta.Core;
    
    /// <summary>
    /// Klasa implementuje moduł biznesowy <see cref="TimeTrackingModule"/>.
    /// </summary>
    public partial class TimeTrackingModule : Module
    {
        
        public static partial class RejestracjaNieobecnosciSchema
        {
            /// <summary>
            /// Provides access to event <see cref="AnulowanieWFWorkflowAfterEdit"/>.
            /// </summary>
            public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Delegate.Combine returns a new multicast delegate with value placed after the
                // handlers already held, so handlers run in the order they were registered. If the
                // field is still null, the result is value itself; if value is null, the field
                // keeps its current handlers. Adding the same handler twice makes it run twice.
                AnulowanieWFWorkflowAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(AnulowanieWFWorkflowAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="StatusWnioskuBeforeEdit"/>.
            /// </summary>
            public static void AddStatusWnioskuBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                // The BeforeEdit handler receives the row and also the StatusWniosku value about
                // to be written, while the matching AfterEdit handler gets only the row. The cast
                // is needed because Delegate.Combine is typed to return System.Delegate, and a
                // mismatched delegate type would fail here at runtime.
                StatusWnioskuBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, dorbenor.timetracking.Enums.StatusWniosku>)(System.Delegate.Combine(StatusWnioskuBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="StatusWnioskuAfterEdit"/>.
            /// </summary>
            public static void AddStatusWnioskuAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // The field is static, so a handler added here fires for StatusWniosku edits on
                // any RejestracjaNieobecnosciRow in any session. No method in this class removes a
                // registration once it is added.
                StatusWnioskuAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(StatusWnioskuAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="KomentarzBeforeEdit"/>.
            /// </summary>
            public static void AddKomentarzBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, MemoText> value)
            {
                // The handler receives the proposed MemoText for Komentarz before it is stored.
                // Because Combine keeps earlier handlers, every registered handler sees the same
                // proposed value in registration order.
                KomentarzBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, MemoText>)(System.Delegate.Combine(KomentarzBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="KomentarzAfterEdit"/>.
            /// </summary>
            public static void AddKomentarzAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit handlers for Komentarz take only the row, so a handler that needs the
                // new text must read it from the row itself.
                KomentarzAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(KomentarzAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="HistoriaKomentarzyBeforeEdit"/>.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, MemoText> value)
            {
                // Same pattern as Komentarz, applied to the HistoriaKomentarzy MemoText field. The
                // handler is given the incoming value alongside the row.
                HistoriaKomentarzyBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, MemoText>)(System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="HistoriaKomentarzyAfterEdit"/>.
            /// </summary>
            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends an AfterEdit handler for HistoriaKomentarzy. Existing handlers stay
                // first in the invocation list.
                HistoriaKomentarzyAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="WnisekNieobecnoscBeforeEdit"/>.
            /// </summary>
            public static void AddWnisekNieobecnoscBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, WniosekUrlopowy> value)
            {
                // The new value passed to these handlers is a WniosekUrlopowy, and the event name
                // keeps the spelling WnisekNieobecnosc exactly as declared, so callers must use
                // that spelling.
                WnisekNieobecnoscBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, WniosekUrlopowy>)(System.Delegate.Combine(WnisekNieobecnoscBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="WnisekNieobecnoscAfterEdit"/>.
            /// </summary>
            public static void AddWnisekNieobecnoscAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for WnisekNieobecnosc. Like every AfterEdit Add method in
                // this class, it takes a RowDelegate with only the row parameter.
                WnisekNieobecnoscAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(WnisekNieobecnoscAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="DefinicjaNieobecnosciBeforeEdit"/>.
            /// </summary>
            public static void AddDefinicjaNieobecnosciBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, DefinicjaNieobecnosci> value)
            {
                // Handlers registered here receive the DefinicjaNieobecnosci that is about to be
                // assigned to the row.
                DefinicjaNieobecnosciBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, DefinicjaNieobecnosci>)(System.Delegate.Combine(DefinicjaNieobecnosciBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="DefinicjaNieobecnosciAfterEdit"/>.
            /// </summary>
            public static void AddDefinicjaNieobecnosciAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends to the DefinicjaNieobecnosci AfterEdit list. Once added, a handler
                // remains for the process lifetime because the list is static.
                DefinicjaNieobecnosciAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(DefinicjaNieobecnosciAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="BylaDodatkowaAkceptacjaBeforeEdit"/>.
            /// </summary>
            public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, bool> value)
            {
                // For the bool field BylaDodatkowaAkceptacja, the handler gets the new true or
                // false value before it is written.
                BylaDodatkowaAkceptacjaBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, bool>)(System.Delegate.Combine(BylaDodatkowaAkceptacjaBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="BylaDodatkowaAkceptacjaAfterEdit"/>.
            /// </summary>
            public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for BylaDodatkowaAkceptacja, combined onto any handlers
                // already present.
                BylaDodatkowaAkceptacjaAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(BylaDodatkowaAkceptacjaAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="BylaDodatkowaAkceptacjaAnulowanieBeforeEdit"/>.
            /// </summary>
            public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, bool> value)
            {
                // BeforeEdit handlers for BylaDodatkowaAkceptacjaAnulowanie receive the pending
                // bool value. This list is kept separate from the BylaDodatkowaAkceptacja list
                // above, so a handler added to one does not fire for the other.
                BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, bool>)(System.Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="BylaDodatkowaAkceptacjaAnulowanieAfterEdit"/>.
            /// </summary>
            public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for BylaDodatkowaAkceptacjaAnulowanie, using the same
                // Combine-and-cast step as the other Add methods.
                BylaDodatkowaAkceptacjaAnulowanieAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaImieBeforeEdit"/>.
            /// </summary>
            public static void AddOsobaImieBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, string> value)
            {
                // The handler gets the proposed string for OsobaImie; that value may be null or
                // empty, depending on what the caller assigns.
                OsobaImieBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, string>)(System.Delegate.Combine(OsobaImieBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaImieAfterEdit"/>.
            /// </summary>
            public static void AddOsobaImieAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for OsobaImie. Handlers run in the order they were added.
                OsobaImieAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OsobaImieAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaNazwiskoBeforeEdit"/>.
            /// </summary>
            public static void AddOsobaNazwiskoBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, string> value)
            {
                // BeforeEdit registration for OsobaNazwisko, with the incoming string passed to
                // each handler.
                OsobaNazwiskoBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, string>)(System.Delegate.Combine(OsobaNazwiskoBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaNazwiskoAfterEdit"/>.
            /// </summary>
            public static void AddOsobaNazwiskoAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends an OsobaNazwisko AfterEdit handler to the static list.
                OsobaNazwiskoAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OsobaNazwiskoAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaPrzyczynaBeforeEdit"/>.
            /// </summary>
            public static void AddOsobaPrzyczynaBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, MemoText> value)
            {
                // OsobaPrzyczyna is a MemoText field, so its BeforeEdit handler type matches the
                // Komentarz handlers rather than the string-based Osoba fields.
                OsobaPrzyczynaBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, MemoText>)(System.Delegate.Combine(OsobaPrzyczynaBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaPrzyczynaAfterEdit"/>.
            /// </summary>
            public static void AddOsobaPrzyczynaAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for OsobaPrzyczyna.
                OsobaPrzyczynaAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OsobaPrzyczynaAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaStPokrewienstwaBeforeEdit"/>.
            /// </summary>
            public static void AddOsobaStPokrewienstwaBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, KodStPokrewienstwa> value)
            {
                // Handlers receive the KodStPokrewienstwa value that is about to be stored in
                // OsobaStPokrewienstwa.
                OsobaStPokrewienstwaBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, KodStPokrewienstwa>)(System.Delegate.Combine(OsobaStPokrewienstwaBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OsobaStPokrewienstwaAfterEdit"/>.
            /// </summary>
            public static void AddOsobaStPokrewienstwaAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for OsobaStPokrewienstwa, combined after any existing
                // handlers.
                OsobaStPokrewienstwaAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OsobaStPokrewienstwaAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="ClosedAutoTaskBeforeEdit"/>.
            /// </summary>
            public static void AddClosedAutoTaskBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, bool> value)
            {
                // ClosedAutoTask is a bool field; its BeforeEdit handlers receive the pending flag
                // value.
                ClosedAutoTaskBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, bool>)(System.Delegate.Combine(ClosedAutoTaskBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="ClosedAutoTaskAfterEdit"/>.
            /// </summary>
            public static void AddClosedAutoTaskAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for ClosedAutoTask.
                ClosedAutoTaskAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(ClosedAutoTaskAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="AnulowanieClosedAutoTaskBeforeEdit"/>.
            /// </summary>
            public static void AddAnulowanieClosedAutoTaskBeforeEdit(RowDelegate<RejestracjaNieobecnosciRow, bool> value)
            {
                // This bool BeforeEdit list for AnulowanieClosedAutoTask is independent of the
                // ClosedAutoTask list.
                AnulowanieClosedAutoTaskBeforeEdit = ((RowDelegate<RejestracjaNieobecnosciRow, bool>)(System.Delegate.Combine(AnulowanieClosedAutoTaskBeforeEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="AnulowanieClosedAutoTaskAfterEdit"/>.
            /// </summary>
            public static void AddAnulowanieClosedAutoTaskAfterEdit(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // AfterEdit registration for AnulowanieClosedAutoTask.
                AnulowanieClosedAutoTaskAfterEdit = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(AnulowanieClosedAutoTaskAfterEdit, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnLoaded"/>.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // OnLoaded and the other row lifecycle events below take only the row, so they
                // share the RowDelegate type used by the AfterEdit events.
                OnLoaded = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnLoaded, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnAdded"/>.
            /// </summary>
            public static void AddOnAdded(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends a handler to OnAdded. As with the field events, a duplicate registration
                // is not filtered out.
                OnAdded = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnAdded, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnEditing"/>.
            /// </summary>
            public static void AddOnEditing(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends a handler to OnEditing.
                OnEditing = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnEditing, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnDeleting"/>.
            /// </summary>
            public static void AddOnDeleting(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends a handler to OnDeleting. This list is kept separate from OnDeleted,
                // which follows.
                OnDeleting = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnDeleting, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnDeleted"/>.
            /// </summary>
            public static void AddOnDeleted(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends a handler to OnDeleted.
                OnDeleted = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnDeleted, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnRepacked"/>.
            /// </summary>
            public static void AddOnRepacked(RowDelegate<RejestracjaNieobecnosciRow> value)
            {
                // Appends a handler to OnRepacked.
                OnRepacked = ((RowDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnRepacked, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnCalcObjectRight"/>.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<RejestracjaNieobecnosciRow> value)
            {
                // The access-rights events use RowAccessRightsDelegate instead of RowDelegate, so
                // the cast must name that type or it throws InvalidCastException.
                OnCalcObjectRight = ((RowAccessRightsDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnCalcParentsObjectRight"/>.
            /// </summary>
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<RejestracjaNieobecnosciRow> value)
            {
                // This list is separate from OnCalcObjectRight even though both use the same
                // delegate type; a handler registered on one is not called for the other.
                OnCalcParentsObjectRight = ((RowAccessRightsDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
        
            /// <summary>
            /// Provides access to event <see cref="OnCalcReadOnly"/>.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<RejestracjaNieobecnosciRow> value)
            {
                // OnCalcReadOnly uses RowReadOnlyDelegate, the only delegate type of its kind in
                // this class.
                OnCalcReadOnly = ((RowReadOnlyDelegate<RejestracjaNieobecnosciRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
        /// <summary>
        /// Tabela gościa rekordów <see cref="DzienWolnySwSobota"/>.
        /// </summary>
        public abstract partial class DzienWolnySwSobotaTable : GuidedTable
        {
            
            /// <summary>
            /// Konstruktor inicjalizujący tabelę.
            /// </summary>
            protected DzienWolnySwSobotaTable()
            {
            }
            
            /// <summary>
            /// Wyznacza relację wg Definicja.
            /// </summary>
            public DefinicjaRelation WgDefinicja
            {
                get
                {
                    // Keys are not stored on the table. Each read looks up base.Session.Keys with
                    // the module's keyInfo, so the object returned belongs to the table's current
                    // session. The cast throws InvalidCastException if the entry for that keyInfo
                    // has another type.
                    return ((DefinicjaRelation)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaDefinicja]));
                }
            }
            
            /// <summary>
            /// Wyznacza relację wg Pracownik.
            /// </summary>
            public PracownikRelation WgPracownik
            {
                get
                {
                    // Returns the session's PracownikRelation, whose indexer yields the
                    // DzienWolnySwSobota rows of one Pracownik.
                    return ((PracownikRelation)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaPracownik]));
                }
            }
            
            /// <summary>
            /// Wyznacza relację wg Kierownik.
            /// </summary>
            public KierownikRelation WgKierownik
            {
                get
                {
                    // The Kierownik relation is indexed by the same Pracownik type as WgPracownik
                    // but sorts on the Kierownik column, so the two give different row sets for
                    // the same person.
                    return ((KierownikRelation)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaKierownik]));
                }
            }
            
            /// <summary>
            /// Wyznacza relację wg AnulowanieKierownik.
            /// </summary>
            public AnulowanieKierownikRelation WgAnulowanieKierownik
            {
                get
                {
                    // Same lookup pattern, for the relation sorted on the AnulowanieKierownik
                    // column.
                    return ((AnulowanieKierownikRelation)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaAnulowanieKierownik]));
                }
            }
            
            /// <summary>
            /// Wyznacza relację wg WFWorkflow.
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    // WFWorkflowRelation is the only relation here whose indexer returns a single
                    // record rather than a SubTable.
                    return ((WFWorkflowRelation)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWFWorkflow]));
                }
            }
            
            /// <summary>
            /// Wyznacza relację wg AnulowanieWFWorkflow.
            /// </summary>
            public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow
            {
                get
                {
                    // Returns the relation on AnulowanieWFWorkflow. Unlike WgWFWorkflow, it yields
                    // a SubTable, because its entries also carry row.ID.
                    return ((AnulowanieWFWorkflowRelation)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaAnulowanieWFWorkflow]));
                }
            }
            
            /// <summary>
            /// Wyznacza klucz wg numeru dokumentu.
            /// </summary>
            public WgNumerKey WgNumer
            {
                get
                {
                    // Returns the key over the trimmed full document number. See
                    // WgNumerKey.GetData for why callers should pass trimmed strings.
                    return ((WgNumerKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWgNumer]));
                }
            }
            
            /// <summary>
            /// Wyznacza klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikWfWorkflow"/>.
            /// </summary>
            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
            {
                get
                {
                    // Composite key on Pracownik then WFWorkflow. It can be searched by the
                    // employee alone or by both values.
                    return ((WgPracownikWfWorkflowKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWgPracownikWfWorkflow]));
                }
            }
            
            /// <summary>
            /// Wyznacza klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikDzienSob"/>.
            /// </summary>
            public WgPracownikDzienSobKey WgPracownikDzienSob
            {
                get
                {
                    // Composite key on Pracownik then DzienSob, searchable by the employee alone
                    // or by employee and Date.
                    return ((WgPracownikDzienSobKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWgPracownikDzienSob]));
                }
            }
            
            /// <summary>
            /// Wyznacza klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikDzien"/>.
            /// </summary>
            public WgPracownikDzienKey WgPracownikDzien
            {
                get
                {
                    // Composite key on Pracownik then Dzien. This class declares no indexer for
                    // it, so lookups depend on members declared in other parts of the partial
                    // class.
                    return ((WgPracownikDzienKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWgPracownikDzien]));
                }
            }
            
            /// <summary>
            /// Wyznacza klucz wg pracownika i definicji.
            /// </summary>
            public WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                get
                {
                    // Fetched from Session.Keys like the other keys, under the
                    // keyInfoDzienWolnySwSobotaWgPracownikDefinicja entry.
                    return ((WgPracownikDefinicjaKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWgPracownikDefinicja]));
                }
            }
            
            /// <summary>
            /// Wyznacza klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikDefinicjaWfWorkflow"/>.
            /// </summary>
            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
            {
                get
                {
                    // Fetched from Session.Keys under
                    // keyInfoDzienWolnySwSobotaWgPracownikDefinicjaWfWorkflow.
                    return ((WgPracownikDefinicjaWfWorkflowKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaWgPracownikDefinicjaWfWorkflow]));
                }
            }
            
            /// <summary>
            /// Wyznacza indeks wg pełnego numeru.
            /// </summary>
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get
                {
                    // Same Session.Keys lookup, cast to NumerWgSymboluDokumentuKey.
                    return ((NumerWgSymboluDokumentuKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaNumerWgSymboluDokumentu]));
                }
            }
            
            /// <summary>
            /// Wyznacza indeks wg pełnego numeru dokumentu.
            /// </summary>
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get
                {
                    // Same Session.Keys lookup, cast to NumerWgNumeruDokumentuKey.
                    return ((NumerWgNumeruDokumentuKey)(base.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwSobotaNumerWgNumeruDokumentu]));
                }
            }
            
            /// <summary>
            /// Moduł właściciela tabeli.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get
                {
                    // Hides the base Module with a typed version so callers can reach module
                    // members without casting. The cast throws if the table's owner is not a
                    // TimeTrackingModule.
                    return ((TimeTrackingModule)(base.Module));
                }
            }
            
            /// <summary>
            /// Exposes the table as an IQueryable of DzienWolnySwSobota by delegating to the
            /// generic base AsQuery with this row type.
            /// </summary>
            public IQueryable<DzienWolnySwSobota> AsQuery()
            {
                return base.AsQuery<DzienWolnySwSobota>();
            }
            
            public new DzienWolnySwSobota this[int id]
            {
                get
                {
                    // Looks the row up by integer ID through the base indexer and casts it. A row
                    // of another type would throw InvalidCastException, while a null result passes
                    // through the cast as null.
                    return ((DzienWolnySwSobota)(base[id]));
                }
            }
            
            public new DzienWolnySwSobota[] this[int[] ids]
            {
                get
                {
                    // An array cast does not convert elements. It succeeds only when the base
                    // indexer returns an array whose runtime type is DzienWolnySwSobota[];
                    // otherwise it throws InvalidCastException.
                    return ((DzienWolnySwSobota[])(base[ids]));
                }
            }
            
            public new DzienWolnySwSobota this[System.Guid guid]
            {
                get
                {
                    // Looks the row up by its Guid, which this GuidedTable supports, and casts the
                    // result like the int indexer.
                    return ((DzienWolnySwSobota)(base[guid]));
                }
            }
            
            /// <summary>
            /// Tworzy nowy rekord <see cref="DzienWolnySwSobota"/>.
            /// </summary>
            /// <returns>Nowy obiekt rekordu.</returns>
            protected override Row CreateRow(RowCreator creator)
            {
                // Called by the base table whenever it needs a row object, so every row this table
                // materializes is a DzienWolnySwSobota built from the supplied creator.
                return new DzienWolnySwSobota(creator);
            }
            
            /// <summary>
            /// Metoda, której celem jest przygotowwanie łańcucha pól indeksu.
            /// </summary>
            /// <param name="names">Bufor znaków łańcucha.</param>
            /// <param name="divider">Separator pola.</param>
            [TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Each field name is written as divider followed by the name, so the list starts
                // with a separator. For example, with divider ";" it begins ";Guid". The order of
                // the Append calls sets the order of the names.
                names.Append(divider);
                names.Append("Guid");
                // Numer is a compound value, so its subfield names come from
                // NumerDokumentuRecord.PrepareNames. Passing divider + "Numer" as the separator
                // prefixes each of those names with "Numer", which keeps them apart from this
                // table's own columns.
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames((names), (divider + "Numer"));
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
                names.Append("DzienSob");
                names.Append(divider);
                names.Append("Dzien");
                names.Append(divider);
                names.Append("OkresRoliczeniowyFrom");
                names.Append(divider);
                names.Append("OkresRoliczeniowyTo");
                names.Append(divider);
                names.Append("BylaDodatkowaAkceptacja");
                names.Append(divider);
                names.Append("BylaDodatkowaAkceptacjaAnulowanie");
            }
            
            /// <summary>
            /// Klucz wg relacji Row_Definicja.
            /// </summary>
            public class DefinicjaRelation : Key<DzienWolnySwSobota>
            {
                
                /// <summary>
                /// Internal constructor, so only code in this assembly can create the key. Callers
                /// normally get it through WgDefinicja rather than constructing it.
                /// </summary>
                internal DefinicjaRelation(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Entries are ordered by Definicja, then by row.ID. Appending the ID makes
                    // every entry distinct even when many rows share one definition, and orders
                    // those rows by ID.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Definicja,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="definicja"/> wyznaczonego z relacji.
                /// </summary>
                /// <param name="definicja">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        // Returns a SubTable over the rows whose leading key value equals
                        // definicja. It is a DefWniosku from Core, not a Soneta type.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, definicja);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg relacji Row_Pracownik.
            /// </summary>
            public class PracownikRelation : Key<DzienWolnySwSobota>
            {
                
                internal PracownikRelation(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Ordered by Pracownik, then row.ID, so one employee's rows sit together in ID
                    // order.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Pracownik,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="pracownik"/> wyznaczonego z relacji.
                /// </summary>
                /// <param name="pracownik">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        // Returns a SubTable of the rows that belong to the given employee.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, pracownik);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg relacji Row_Kierownik.
            /// </summary>
            public class KierownikRelation : Key<DzienWolnySwSobota>
            {
                
                internal KierownikRelation(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Uses the Kierownik column in place of Pracownik, with row.ID again as the
                    // tie-breaker.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Kierownik,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="kierownik"/> wyznaczonego z relacji.
                /// </summary>
                /// <param name="kierownik">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik kierownik]
                {
                    get
                    {
                        // Although the parameter is a Pracownik, it is matched against the
                        // Kierownik column of each record.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, kierownik);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg relacji Row_AnulowanieKierownik.
            /// </summary>
            public class AnulowanieKierownikRelation : Key<DzienWolnySwSobota>
            {
                
                internal AnulowanieKierownikRelation(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Key data is AnulowanieKierownik, then row.ID.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).AnulowanieKierownik,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="anulowaniekierownik"/> wyznaczonego z relacji.
                /// </summary>
                /// <param name="anulowaniekierownik">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik anulowaniekierownik]
                {
                    get
                    {
                        // Matches the given Pracownik against AnulowanieKierownik, returning every
                        // row that names that person in that column.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, anulowaniekierownik);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg relacji Row_WFWorkflow.
            /// </summary>
            public class WFWorkflowRelation : Key<DzienWolnySwSobota>
            {
                
                internal WFWorkflowRelation(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Only WFWorkflow is returned, with no row.ID. Each workflow therefore maps to
                    // one key entry, and the indexer below returns a single row.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).WFWorkflow};
                }
                
                /// <summary>
                /// Wyznacza rekord podrzędny względem <paramref name="wfworkflow"/> wyznaczonego z relacji.
                /// </summary>
                /// <param name="wfworkflow">Wyznaczający rekord podrzędny.</param>
                /// <returns>Rekord podrzędny <see cref="DzienWolnySwSobota"/>.</returns>
                public DzienWolnySwSobota this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        // Find returns one DzienWolnySwSobota for the workflow rather than a
                        // SubTable; for a workflow with no matching row it returns no record.
                        return this.Find(wfworkflow);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg relacji Row_AnulowanieWFWorkflow.
            /// </summary>
            public class AnulowanieWFWorkflowRelation : Key<DzienWolnySwSobota>
            {
                
                internal AnulowanieWFWorkflowRelation(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Unlike WFWorkflowRelation, this key appends row.ID, so several rows may
                    // share one AnulowanieWFWorkflow.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).AnulowanieWFWorkflow,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="anulowaniewfworkflow"/> wyznaczonego z relacji.
                /// </summary>
                /// <param name="anulowaniewfworkflow">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
                {
                    get
                    {
                        // Returns a SubTable of all rows linked to the given cancellation
                        // workflow.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, anulowaniewfworkflow);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg numeru dokumentu.
            /// </summary>
            public class WgNumerKey : Key<DzienWolnySwSobota>
            {
                
                internal WgNumerKey(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // The full number is trimmed at the end before it goes into the key, so "A/1 "
                    // and "A/1" give the same entry. Numer.Pelny must not be null here, or TrimEnd
                    // throws NullReferenceException.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Numer.Pelny.TrimEnd(),
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="numer_pelny"/> wyznaczonego z indeksu.
                /// </summary>
                /// <param name="numer_pelny">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[string numer_pelny]
                {
                    get
                    {
                        // The string is passed to SubTable as given and not trimmed, so a search
                        // value with trailing spaces will not match the trimmed key entries.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, numer_pelny);
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikWfWorkflow"/>.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Key<DzienWolnySwSobota>
            {
                
                internal WgPracownikWfWorkflowKey(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Key order is Pracownik, WFWorkflow, row.ID. Because Pracownik comes first,
                    // it can serve as a prefix for the one-argument indexer.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Pracownik,
                            ((DzienWolnySwSobotaRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="pracownik"/> wyznaczonego z indeksu.
                /// </summary>
                /// <param name="pracownik">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        // A one-value lookup matches the leading Pracownik only, returning that
                        // employee's rows across all workflows.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="pracownik"/> i <paramref name="wfworkflow"/> wyznaczonych z indeksu.
                /// </summary>
                /// <param name="pracownik">Wyznaczający rekord podrzędny.</param>
                /// <param name="wfworkflow">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        // Packing both values into an object array matches the first two key
                        // positions, in the same order GetData emits them.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, new object[] {
                                    pracownik,
                                    wfworkflow});
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikDzienSob"/>.
            /// </summary>
            public class WgPracownikDzienSobKey : Key<DzienWolnySwSobota>
            {
                
                internal WgPracownikDzienSobKey(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Ordered by Pracownik, then the DzienSob date, then row.ID, so one employee's
                    // rows come out in date order.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Pracownik,
                            ((DzienWolnySwSobotaRecord)(rec)).DzienSob,
                            row.ID};
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="pracownik"/> wyznaczonego z indeksu.
                /// </summary>
                /// <param name="pracownik">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        // Matching only the leading Pracownik returns that employee's rows for
                        // every DzienSob.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// Wyznacza rekordy podrzędne względem <paramref name="pracownik"/> i <paramref name="dziensob"/> wyznaczonych z indeksu.
                /// </summary>
                /// <param name="pracownik">Wyznaczający rekord podrzędny.</param>
                /// <param name="dziensob">Wyznaczający rekord podrzędny.</param>
                /// <returns>Tabela podrzędna <see cref="DzienWolnySwSobota"/>.</returns>
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dziensob]
                {
                    get
                    {
                        // The array order must match GetData: employee first, then date. Swapping
                        // them would compare a Date against the Pracownik position.
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, new object[] {
                                    pracownik,
                                    dziensob});
                    }
                }
            }
            
            /// <summary>
            /// Klucz wg indeksu <see cref="DzienWolnySwSobotaSchema.IndeksWgPracownikDzien"/>.
            /// </summary>
            public partial class WgPracownikDzienKey : Key<DzienWolnySwSobota>
            {
                
                /// <summary>
                /// Internal constructor; the class is partial, so its remaining members are
                /// declared in another part of the partial class.
                /// </summary>
                internal WgPracownikDzienKey(Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Row row, Record rec)
                {
                    // Ordered by Pracownik, then Dzien, then row.ID. It mirrors
                    // WgPracownikDzienSobKey but is keyed on the Dzien column instead of DzienSob.
                    return new object[] {
                            ((DzienWolnySwSobotaRecord)(rec)).Pracownik,
                            ((DzienWolnySwSobotaRecord)(rec)).Dzien,
                            row.ID};
                }
            }
        }
    }
}
