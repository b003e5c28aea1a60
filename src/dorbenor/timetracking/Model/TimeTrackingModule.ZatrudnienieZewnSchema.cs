/*
 * Stores shared hook slots for ZatrudnienieZewnRow rows. For each field of the row there is a
 * BeforeEdit slot, typed with both the row and a per-field value type, and an AfterEdit slot,
 * typed with the row alone. Further slots cover row lifecycle events, access-rights calculation
 * and read-only calculation. The public Add methods merge a new handler into the matching slot
 * with Delegate.Combine, so handlers pile up rather than replace one another. The slots are
 * static, so every row and every caller shares them. A handler only takes part in invocations that
 * read the slot after it was added, because each Combine builds a new delegate and leaves earlier
 * ones untouched.
 */
using System;
using System.Xml.Serialization;
using Soneta.Business;
using Soneta.BusinessObject;
using Soneta.ComponentModel;
using Soneta.Forms;
using Soneta.Types;
using Soneta.UI;
using Soneta.CRM;
using Soneta.Deklaracje;
using Soneta.Deklaracje.API;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Ksiega;
using Soneta.Place;
using Soneta.Smuggler;
using Soneta.Sprawdzenia;
using Soneta.Test;
using Soneta.Tools;
using Soneta.Web;
using Soneta.Web.Session;
using Soneta.Workflow;
using Soneta.Zaloguj;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Moduł &apos;TimeTracking (TimeTracking)&apos;.
    /// </summary>
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public static partial class ZatrudnienieZewnSchema
        {
            /// <summary>
            /// Like every slot here, this starts as null until a handler is added, so code that
            /// invokes it must allow for null. The fields are internal while the Add methods are
            /// public. Code outside the assembly can therefore append handlers but cannot read,
            /// replace or clear a slot. The second type argument changes from field to field:
            /// string here, Date for Data, Pracownik for Wnioskujacy, Currency for Stawka.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> SymbolBeforeEdit;
            /// <summary>
            /// AfterEdit slots are typed with the row alone, unlike the BeforeEdit slot above,
            /// which also carries a value type. The two lists are separate, so a handler registered
            /// in one never runs through the other.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> SymbolAfterEdit;
            /// <summary>
            /// Data, DataAkceptacji, DataOstatniejAktuazliacji, DataUrodzenia and
            /// SamochodSluzbowyOd all use Soneta.Types.Date. One handler method of that shape can
            /// be added to any of them; only the slot it is added to tells the fields apart.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> DataBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> DataAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> DataAkceptacjiAfterEdit;
            /// <summary>
            /// Wnioskujacy, Kierownik, KierownikBackup and Pracownik all use Soneta.Kadry.Pracownik
            /// as the second type argument. A handler with that signature fits any of the four, so
            /// adding it to the wrong Add method compiles without complaint.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> WnioskujacyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> WnioskujacyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> KierownikAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> KierownikBackupBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> KierownikBackupAfterEdit;
            /// <summary>
            /// Typed with Soneta.Workflow.WFWorkflow, so handlers for this slot depend on the
            /// Workflow namespace imported above.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> WFWorkflowAfterEdit;
            /// <summary>
            /// The value type here is an enum from this project's own Enums namespace rather than
            /// from the platform. Changing that enum changes the signature every handler for this
            /// slot must match.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> StatusWnioskuAfterEdit;
            /// <summary>
            /// Komentarz, HistoriaKomentarzy and Uzasadnienie share Soneta.Business.MemoText as
            /// their value type, so their BeforeEdit handlers have the same shape.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> KomentarzAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> HistoriaKomentarzyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> PracownikAfterEdit;
            /// <summary>
            /// RodzajZatrudnienia, like Symbol, Imie, Nazwisko, PESEL, Salon, Stanowisko and
            /// RodzajUmowy, is typed with string. Eight BeforeEdit slots therefore accept the very
            /// same delegate shape.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> RodzajZatrudnieniaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> RodzajZatrudnieniaAfterEdit;
            /// <summary>
            /// The spelling DataOstatniejAktuazliacji is repeated exactly in the matching Add
            /// method name. Renaming the field alone would leave that method assigning to a name
            /// that no longer exists.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> DataOstatniejAktuazliacjiBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> DataOstatniejAktuazliacjiAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> ImieBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> ImieAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> NazwiskoBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> NazwiskoAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> DataUrodzeniaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> DataUrodzeniaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> PESELBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> PESELAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> SalonBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> SalonAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> StanowiskoBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> StanowiskoAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> RodzajUmowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> RodzajUmowyAfterEdit;
            /// <summary>
            /// OkresZatrudnienia is the only slot typed with Soneta.Types.FromTo, so its handlers
            /// differ in shape from the Date-based slots even though both relate to dates.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.FromTo> OkresZatrudnieniaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OkresZatrudnieniaAfterEdit;
            /// <summary>
            /// Wymiar is the only slot typed with Soneta.Types.Fraction.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Fraction> WymiarBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> WymiarAfterEdit;
            /// <summary>
            /// Wydzial uses Soneta.Kadry.Wydzial, the same Kadry namespace that supplies Pracownik
            /// for the employee-typed slots.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> WydzialAfterEdit;
            /// <summary>
            /// Stawka, StawkaGodzinowa, PremiaOd and PremiaDo share Soneta.Types.Currency as their
            /// value type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Currency> StawkaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> StawkaAfterEdit;
            /// <summary>
            /// GodzinowaStawka and SamochodSluzbowy are the two bool-typed BeforeEdit slots.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, bool> GodzinowaStawkaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> GodzinowaStawkaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Currency> StawkaGodzinowaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> StawkaGodzinowaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Currency> PremiaOdBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> PremiaOdAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Currency> PremiaDoBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> PremiaDoAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, bool> SamochodSluzbowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> SamochodSluzbowyAfterEdit;
            /// <summary>
            /// Typed with a second project enum, SamochodSluzbowyKwota, from the same Enums
            /// namespace as StatusWniosku.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> SamochodSluzbowyKwotaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> SamochodSluzbowyOdBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> SamochodSluzbowyOdAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText> UzasadnienieBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> UzasadnienieAfterEdit;
            /// <summary>
            /// The lifecycle slots OnLoaded, OnAdded, OnEditing, OnDeleting, OnDeleted and
            /// OnRepacked use the same row-only delegate type as the AfterEdit slots. Any handler
            /// written for an AfterEdit slot also fits here.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnAdded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnEditing;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnRepacked;
            /// <summary>
            /// The two rights slots use RowAccessRightsDelegate and the read-only slot uses
            /// RowReadOnlyDelegate. These are different delegate types from the edit and lifecycle
            /// slots, so their handlers cannot be shared with those.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.ZatrudnienieZewnRow> OnCalcReadOnly;
            /// <summary>
            /// Appends value to SymbolBeforeEdit. Worked case: with the slot null, adding handler A
            /// stores A itself. Adding B next stores a new multicast delegate whose invocation list
            /// is A then B, so A is called first. Passing null leaves the slot as it was. Adding A
            /// a second time lists it twice, so it would be called twice.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                // Delegate.Combine returns a plain System.Delegate, so the result is cast back to
                // the slot's own type before it is stored.
                SymbolBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(SymbolBeforeEdit, value)));
            }
            /// <summary>
            /// Same append pattern for the AfterEdit slot. Its list is kept apart from
            /// SymbolBeforeEdit, so the order of handlers here says nothing about the order there.
            /// </summary>
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                SymbolAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(SymbolAfterEdit, value)));
            }
            /// <summary>
            /// The parameter type must match DataBeforeEdit exactly. Combine needs both delegates
            /// to be of the same type, and the typed parameter makes the compiler enforce that.
            /// </summary>
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> value)
            {
                DataBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataBeforeEdit, value)));
            }
            /// <summary>
            /// Each call builds a new delegate and reassigns the static field. Code that copied
            /// DataAfterEdit earlier keeps the old list and will not call the handler added here.
            /// </summary>
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                DataAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(DataAfterEdit, value)));
            }
            /// <summary>
            /// Shares the Date value type with DataBeforeEdit, but the two slots are independent.
            /// Adding to one leaves the other unchanged.
            /// </summary>
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> value)
            {
                DataAkceptacjiBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataAkceptacjiBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to DataAkceptacjiAfterEdit; handlers run in the order they were added.
            /// </summary>
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                DataAkceptacjiAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(DataAkceptacjiAfterEdit, value)));
            }
            /// <summary>
            /// Appends to WnioskujacyBeforeEdit. Because this slot shares the Pracownik type with
            /// three others, the method name is the only thing that selects this field.
            /// </summary>
            public static void AddWnioskujacyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> value)
            {
                WnioskujacyBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(WnioskujacyBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to WnioskujacyAfterEdit.
            /// </summary>
            public static void AddWnioskujacyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                WnioskujacyAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(WnioskujacyAfterEdit, value)));
            }
            /// <summary>
            /// Appends to KierownikBeforeEdit. A handler already added to KierownikBackupBeforeEdit
            /// is not copied here; each slot needs its own registration.
            /// </summary>
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(KierownikBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to KierownikAfterEdit.
            /// </summary>
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                KierownikAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(KierownikAfterEdit, value)));
            }
            /// <summary>
            /// Appends to KierownikBackupBeforeEdit. Registration here is separate from the
            /// Kierownik slot, even though the value type is the same.
            /// </summary>
            public static void AddKierownikBackupBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBackupBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(KierownikBackupBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to KierownikBackupAfterEdit.
            /// </summary>
            public static void AddKierownikBackupAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                KierownikBackupAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(KierownikBackupAfterEdit, value)));
            }
            /// <summary>
            /// Appends to WFWorkflowBeforeEdit. The handler must take Soneta.Workflow.WFWorkflow as
            /// its value type.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(WFWorkflowBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to WFWorkflowAfterEdit.
            /// </summary>
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                WFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(WFWorkflowAfterEdit, value)));
            }
            /// <summary>
            /// Appends to StatusWnioskuBeforeEdit. Its value type is the project enum, so a handler
            /// typed with an integer or another enum will not compile here.
            /// </summary>
            public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                StatusWnioskuBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, dorbenor.timetracking.Enums.StatusWniosku>)(System.Delegate.Combine(StatusWnioskuBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to StatusWnioskuAfterEdit.
            /// </summary>
            public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                StatusWnioskuAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(StatusWnioskuAfterEdit, value)));
            }
            /// <summary>
            /// Appends to KomentarzBeforeEdit, typed with MemoText like HistoriaKomentarzy and
            /// Uzasadnienie.
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText> value)
            {
                KomentarzBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText>)(System.Delegate.Combine(KomentarzBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to KomentarzAfterEdit.
            /// </summary>
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                KomentarzAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(KomentarzAfterEdit, value)));
            }
            /// <summary>
            /// Appends to HistoriaKomentarzyBeforeEdit; this list is independent of the Komentarz
            /// slots.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Business.MemoText>)(System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to HistoriaKomentarzyAfterEdit.
            /// </summary>
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                HistoriaKomentarzyAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value)));
            }
            /// <summary>
            /// Appends to PracownikBeforeEdit, the fourth slot typed with Soneta.Kadry.Pracownik.
            /// </summary>
            public static void AddPracownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik> value)
            {
                PracownikBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(PracownikBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to PracownikAfterEdit.
            /// </summary>
            public static void AddPracownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                PracownikAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(PracownikAfterEdit, value)));
            }
            /// <summary>
            /// Appends to RodzajZatrudnieniaBeforeEdit, a string slot separate from
            /// RodzajUmowyBeforeEdit.
            /// </summary>
            public static void AddRodzajZatrudnieniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                RodzajZatrudnieniaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(RodzajZatrudnieniaBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to RodzajZatrudnieniaAfterEdit.
            /// </summary>
            public static void AddRodzajZatrudnieniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                RodzajZatrudnieniaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(RodzajZatrudnieniaAfterEdit, value)));
            }
            /// <summary>
            /// Appends to DataOstatniejAktuazliacjiBeforeEdit. The method name repeats the field's
            /// spelling, so both must be renamed together.
            /// </summary>
            public static void AddDataOstatniejAktuazliacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> value)
            {
                DataOstatniejAktuazliacjiBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataOstatniejAktuazliacjiBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to DataOstatniejAktuazliacjiAfterEdit.
            /// </summary>
            public static void AddDataOstatniejAktuazliacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                DataOstatniejAktuazliacjiAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(DataOstatniejAktuazliacjiAfterEdit, value)));
            }
            /// <summary>
            /// Appends to ImieBeforeEdit.
            /// </summary>
            public static void AddImieBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                ImieBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(ImieBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to ImieAfterEdit.
            /// </summary>
            public static void AddImieAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                ImieAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(ImieAfterEdit, value)));
            }
            /// <summary>
            /// Appends to NazwiskoBeforeEdit.
            /// </summary>
            public static void AddNazwiskoBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                NazwiskoBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(NazwiskoBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to NazwiskoAfterEdit.
            /// </summary>
            public static void AddNazwiskoAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                NazwiskoAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(NazwiskoAfterEdit, value)));
            }
            /// <summary>
            /// Appends to DataUrodzeniaBeforeEdit, another of the Date-typed slots.
            /// </summary>
            public static void AddDataUrodzeniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date> value)
            {
                DataUrodzeniaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataUrodzeniaBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to DataUrodzeniaAfterEdit.
            /// </summary>
            public static void AddDataUrodzeniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                DataUrodzeniaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(DataUrodzeniaAfterEdit, value)));
            }
            /// <summary>
            /// Appends to PESELBeforeEdit. The value type is string, so any handler of the string
            /// shape can be added.
            /// </summary>
            public static void AddPESELBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                PESELBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(PESELBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to PESELAfterEdit.
            /// </summary>
            public static void AddPESELAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                PESELAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(PESELAfterEdit, value)));
            }
            /// <summary>
            /// Appends to SalonBeforeEdit.
            /// </summary>
            public static void AddSalonBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                SalonBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(SalonBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to SalonAfterEdit.
            /// </summary>
            public static void AddSalonAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                SalonAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(SalonAfterEdit, value)));
            }
            /// <summary>
            /// Appends to StanowiskoBeforeEdit.
            /// </summary>
            public static void AddStanowiskoBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                StanowiskoBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(StanowiskoBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to StanowiskoAfterEdit.
            /// </summary>
            public static void AddStanowiskoAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                StanowiskoAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(StanowiskoAfterEdit, value)));
            }
            /// <summary>
            /// Appends to RodzajUmowyBeforeEdit.
            /// </summary>
            public static void AddRodzajUmowyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string> value)
            {
                RodzajUmowyBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, string>)(System.Delegate.Combine(RodzajUmowyBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to RodzajUmowyAfterEdit.
            /// </summary>
            public static void AddRodzajUmowyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                RodzajUmowyAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(RodzajUmowyAfterEdit, value)));
            }
            /// <summary>
            /// Appends to OkresZatrudnieniaBeforeEdit. It is the only Add method taking a
            /// FromTo-typed delegate.
            /// </summary>
            public static void AddOkresZatrudnieniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.FromTo> value)
            {
                OkresZatrudnieniaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.FromTo>)(System.Delegate.Combine(OkresZatrudnieniaBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to OkresZatrudnieniaAfterEdit.
            /// </summary>
            public static void AddOkresZatrudnieniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                OkresZatrudnieniaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(OkresZatrudnieniaAfterEdit, value)));
            }
            /// <summary>
            /// Appends to WymiarBeforeEdit. It is the only Add method taking a Fraction-typed
            /// delegate.
            /// </summary>
            public static void AddWymiarBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Fraction> value)
            {
                WymiarBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Fraction>)(System.Delegate.Combine(WymiarBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to WymiarAfterEdit.
            /// </summary>
            public static void AddWymiarAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                WymiarAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(WymiarAfterEdit, value)));
            }
            /// <summary>
            /// Appends to WydzialBeforeEdit, typed with Soneta.Kadry.Wydzial.
            /// </summary>
            public static void AddWydzialBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Wydzial> value)
            {
                WydzialBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Kadry.Wydzial>)(System.Delegate.Combine(WydzialBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to WydzialAfterEdit.
            /// </summary>
            public static void AddWydzialAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                WydzialAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(WydzialAfterEdit, value)));
            }
            /// <summary>
            /// Appends to StawkaBeforeEdit. A Currency-typed handler written for StawkaGodzinowa or
            /// the Premia slots would also compile here, so the method name is what picks the
            /// field.
            /// </summary>
            public static void AddStawkaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Currency> value)
            {
                StawkaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow, Soneta.Types.Currency>)(System.Delegate.Combine(StawkaBeforeEdit, value)));
            }
            /// <summary>
            /// Appends to StawkaAfterEdit. As with every Add method here, registering the same
            /// handler twice makes it appear twice in the invocation list.
            /// </summary>
            public static void AddStawkaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow> value)
            {
                StawkaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.ZatrudnienieZewnRow>)(System.Delegate.Combine(StawkaAfterEdit, value)));
            }
        }
    }
}
