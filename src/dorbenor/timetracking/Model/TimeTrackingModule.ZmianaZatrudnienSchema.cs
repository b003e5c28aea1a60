/*
 * Keeps, for one row type, a static handler chain for each named hook. For each of 36 row fields
 * there is a BeforeEdit chain, whose delegate type carries a second type argument, and an
 * AfterEdit chain typed by the row alone. After these come six lifecycle chains (OnLoaded through
 * OnRepacked) and three chains of access-rights and read-only delegate types. Each public Add
 * method folds its argument into the matching internal field with Delegate.Combine, so handlers
 * pile up in the order they are added. Because the fields are static, one registration is shared
 * by every row and every caller in the process.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Workflow;
using Soneta.Core;
using System.CodeDom.Compiler;
using System.Reflection;

namespace dorbenor.timetracking.Model
{ 
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public static partial class ZmianaZatrudnienSchema
        {
            #region Instances
            /// <summary>
            /// The first generic argument fixes the row type and the second, String, fixes the
            /// extra type in the handler signature, so a method with a different signature will not
            /// convert to this delegate when passed to AddSymbolBeforeEdit. The field has no
            /// initializer, so it starts as null. AddSymbolBeforeEdit(h1) then stores h1 alone. A
            /// later AddSymbolBeforeEdit(h2) replaces the field with a new delegate whose
            /// invocation list is h1 followed by h2.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> SymbolBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SymbolBeforeEdit
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { SymbolBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(SymbolBeforeEdit, value); }

            /// <summary>
            /// Unlike the BeforeEdit field above it, this chain uses the one-argument RowDelegate,
            /// so its handlers are typed by the row alone. Delegates are immutable, so
            /// Delegate.Combine builds a new instance and assigns it here. A caller that copied the
            /// field before a later registration keeps calling the shorter list.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> SymbolAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SymbolAfterEdit
            /// </summary>
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { SymbolAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(SymbolAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Types.Date. Passing null to AddDataBeforeEdit
            /// leaves the chain as it was, because Delegate.Combine returns the other operand when
            /// one side is null. For the same reason, while the field is still null, the first
            /// handler passed in becomes the whole chain.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> DataBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataBeforeEdit
            /// </summary>
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> value) { DataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date>) Delegate.Combine(DataBeforeEdit, value); }

            /// <summary>
            /// Adding the same method twice is not filtered out. After AddDataAfterEdit(h) runs
            /// twice, the invocation list holds h, h, so calling this chain runs h two times.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> DataAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataAfterEdit
            /// </summary>
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { DataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(DataAfterEdit, value); }

            /// <summary>
            /// This field takes the same Date type argument as DataBeforeEdit but is a separate
            /// static field. Handlers added here are not part of that chain, nor the reverse, so a
            /// registration must go through the Add method whose name matches.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataAkceptacjiBeforeEdit
            /// </summary>
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> value) { DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date>) Delegate.Combine(DataAkceptacjiBeforeEdit, value); }

            /// <summary>
            /// Being static, this one chain serves every row of this type in the process. Nothing
            /// in the registration ties a handler to a particular row, so a handler that cares
            /// about one row has to tell rows apart itself.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> DataAkceptacjiAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataAkceptacjiAfterEdit
            /// </summary>
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(DataAkceptacjiAfterEdit, value); }

            /// <summary>
            /// The second type argument, Soneta.Kadry.Pracownik, is shared with the Kierownik,
            /// KierownikBackup, KierownikWybrany and Pracownik BeforeEdit fields. Each of these has
            /// its own field, so a method written for that signature must be added through each of
            /// the five Add methods to sit in all five chains.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> WnioskujacyBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WnioskujacyBeforeEdit
            /// </summary>
            public static void AddWnioskujacyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> value) { WnioskujacyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik>) Delegate.Combine(WnioskujacyBeforeEdit, value); }

            /// <summary>
            /// Handlers sit in the invocation list in the order they were added. When the whole
            /// chain is called as one delegate, they run one after another, and an exception thrown
            /// by one handler stops the rest of the list from running.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> WnioskujacyAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WnioskujacyAfterEdit
            /// </summary>
            public static void AddWnioskujacyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { WnioskujacyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(WnioskujacyAfterEdit, value); }

            /// <summary>
            /// The cast around Delegate.Combine is needed because Combine is declared to return the
            /// base System.Delegate. Both operands are already of this exact delegate type, or
            /// null, so the result always casts back.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KierownikBeforeEdit
            /// </summary>
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> value) { KierownikBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik>) Delegate.Combine(KierownikBeforeEdit, value); }

            /// <summary>
            /// Delegate.Combine throws ArgumentException when its operands are of different
            /// delegate types. The typed parameter of AddKierownikAfterEdit rules that out at
            /// compile time, so the only argument that leaves the chain unchanged is null.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> KierownikAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KierownikAfterEdit
            /// </summary>
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { KierownikAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(KierownikAfterEdit, value); }

            /// <summary>
            /// This chain is independent of KierownikBeforeEdit even though both carry Pracownik.
            /// For example, after only AddKierownikBeforeEdit(h), this field is still null, and h
            /// reaches this chain only once AddKierownikBackupBeforeEdit(h) is also called.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> KierownikBackupBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KierownikBackupBeforeEdit
            /// </summary>
            public static void AddKierownikBackupBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> value) { KierownikBackupBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik>) Delegate.Combine(KierownikBackupBeforeEdit, value); }

            /// <summary>
            /// If the value passed to AddKierownikBackupAfterEdit is itself a multicast delegate,
            /// Combine appends its whole invocation list. With the field holding [a] and the value
            /// holding [b, c], the result is [a, b, c].
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> KierownikBackupAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KierownikBackupAfterEdit
            /// </summary>
            public static void AddKierownikBackupAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { KierownikBackupAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(KierownikBackupAfterEdit, value); }

            /// <summary>
            /// This is the third Pracownik-typed chain among the Kierownik fields. Its Add method
            /// follows the same read-combine-assign step, so each registration grows the list by
            /// the length of the delegate passed in.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> KierownikWybranyBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KierownikWybranyBeforeEdit
            /// </summary>
            public static void AddKierownikWybranyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> value) { KierownikWybranyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik>) Delegate.Combine(KierownikWybranyBeforeEdit, value); }

            /// <summary>
            /// As with every field here, there is no initializer, so the chain is null until the
            /// first AddKierownikWybranyAfterEdit call with a non-null handler. Any code that calls
            /// it must allow for that null case.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> KierownikWybranyAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KierownikWybranyAfterEdit
            /// </summary>
            public static void AddKierownikWybranyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { KierownikWybranyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(KierownikWybranyAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Workflow.WFWorkflow, which is the only field here
            /// typed by that namespace. A handler for it must therefore be declared against that
            /// type rather than any of the Kadry or Types types used by the other BeforeEdit
            /// fields.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WFWorkflowBeforeEdit
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Workflow.WFWorkflow> value) { WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Workflow.WFWorkflow>) Delegate.Combine(WFWorkflowBeforeEdit, value); }

            /// <summary>
            /// The field is internal while AddWFWorkflowAfterEdit is public. Code in other
            /// assemblies can therefore add to the chain but, unless granted access to internals,
            /// cannot read, call or replace it.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> WFWorkflowAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WFWorkflowAfterEdit
            /// </summary>
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(WFWorkflowAfterEdit, value); }

            /// <summary>
            /// The second type argument is System.Boolean, shared with CzyAktualizacja,
            /// GodzinowaStawka and SamochodSluzbowy. Each of these chains is a separate field, so
            /// one handler added here does not reach the other three.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> BrakNastepnegoKierownikaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie BrakNastepnegoKierownikaBeforeEdit
            /// </summary>
            public static void AddBrakNastepnegoKierownikaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> value) { BrakNastepnegoKierownikaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean>) Delegate.Combine(BrakNastepnegoKierownikaBeforeEdit, value); }

            /// <summary>
            /// Each Add call reads the current field and then assigns the combined result. Within
            /// one thread, two calls in a row therefore keep both handlers, for example [h1] then
            /// [h1, h2].
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> BrakNastepnegoKierownikaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie BrakNastepnegoKierownikaAfterEdit
            /// </summary>
            public static void AddBrakNastepnegoKierownikaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { BrakNastepnegoKierownikaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(BrakNastepnegoKierownikaAfterEdit, value); }

            /// <summary>
            /// The second type argument is the enum dorbenor.timetracking.Enums.StatusWniosku. A
            /// handler must be declared with that exact enum type for the method group to convert
            /// to this delegate.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StatusWnioskuBeforeEdit
            /// </summary>
            public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, dorbenor.timetracking.Enums.StatusWniosku> value) { StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, dorbenor.timetracking.Enums.StatusWniosku>) Delegate.Combine(StatusWnioskuBeforeEdit, value); }

            /// <summary>
            /// The chain is typed by the row only, like every AfterEdit field here. A handler added
            /// here receives no separate value through its signature, so anything it needs must
            /// come from the row itself.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> StatusWnioskuAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StatusWnioskuAfterEdit
            /// </summary>
            public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(StatusWnioskuAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Business.MemoText, shared with HistoriaKomentarzy
            /// and Uzasadnienie. These are three independent static chains, and each one needs its
            /// own Add call.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KomentarzBeforeEdit
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText> value) { KomentarzBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText>) Delegate.Combine(KomentarzBeforeEdit, value); }

            /// <summary>
            /// The same handler instance may be added to this chain and to any other
            /// RowDelegate-of-row chain in this class, since all the AfterEdit fields have the same
            /// delegate type. Each registration is still counted separately per field.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> KomentarzAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie KomentarzAfterEdit
            /// </summary>
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { KomentarzAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(KomentarzAfterEdit, value); }

            /// <summary>
            /// This MemoText chain is separate from KomentarzBeforeEdit. For example,
            /// AddKomentarzBeforeEdit(h) alone leaves this field null, and only
            /// AddHistoriaKomentarzyBeforeEdit(h) puts h here.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie HistoriaKomentarzyBeforeEdit
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText> value) { HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText>) Delegate.Combine(HistoriaKomentarzyBeforeEdit, value); }

            /// <summary>
            /// Combine keeps duplicates and order. Registering h1, h2, h1 gives an invocation list
            /// of three entries, in which h1 runs first and last.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> HistoriaKomentarzyAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie HistoriaKomentarzyAfterEdit
            /// </summary>
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(HistoriaKomentarzyAfterEdit, value); }

            /// <summary>
            /// This Pracownik-typed chain is the fifth with that second type argument. Keeping it
            /// in a separate field means handlers written for the Wnioskujacy or Kierownik chains
            /// do not reach it unless they are also added here.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PracownikBeforeEdit
            /// </summary>
            public static void AddPracownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik> value) { PracownikBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Pracownik>) Delegate.Combine(PracownikBeforeEdit, value); }

            /// <summary>
            /// The Add method assigns the result of Combine back to the static field, so the
            /// registration lasts as long as the field's value. Nothing in this class takes a
            /// handler out again.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> PracownikAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PracownikAfterEdit
            /// </summary>
            public static void AddPracownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { PracownikAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(PracownikAfterEdit, value); }

            /// <summary>
            /// The second type argument is String. Among the eight String-typed BeforeEdit chains,
            /// the only thing that picks the one a handler joins is which Add method is called,
            /// because their delegate types are identical.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> RodzajZatrudnieniaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie RodzajZatrudnieniaBeforeEdit
            /// </summary>
            public static void AddRodzajZatrudnieniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { RodzajZatrudnieniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(RodzajZatrudnieniaBeforeEdit, value); }

            /// <summary>
            /// Because all the AfterEdit fields share one delegate type, the compiler cannot catch
            /// a handler passed to the wrong Add method here. The name of the Add method is the
            /// only guard.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> RodzajZatrudnieniaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie RodzajZatrudnieniaAfterEdit
            /// </summary>
            public static void AddRodzajZatrudnieniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { RodzajZatrudnieniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(RodzajZatrudnieniaAfterEdit, value); }

            /// <summary>
            /// The second type argument is Date. The field name keeps its spelling,
            /// DataOstatniejAktuazliacji, and any registration must use
            /// AddDataOstatniejAktuazliacjiBeforeEdit with that same spelling.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> DataOstatniejAktuazliacjiBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataOstatniejAktuazliacjiBeforeEdit
            /// </summary>
            public static void AddDataOstatniejAktuazliacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> value) { DataOstatniejAktuazliacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date>) Delegate.Combine(DataOstatniejAktuazliacjiBeforeEdit, value); }

            /// <summary>
            /// With the field at null, AddDataOstatniejAktuazliacjiAfterEdit(null) returns null
            /// from Combine and assigns it. The chain stays empty and no exception is thrown.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> DataOstatniejAktuazliacjiAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataOstatniejAktuazliacjiAfterEdit
            /// </summary>
            public static void AddDataOstatniejAktuazliacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { DataOstatniejAktuazliacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(DataOstatniejAktuazliacjiAfterEdit, value); }

            /// <summary>
            /// The second type argument is Boolean. A lambda passed here must take the row type and
            /// bool in the delegate's parameter order, or it will not convert.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> CzyAktualizacjaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie CzyAktualizacjaBeforeEdit
            /// </summary>
            public static void AddCzyAktualizacjaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> value) { CzyAktualizacjaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean>) Delegate.Combine(CzyAktualizacjaBeforeEdit, value); }

            /// <summary>
            /// When the chain is called as one delegate, every handler in the list runs against the
            /// same row argument, in the order they were added.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> CzyAktualizacjaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie CzyAktualizacjaAfterEdit
            /// </summary>
            public static void AddCzyAktualizacjaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { CzyAktualizacjaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(CzyAktualizacjaAfterEdit, value); }

            /// <summary>
            /// This Date chain uses the spelling DataAktuazliacji and is distinct from
            /// DataOstatniejAktuazliacjiBeforeEdit above. The two names differ only by one word, so
            /// picking the Add method needs care.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> DataAktuazliacjiBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataAktuazliacjiBeforeEdit
            /// </summary>
            public static void AddDataAktuazliacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> value) { DataAktuazliacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date>) Delegate.Combine(DataAktuazliacjiBeforeEdit, value); }

            /// <summary>
            /// The single-argument row delegate here has the same type as every other AfterEdit
            /// field. A method added to several of them is added once per chain and runs once per
            /// chain call.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> DataAktuazliacjiAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataAktuazliacjiAfterEdit
            /// </summary>
            public static void AddDataAktuazliacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { DataAktuazliacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(DataAktuazliacjiAfterEdit, value); }

            /// <summary>
            /// The second type argument is String, the same delegate type as SymbolBeforeEdit. A
            /// handler written for one can be added to the other unchanged, but it must be added
            /// separately.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> ImieBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie ImieBeforeEdit
            /// </summary>
            public static void AddImieBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { ImieBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(ImieBeforeEdit, value); }

            /// <summary>
            /// Registration order is kept. If h1 was added before h2, h1 comes first in the
            /// invocation list, whatever order other chains received them in.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> ImieAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie ImieAfterEdit
            /// </summary>
            public static void AddImieAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { ImieAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(ImieAfterEdit, value); }

            /// <summary>
            /// This is another String-typed chain with its own static field. Nothing here checks
            /// whether a handler is already present, so repeating AddNazwiskoBeforeEdit(h) makes h
            /// run once per registration.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> NazwiskoBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie NazwiskoBeforeEdit
            /// </summary>
            public static void AddNazwiskoBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { NazwiskoBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(NazwiskoBeforeEdit, value); }

            /// <summary>
            /// Combine returns a new delegate each time. A reference to the chain taken before an
            /// Add call stays equal to the old list and does not see the new handler.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> NazwiskoAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie NazwiskoAfterEdit
            /// </summary>
            public static void AddNazwiskoAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { NazwiskoAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(NazwiskoAfterEdit, value); }

            /// <summary>
            /// The second type argument is Date, like the other date chains. The delegate type
            /// alone does not tell the date chains apart, so the Add method name decides which one
            /// a handler joins.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> DataUrodzeniaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataUrodzeniaBeforeEdit
            /// </summary>
            public static void AddDataUrodzeniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> value) { DataUrodzeniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date>) Delegate.Combine(DataUrodzeniaBeforeEdit, value); }

            /// <summary>
            /// The field is static and starts as null at type load. A handler added once stays in
            /// the chain for as long as nothing assigns the field again.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> DataUrodzeniaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie DataUrodzeniaAfterEdit
            /// </summary>
            public static void AddDataUrodzeniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { DataUrodzeniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(DataUrodzeniaAfterEdit, value); }

            /// <summary>
            /// The second type argument is String. As with every BeforeEdit field, a handler must
            /// match RowDelegate with both the row type and this value type to be accepted by
            /// AddPESELBeforeEdit.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> PESELBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PESELBeforeEdit
            /// </summary>
            public static void AddPESELBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { PESELBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(PESELBeforeEdit, value); }

            /// <summary>
            /// A multicast value passed here adds all of its entries. For example, combining [a]
            /// with [b, c] gives the three-entry list [a, b, c].
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> PESELAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PESELAfterEdit
            /// </summary>
            public static void AddPESELAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { PESELAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(PESELAfterEdit, value); }

            /// <summary>
            /// This String-typed chain is independent of the other seven String-typed BeforeEdit
            /// fields, even though the delegate types are interchangeable.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> SalonBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SalonBeforeEdit
            /// </summary>
            public static void AddSalonBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { SalonBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(SalonBeforeEdit, value); }

            /// <summary>
            /// Calling the chain runs its handlers in sequence. If the second of three handlers
            /// throws, the third does not run for that call.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> SalonAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SalonAfterEdit
            /// </summary>
            public static void AddSalonAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { SalonAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(SalonAfterEdit, value); }

            /// <summary>
            /// The second type argument is String. The Add method only grows the list, so the
            /// number of handlers here equals the total length of the non-null delegates passed in.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> StanowiskoBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StanowiskoBeforeEdit
            /// </summary>
            public static void AddStanowiskoBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { StanowiskoBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(StanowiskoBeforeEdit, value); }

            /// <summary>
            /// The chain is shared by all rows through the static field. Adding a handler while
            /// working with one row makes it part of the chain for every row of this type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> StanowiskoAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StanowiskoAfterEdit
            /// </summary>
            public static void AddStanowiskoAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { StanowiskoAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(StanowiskoAfterEdit, value); }

            /// <summary>
            /// The second type argument is String. The pattern matches the other BeforeEdit fields:
            /// the field holds the chain and AddRodzajUmowyBeforeEdit is the way in from outside
            /// the assembly.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> RodzajUmowyBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie RodzajUmowyBeforeEdit
            /// </summary>
            public static void AddRodzajUmowyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String> value) { RodzajUmowyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.String>) Delegate.Combine(RodzajUmowyBeforeEdit, value); }

            /// <summary>
            /// If both the field and the argument are null, Combine yields null and the field stays
            /// empty.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> RodzajUmowyAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie RodzajUmowyAfterEdit
            /// </summary>
            public static void AddRodzajUmowyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { RodzajUmowyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(RodzajUmowyAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Types.FromTo, which no other field here uses. A
            /// handler for this chain cannot be reused with the Date-typed chains without a
            /// different signature.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.FromTo> OkresZatrudnieniaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OkresZatrudnieniaBeforeEdit
            /// </summary>
            public static void AddOkresZatrudnieniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.FromTo> value) { OkresZatrudnieniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.FromTo>) Delegate.Combine(OkresZatrudnieniaBeforeEdit, value); }

            /// <summary>
            /// The cast back from System.Delegate always succeeds here, because
            /// AddOkresZatrudnieniaAfterEdit accepts only this delegate type, so Combine returns
            /// this type or null.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OkresZatrudnieniaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OkresZatrudnieniaAfterEdit
            /// </summary>
            public static void AddOkresZatrudnieniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OkresZatrudnieniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OkresZatrudnieniaAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Types.Fraction, which is used only by this field.
            /// Handlers must declare that type for the value in their signature.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Fraction> WymiarBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WymiarBeforeEdit
            /// </summary>
            public static void AddWymiarBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Fraction> value) { WymiarBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Fraction>) Delegate.Combine(WymiarBeforeEdit, value); }

            /// <summary>
            /// Each call of AddWymiarAfterEdit with a non-null handler lengthens the list by one.
            /// Three calls give three entries, even if they pass the same method.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> WymiarAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WymiarAfterEdit
            /// </summary>
            public static void AddWymiarAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { WymiarAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(WymiarAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Kadry.Wydzial, used only here. This chain stays
            /// separate from the Pracownik-typed chains, although both types come from
            /// Soneta.Kadry.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WydzialBeforeEdit
            /// </summary>
            public static void AddWydzialBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Wydzial> value) { WydzialBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Kadry.Wydzial>) Delegate.Combine(WydzialBeforeEdit, value); }

            /// <summary>
            /// Only the row is carried in this delegate type. The list grows with each Add call and
            /// keeps the order of registration.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> WydzialAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie WydzialAfterEdit
            /// </summary>
            public static void AddWydzialAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { WydzialAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(WydzialAfterEdit, value); }

            /// <summary>
            /// The second type argument is Soneta.Types.Currency, shared with StawkaGodzinowa,
            /// PremiaOd and PremiaDo. Those four chains have the same delegate type but are
            /// separate fields.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> StawkaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StawkaBeforeEdit
            /// </summary>
            public static void AddStawkaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> value) { StawkaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency>) Delegate.Combine(StawkaBeforeEdit, value); }

            /// <summary>
            /// A handler added here and to StawkaGodzinowaAfterEdit sits in two lists and runs once
            /// for each chain that is called.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> StawkaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StawkaAfterEdit
            /// </summary>
            public static void AddStawkaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { StawkaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(StawkaAfterEdit, value); }

            /// <summary>
            /// This chain, GodzinowaStawka, takes Boolean, while StawkaGodzinowa below takes
            /// Currency, and the two names differ only in word order. A handler written for one
            /// signature will not convert to the other, which catches a mix-up at compile time.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> GodzinowaStawkaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie GodzinowaStawkaBeforeEdit
            /// </summary>
            public static void AddGodzinowaStawkaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> value) { GodzinowaStawkaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean>) Delegate.Combine(GodzinowaStawkaBeforeEdit, value); }

            /// <summary>
            /// The delegate type here matches every other AfterEdit field. Unlike the BeforeEdit
            /// pair above, a mix-up between GodzinowaStawkaAfterEdit and StawkaGodzinowaAfterEdit
            /// compiles, so the Add method name is the only guard.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> GodzinowaStawkaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie GodzinowaStawkaAfterEdit
            /// </summary>
            public static void AddGodzinowaStawkaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { GodzinowaStawkaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(GodzinowaStawkaAfterEdit, value); }

            /// <summary>
            /// The second type argument is Currency. This is the Currency-typed counterpart of the
            /// Boolean GodzinowaStawka chain, and each has its own field and Add method.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> StawkaGodzinowaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StawkaGodzinowaBeforeEdit
            /// </summary>
            public static void AddStawkaGodzinowaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> value) { StawkaGodzinowaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency>) Delegate.Combine(StawkaGodzinowaBeforeEdit, value); }

            /// <summary>
            /// Delegate.Combine leaves the old delegate untouched and stores a new one. Any copy of
            /// the field taken earlier stays a valid, shorter chain.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> StawkaGodzinowaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie StawkaGodzinowaAfterEdit
            /// </summary>
            public static void AddStawkaGodzinowaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { StawkaGodzinowaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(StawkaGodzinowaAfterEdit, value); }

            /// <summary>
            /// The second type argument is Currency. This chain is kept apart from
            /// PremiaDoBeforeEdit, so a check needed for both fields must be added through both Add
            /// methods.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> PremiaOdBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PremiaOdBeforeEdit
            /// </summary>
            public static void AddPremiaOdBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> value) { PremiaOdBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency>) Delegate.Combine(PremiaOdBeforeEdit, value); }

            /// <summary>
            /// When the field is null and h is added, the field becomes h itself, not a wrapper. A
            /// second Add then produces a two-entry multicast delegate.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> PremiaOdAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PremiaOdAfterEdit
            /// </summary>
            public static void AddPremiaOdAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { PremiaOdAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(PremiaOdAfterEdit, value); }

            /// <summary>
            /// The second type argument is Currency. It is the counterpart of PremiaOdBeforeEdit
            /// with its own independent chain.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> PremiaDoBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PremiaDoBeforeEdit
            /// </summary>
            public static void AddPremiaDoBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency> value) { PremiaDoBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Currency>) Delegate.Combine(PremiaDoBeforeEdit, value); }

            /// <summary>
            /// Adding the same handler here and to PremiaOdAfterEdit puts it in two separate lists,
            /// which are called separately.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> PremiaDoAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie PremiaDoAfterEdit
            /// </summary>
            public static void AddPremiaDoAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { PremiaDoAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(PremiaDoAfterEdit, value); }

            /// <summary>
            /// The second type argument is Boolean. This chain is separate from
            /// SamochodSluzbowyKwota and SamochodSluzbowyOd, whose second type arguments are an
            /// enum and Date.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> SamochodSluzbowyBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SamochodSluzbowyBeforeEdit
            /// </summary>
            public static void AddSamochodSluzbowyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean> value) { SamochodSluzbowyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, System.Boolean>) Delegate.Combine(SamochodSluzbowyBeforeEdit, value); }

            /// <summary>
            /// The list grows in the order of the AddSamochodSluzbowyAfterEdit calls. Passing null
            /// adds nothing.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> SamochodSluzbowyAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SamochodSluzbowyAfterEdit
            /// </summary>
            public static void AddSamochodSluzbowyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { SamochodSluzbowyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(SamochodSluzbowyAfterEdit, value); }

            /// <summary>
            /// The second type argument is the enum
            /// dorbenor.timetracking.Enums.SamochodSluzbowyKwota, used only by this field. A
            /// handler needs that exact enum type in its signature.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SamochodSluzbowyKwotaBeforeEdit
            /// </summary>
            public static void AddSamochodSluzbowyKwotaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> value) { SamochodSluzbowyKwotaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota>) Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value); }

            /// <summary>
            /// This is the same row-only delegate type as the other AfterEdit chains. Registration
            /// goes through Combine, so duplicates stay and order is kept.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> SamochodSluzbowyKwotaAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SamochodSluzbowyKwotaAfterEdit
            /// </summary>
            public static void AddSamochodSluzbowyKwotaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { SamochodSluzbowyKwotaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value); }

            /// <summary>
            /// The second type argument is Date, which makes this the sixth Date-typed BeforeEdit
            /// chain. Handlers written for the other date chains fit this signature but must be
            /// added here separately.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> SamochodSluzbowyOdBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SamochodSluzbowyOdBeforeEdit
            /// </summary>
            public static void AddSamochodSluzbowyOdBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date> value) { SamochodSluzbowyOdBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Types.Date>) Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value); }

            /// <summary>
            /// A multicast argument here is flattened into the list. Combining the field [a] with
            /// [b] gives [a, b], and the field now refers to the new two-entry delegate.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> SamochodSluzbowyOdAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie SamochodSluzbowyOdAfterEdit
            /// </summary>
            public static void AddSamochodSluzbowyOdAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { SamochodSluzbowyOdAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(SamochodSluzbowyOdAfterEdit, value); }

            /// <summary>
            /// The second type argument is MemoText, shared with Komentarz and HistoriaKomentarzy.
            /// This chain is the third, independent one of those.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText> UzasadnienieBeforeEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie UzasadnienieBeforeEdit
            /// </summary>
            public static void AddUzasadnienieBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText> value) { UzasadnienieBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow, Soneta.Business.MemoText>) Delegate.Combine(UzasadnienieBeforeEdit, value); }

            /// <summary>
            /// This is the last per-field chain. Like the others, it is null until its first
            /// non-null registration and grows by one entry for each handler added.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> UzasadnienieAfterEdit;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie UzasadnienieAfterEdit
            /// </summary>
            public static void AddUzasadnienieAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { UzasadnienieAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(UzasadnienieAfterEdit, value); }

            /// <summary>
            /// From here on, the fields are not tied to a row field but carry lifecycle names. They
            /// use the single-argument RowDelegate, so handlers see only the row through their
            /// signature.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnLoaded;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnLoaded
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnLoaded, value); }

            /// <summary>
            /// This field has the same delegate type as OnLoaded but a separate field. A handler
            /// meant for both must be passed to AddOnAdded and AddOnLoaded.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnAdded;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnAdded
            /// </summary>
            public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnAdded, value); }

            /// <summary>
            /// The Add method uses the same combine-and-assign step. Repeated registrations of one
            /// handler make it run once per registration when the chain is called.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnEditing;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnEditing
            /// </summary>
            public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnEditing, value); }

            /// <summary>
            /// OnDeleting and OnDeleted have the same delegate type. The compiler cannot tell them
            /// apart, so the Add method name alone decides which chain a handler joins.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnDeleting;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnDeleting
            /// </summary>
            public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnDeleting, value); }

            /// <summary>
            /// Being static, this chain is shared by every row of this type. A handler cannot rely
            /// on being added for one specific row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnDeleted;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnDeleted
            /// </summary>
            public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnDeleted, value); }

            /// <summary>
            /// This is the last of the six single-argument lifecycle chains. It is null until the
            /// first non-null AddOnRepacked call.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnRepacked;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnRepacked
            /// </summary>
            public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnRepacked, value); }

            /// <summary>
            /// This field uses RowAccessRightsDelegate instead of RowDelegate, so handlers must
            /// match that delegate's signature. If that delegate returns a value, calling the whole
            /// chain as one delegate yields only the last handler's result.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnCalcObjectRight;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnCalcObjectRight
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnCalcObjectRight, value); }

            /// <summary>
            /// It has the same delegate type as OnCalcObjectRight but is a separate field. Combine
            /// keeps the order of registration, so with a return value the most recently added
            /// handler's result is the one returned by a single call.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnCalcParentsObjectRight
            /// </summary>
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnCalcParentsObjectRight, value); }

            /// <summary>
            /// This field uses RowReadOnlyDelegate, the only field of that type here. As with every
            /// chain in this class, AddOnCalcReadOnly appends, so a handler added twice appears
            /// twice in the invocation list.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.ZmianaZatrudnienRow> OnCalcReadOnly;
            /// <summary>
            /// Dodaje funkcję obsługującą zdarzenie OnCalcReadOnly
            /// </summary>
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.ZmianaZatrudnienRow> value) { OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.ZmianaZatrudnienRow>) Delegate.Combine(OnCalcReadOnly, value); }
            #endregion
        }
    }
}
