/*
 * Keeps static registries of callbacks for OdbiorNadgodzinKierownikRow, plus a relation accessor
 * on PracaZdalnaTable. For each column of that row the schema holds a pair of internal delegate
 * fields: a before-edit field that gets the row and a value of the column's type, and an
 * after-edit field that gets only the row. The public Add methods append handlers with
 * Delegate.Combine, so any number of handlers can attach to one field and they stack in the order
 * they were added. Lifecycle, access-right and read-only hooks follow the same append-only
 * pattern. Every field is static, so one handler list is shared by every row and every session in
 * the application domain.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Types;
using Soneta.Tools;
using dorbenor.timetracking.Enums;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class PracaZdalnaTable : GuidedTable
        {
            /// <summary>
            /// The constructor is protected and the class is abstract, so only a derived table type
            /// can create an instance.
            /// </summary>
            protected PracaZdalnaTable() { }
            /// <summary>
            /// Each read goes back to base.Session.Keys under keyInfoPracaZdalnaDefinicja, so the
            /// result is whatever that session's key collection holds at the time of the call. The
            /// explicit cast passes a null entry through as null and throws InvalidCastException if
            /// the stored object is not a DefinicjaRelation.
            /// </summary>
            public PracaZdalnaTable.DefinicjaRelation WgDefinicja { get { return (DefinicjaRelation)base.Session.Keys[keyInfoPracaZdalnaDefinicja]; } }
        }
        
        /// <summary>
        /// A static class cannot be instantiated, so all state lives in its static fields. Those
        /// fields are internal, so code outside this assembly can reach them only through the
        /// public Add methods, which can append handlers but cannot read, replace or clear a list.
        /// </summary>
        public static class OdbiorNadgodzinKierownikSchema
        {
            /// <summary>
            /// Starts as null and stays null until the first AddSymbolBeforeEdit call. Its handlers
            /// receive the row and a string value, the same type as the column this pair is named
            /// for.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, string> SymbolBeforeEdit;
            /// <summary>
            /// Gets only the row and no value, so a handler registered here that needs the new
            /// state must read it from the row.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> SymbolAfterEdit;

            /// <summary>
            /// Any method matching the delegate signature can be passed, including one already
            /// registered. Passing null leaves the list as it was, because Delegate.Combine returns
            /// the other operand when one side is null.
            /// </summary>
            public static void AddSymbolBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, string> value)
            {
                // Delegate.Combine returns a plain Delegate, so the cast back to the field's type
                // is needed for the assignment to compile. Worked example: with the field null,
                // adding A stores A itself; adding B gives [A, B], invoked A then B; adding A
                // again gives [A, B, A], so A runs twice.
                SymbolBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
            }

            /// <summary>
            /// Same append rule as the before-edit method. Each Add pair works only on its own pair
            /// of fields, so registering for Symbol has no effect on any other column.
            /// </summary>
            public static void AddSymbolAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                SymbolAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(SymbolAfterEdit, value);
            }

            /// <summary>
            /// This pair and the DataAkceptacji, DataAnulowania and Dzien pairs all carry
            /// Soneta.Types.Date, so one method with that signature can be registered for any of
            /// them, but it must be added to each field separately.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> DataBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> DataAfterEdit;

            public static void AddDataBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> value)
            {
                // The cast type must match the field type exactly. Combining two delegates of
                // different runtime types throws ArgumentException, which the typed parameter of
                // this method rules out.
                DataBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date>)Delegate.Combine(DataBeforeEdit, value);
            }

            public static void AddDataAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                DataAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(DataAfterEdit, value);
            }

            /// <summary>
            /// The value type is Date, the same as the pair above. The handler lists are still kept
            /// apart, so a handler added here runs only for this column.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> DataAkceptacjiAfterEdit;

            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> value)
            {
                DataAkceptacjiBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }

            public static void AddDataAkceptacjiAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                DataAkceptacjiAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }

            /// <summary>
            /// Same Date signature and append rule again. A handler that needs to tell these Date
            /// columns apart cannot use the signature to do it, only the field it was added to.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> DataAnulowaniaAfterEdit;

            public static void AddDataAnulowaniaBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> value)
            {
                DataAnulowaniaBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date>)Delegate.Combine(DataAnulowaniaBeforeEdit, value);
            }

            public static void AddDataAnulowaniaAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                DataAnulowaniaAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(DataAnulowaniaAfterEdit, value);
            }

            /// <summary>
            /// Handlers receive a Soneta.Kadry.Pracownik value. AnulowanieKierownik below uses the
            /// same type, so one handler can serve both if it is added to both fields.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> PracownikAfterEdit;

            public static void AddPracownikBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Kadry.Pracownik> value)
            {
                PracownikBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
            }

            public static void AddPracownikAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                PracownikAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(PracownikAfterEdit, value);
            }

            /// <summary>
            /// Same Pracownik-typed signature as the Pracownik pair. Registration order within this
            /// list alone sets the order in which its handlers run.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> AnulowanieKierownikAfterEdit;

            public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Kadry.Pracownik> value)
            {
                AnulowanieKierownikBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Kadry.Pracownik>)Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
            }

            public static void AddAnulowanieKierownikAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                AnulowanieKierownikAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(AnulowanieKierownikAfterEdit, value);
            }

            /// <summary>
            /// Handlers here get a Soneta.Workflow.WFWorkflow value. The AnulowanieWFWorkflow pair
            /// below carries the same type in a separate list.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> WFWorkflowAfterEdit;

            public static void AddWFWorkflowBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }

            public static void AddWFWorkflowAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
            }

            /// <summary>
            /// Same WFWorkflow signature as WFWorkflowBeforeEdit. Adding to one of these two fields
            /// never adds to the other.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> AnulowanieWFWorkflowAfterEdit;

            public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Workflow.WFWorkflow> value)
            {
                AnulowanieWFWorkflowBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(AnulowanieWFWorkflowBeforeEdit, value);
            }

            public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                AnulowanieWFWorkflowAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(AnulowanieWFWorkflowAfterEdit, value);
            }

            /// <summary>
            /// The value passed to these handlers is the StatusWniosku enum from
            /// dorbenor.timetracking.Enums, not an integer, so handlers compare against that enum's
            /// members.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> StatusWnioskuAfterEdit;

            public static void AddStatusWnioskuBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                StatusWnioskuBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, dorbenor.timetracking.Enums.StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
            }

            public static void AddStatusWnioskuAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                StatusWnioskuAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
            }

            /// <summary>
            /// Handlers get a Soneta.Business.MemoText value. The HistoriaKomentarzy pair that
            /// follows uses the same type.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> KomentarzAfterEdit;

            public static void AddKomentarzBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Business.MemoText> value)
            {
                KomentarzBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Business.MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
            }

            public static void AddKomentarzAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                KomentarzAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(KomentarzAfterEdit, value);
            }

            /// <summary>
            /// Same MemoText signature as the Komentarz pair. The two are separate lists, so a
            /// handler added to one does not run for the other.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> HistoriaKomentarzyAfterEdit;

            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Business.MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Business.MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            }

            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                HistoriaKomentarzyAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }

            /// <summary>
            /// Another Date-typed pair. It follows the same null-until-first-Add and
            /// append-in-order rules as the other Date columns.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> DzienBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> DzienAfterEdit;

            public static void AddDzienBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date> value)
            {
                DzienBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Date>)Delegate.Combine(DzienBeforeEdit, value);
            }

            public static void AddDzienAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                DzienAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(DzienAfterEdit, value);
            }

            /// <summary>
            /// OdGodz, Czas, CzasKiero and OdGodzDay all carry Soneta.Types.Time. One Time-typed
            /// handler fits each of them, but it has to be registered per field.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> OdGodzBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OdGodzAfterEdit;

            public static void AddOdGodzBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> value)
            {
                OdGodzBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time>)Delegate.Combine(OdGodzBeforeEdit, value);
            }

            public static void AddOdGodzAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OdGodzAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OdGodzAfterEdit, value);
            }

            /// <summary>
            /// Same Time signature as OdGodz. This list is independent, so its handler order is set
            /// only by calls to AddCzasBeforeEdit.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> CzasBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> CzasAfterEdit;

            public static void AddCzasBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> value)
            {
                CzasBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time>)Delegate.Combine(CzasBeforeEdit, value);
            }

            public static void AddCzasAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                CzasAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(CzasAfterEdit, value);
            }

            /// <summary>
            /// Time-typed again. Like every pair here, the after-edit field gets no value, only the
            /// row.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> CzasKieroBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> CzasKieroAfterEdit;

            public static void AddCzasKieroBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> value)
            {
                CzasKieroBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time>)Delegate.Combine(CzasKieroBeforeEdit, value);
            }

            public static void AddCzasKieroAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                CzasKieroAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(CzasKieroAfterEdit, value);
            }

            /// <summary>
            /// The only pair whose before-edit value is a plain int, so these handlers see the raw
            /// number rather than a wrapped Soneta type.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, int> OdbieraneDniBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OdbieraneDniAfterEdit;

            public static void AddOdbieraneDniBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, int> value)
            {
                OdbieraneDniBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, int>)Delegate.Combine(OdbieraneDniBeforeEdit, value);
            }

            public static void AddOdbieraneDniAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OdbieraneDniAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OdbieraneDniAfterEdit, value);
            }

            /// <summary>
            /// Handlers receive the TypOdbioru enum from dorbenor.timetracking.Enums.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, dorbenor.timetracking.Enums.TypOdbioru> TypOdbioruBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> TypOdbioruAfterEdit;

            public static void AddTypOdbioruBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, dorbenor.timetracking.Enums.TypOdbioru> value)
            {
                TypOdbioruBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, dorbenor.timetracking.Enums.TypOdbioru>)Delegate.Combine(TypOdbioruBeforeEdit, value);
            }

            public static void AddTypOdbioruAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                TypOdbioruAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(TypOdbioruAfterEdit, value);
            }

            /// <summary>
            /// Time-typed, the fourth pair with this signature in this class.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> OdGodzDayBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OdGodzDayAfterEdit;

            public static void AddOdGodzDayBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time> value)
            {
                OdGodzDayBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.Time>)Delegate.Combine(OdGodzDayBeforeEdit, value);
            }

            public static void AddOdGodzDayAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OdGodzDayAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OdGodzDayAfterEdit, value);
            }

            /// <summary>
            /// Handlers get a Soneta.Types.FromTo value, the only range-typed pair in this class.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OkresRoliczeniowyAfterEdit;

            public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.FromTo> value)
            {
                OkresRoliczeniowyBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, Soneta.Types.FromTo>)Delegate.Combine(OkresRoliczeniowyBeforeEdit, value);
            }

            public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OkresRoliczeniowyAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
            }

            /// <summary>
            /// The two BylaDodatkowaAkceptacja pairs are the only bool-typed ones. A handler with a
            /// bool parameter fits either, but it has to be added to each field on its own.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> BylaDodatkowaAkceptacjaAfterEdit;

            public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, bool> value)
            {
                BylaDodatkowaAkceptacjaBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaBeforeEdit, value);
            }

            public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                BylaDodatkowaAkceptacjaAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAfterEdit, value);
            }

            /// <summary>
            /// Same bool signature as the pair above. A handler added here runs only for this
            /// column.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;

            public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<OdbiorNadgodzinKierownikRow, bool> value)
            {
                BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (RowDelegate<OdbiorNadgodzinKierownikRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
            }

            public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
            }

            /// <summary>
            /// From here on the hooks are tied to the row itself rather than to one column, so each
            /// delegate takes only the row. They use the same null-until-first-Add, append-in-order
            /// behaviour as the column hooks.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OnLoaded;
            public static void AddOnLoaded(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnLoaded = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnLoaded, value);
            }

            /// <summary>
            /// Same single-argument row signature as OnLoaded. A handler added twice runs twice, as
            /// with every list here.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OnAdded;
            public static void AddOnAdded(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnAdded = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnAdded, value);
            }

            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OnEditing;
            public static void AddOnEditing(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnEditing = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnEditing, value);
            }

            /// <summary>
            /// OnDeleting and OnDeleted are two separate lists. A handler that should run for both
            /// must be added through both methods.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OnDeleting;
            public static void AddOnDeleting(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnDeleting = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnDeleting, value);
            }

            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OnDeleted;
            public static void AddOnDeleted(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnDeleted = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnDeleted, value);
            }

            /// <summary>
            /// Same pattern as the other lifecycle hooks: Combine appends, and a null argument
            /// leaves the list unchanged.
            /// </summary>
            internal static RowDelegate<OdbiorNadgodzinKierownikRow> OnRepacked;
            public static void AddOnRepacked(RowDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnRepacked = (RowDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnRepacked, value);
            }

            /// <summary>
            /// Uses RowAccessRightsDelegate instead of RowDelegate, so a plain RowDelegate method
            /// cannot be registered here. If this delegate type returns a value, a direct call of
            /// the combined delegate yields only the last handler's result.
            /// </summary>
            internal static RowAccessRightsDelegate<OdbiorNadgodzinKierownikRow> OnCalcObjectRight;
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnCalcObjectRight = (RowAccessRightsDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnCalcObjectRight, value);
            }

            /// <summary>
            /// Same RowAccessRightsDelegate type and append rule as OnCalcObjectRight, kept in its
            /// own list.
            /// </summary>
            internal static RowAccessRightsDelegate<OdbiorNadgodzinKierownikRow> OnCalcParentsObjectRight;
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }

            /// <summary>
            /// Uses RowReadOnlyDelegate. Any return value from a direct call of the combined list
            /// comes from the last registered handler alone, so handler order matters if this
            /// delegate returns a value.
            /// </summary>
            internal static RowReadOnlyDelegate<OdbiorNadgodzinKierownikRow> OnCalcReadOnly;
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<OdbiorNadgodzinKierownikRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<OdbiorNadgodzinKierownikRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }
    }
}
