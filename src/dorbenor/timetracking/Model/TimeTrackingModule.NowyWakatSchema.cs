/*
 * Keeps one static multicast delegate field per edited column of NowyWakatRow, plus nine row-level
 * hooks. The column fields come in pairs: a BeforeEdit hook whose second type argument matches
 * that column's value type, and an AfterEdit hook that receives only the row. Every field is
 * internal, so the public Add methods are the only shown route for other assemblies to attach
 * handlers. Each Add call reads the current field, appends the new handler with Delegate.Combine,
 * casts the result back to the field's delegate type and stores it. The fields are static, so
 * handlers are shared by all rows, and no method here removes one.
 */
using System;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;

using dorbenor.timetracking.Enums;
using Soneta.Workflow;
using Soneta.CRM;
using Soneta.HR;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public static partial class NowyWakatSchema
        {
            /// <summary>
            /// SymbolBeforeEdit starts as null, and Delegate.Combine(null, h) returns h itself, so
            /// after the first call the field holds exactly h. A second call with g builds the
            /// invocation list [h, g], and the handlers run in that order. The cast back to
            /// RowDelegate&lt;NowyWakatRow, string&gt; is required because Delegate.Combine is
            /// declared to return the base Delegate type.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, string> value)
                => SymbolBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value);
            /// <summary>
            /// Passing null leaves things as they were, because Delegate.Combine(existing, null)
            /// returns existing. A list of [h] stays [h], and a null field stays null. Unlike the
            /// BeforeEdit pair, this handler type carries only the row, not a string.
            /// </summary>
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => SymbolAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(SymbolAfterEdit, value);
            /// <summary>
            /// Repeated registrations are not filtered. Combining h onto [h] gives [h, h], so h
            /// runs twice for a single edit of this column. Callers that may register more than
            /// once, such as repeated module initialisation, end up with duplicates.
            /// </summary>
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> value)
                => DataBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date>)System.Delegate.Combine(DataBeforeEdit, value);
            /// <summary>
            /// Appends to DataAfterEdit only. A handler meant for the acceptance date must go
            /// through AddDataAkceptacjiAfterEdit, even though the two methods have identical
            /// signatures.
            /// </summary>
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => DataAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(DataAfterEdit, value);
            /// <summary>
            /// Shares its exact delegate type with AddDataBeforeEdit,
            /// AddOkresZatrudnieniaOdBeforeEdit, AddOkresZatrudnieniaDoBeforeEdit and
            /// AddSamochodSluzbowyOdBeforeEdit. Calling the wrong one of these still compiles and
            /// silently attaches the handler to another column's list.
            /// </summary>
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> value)
                => DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date>)System.Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            /// <summary>
            /// Same pattern: read DataAkceptacjiAfterEdit, append value at the end of its
            /// invocation list, cast and store the combined delegate back into the same field.
            /// </summary>
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(DataAkceptacjiAfterEdit, value);
            /// <summary>
            /// Four adders take a handler typed over Soneta.Kadry.Pracownik: Kierownik,
            /// KierownikBackup, Wnioskujacy and ZaPracownika. Each writes its own field, so the
            /// method you call decides which column's edits the handler sees, not the handler's
            /// type.
            /// </summary>
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> value)
                => KierownikBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(KierownikBeforeEdit, value);
            /// <summary>
            /// Appends to KierownikAfterEdit. Handlers already in that list keep their positions,
            /// and the new one runs after them.
            /// </summary>
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => KierownikAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(KierownikAfterEdit, value);
            /// <summary>
            /// Delegates are immutable, so Combine builds a new delegate instead of changing the
            /// stored one. A reference to KierownikBackupBeforeEdit taken before this call still
            /// holds only the earlier handlers, and only reads made after the assignment see the
            /// addition.
            /// </summary>
            public static void AddKierownikBackupBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> value)
                => KierownikBackupBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(KierownikBackupBeforeEdit, value);
            /// <summary>
            /// Appends to KierownikBackupAfterEdit, a list separate from KierownikAfterEdit even
            /// though both columns hold the same Pracownik type.
            /// </summary>
            public static void AddKierownikBackupAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => KierownikBackupAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(KierownikBackupAfterEdit, value);
            /// <summary>
            /// The second type argument is Soneta.Workflow.WFWorkflow, and it is the only hook in
            /// this class typed by a Workflow type. A handler built for another reference type will
            /// not convert to this delegate.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Workflow.WFWorkflow> value)
                => WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value);
            /// <summary>
            /// Appends to WFWorkflowAfterEdit, following the same read, combine, cast and store
            /// sequence as every other adder here.
            /// </summary>
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value);
            /// <summary>
            /// Typed by the StatusWniosku enum from dorbenor.timetracking.Enums. Because the value
            /// type is an enum, a handler written for int does not match, even though enums convert
            /// to int in ordinary code.
            /// </summary>
            public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.StatusWniosku> value)
                => StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.StatusWniosku>)System.Delegate.Combine(StatusWnioskuBeforeEdit, value);
            /// <summary>
            /// Appends to StatusWnioskuAfterEdit. Calling it with a handler that is itself
            /// multicast adds all of that handler's entries, in their existing order.
            /// </summary>
            public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(StatusWnioskuAfterEdit, value);
            /// <summary>
            /// Three adders take handlers over Soneta.Business.MemoText: Komentarz,
            /// HistoriaKomentarzy and Uzasadnienie. They write three independent lists, so a
            /// handler registered here reacts only to Komentarz edits.
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText> value)
                => KomentarzBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText>)System.Delegate.Combine(KomentarzBeforeEdit, value);
            /// <summary>
            /// Appends to KomentarzAfterEdit. HistoriaKomentarzyAfterEdit is unaffected, so a
            /// handler that needs both columns must be added through both methods.
            /// </summary>
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => KomentarzAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(KomentarzAfterEdit, value);
            /// <summary>
            /// Appends to HistoriaKomentarzyBeforeEdit, using the same MemoText signature as the
            /// Komentarz and Uzasadnienie adders.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText> value)
                => HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText>)System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            /// <summary>
            /// The second type argument is Soneta.Kadry.Wydzial, and this is the only Wydzial-typed
            /// hook in the class.
            /// </summary>
            public static void AddWydzialBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Wydzial> value)
                => WydzialBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Wydzial>)System.Delegate.Combine(WydzialBeforeEdit, value);
            public static void AddWydzialAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => WydzialAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(WydzialAfterEdit, value);
            /// <summary>
            /// Shares the Pracownik signature with the Kierownik, KierownikBackup and ZaPracownika
            /// adders. Passing the same handler to several of them puts one entry in each list, so
            /// it runs once per edited column.
            /// </summary>
            public static void AddWnioskujacyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> value)
                => WnioskujacyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(WnioskujacyBeforeEdit, value);
            public static void AddWnioskujacyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => WnioskujacyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(WnioskujacyAfterEdit, value);
            /// <summary>
            /// Typed by the WakatTyp enum. Like StatusWniosku, the second type argument must be
            /// exactly that enum for the delegate to convert.
            /// </summary>
            public static void AddTypBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.WakatTyp> value)
                => TypBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.WakatTyp>)System.Delegate.Combine(TypBeforeEdit, value);
            public static void AddTypAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => TypAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(TypAfterEdit, value);
            /// <summary>
            /// Appends to ZaPracownikaBeforeEdit, one of the four Pracownik-typed BeforeEdit lists.
            /// </summary>
            public static void AddZaPracownikaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> value)
                => ZaPracownikaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(ZaPracownikaBeforeEdit, value);
            public static void AddZaPracownikaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => ZaPracownikaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(ZaPracownikaAfterEdit, value);
            /// <summary>
            /// The second type argument is Soneta.HR.DefinicjaStanowiska, the only Soneta.HR type
            /// used by these hooks.
            /// </summary>
            public static void AddStanowiskoBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.HR.DefinicjaStanowiska> value)
                => StanowiskoBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.HR.DefinicjaStanowiska>)System.Delegate.Combine(StanowiskoBeforeEdit, value);
            public static void AddStanowiskoAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => StanowiskoAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(StanowiskoAfterEdit, value);
            /// <summary>
            /// RodzajUmowyBeforeEdit is the only hook whose second type argument is int. The column
            /// is therefore a plain number here, not one of the enum types used by Typ or
            /// StatusWniosku.
            /// </summary>
            public static void AddRodzajUmowyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, int> value)
                => RodzajUmowyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, int>)System.Delegate.Combine(RodzajUmowyBeforeEdit, value);
            public static void AddRodzajUmowyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => RodzajUmowyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(RodzajUmowyAfterEdit, value);
            /// <summary>
            /// Typed by Soneta.Types.Fraction, and this is the only Fraction-typed hook in the
            /// class.
            /// </summary>
            public static void AddWymiarBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Fraction> value)
                => WymiarBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Fraction>)System.Delegate.Combine(WymiarBeforeEdit, value);
            public static void AddWymiarAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => WymiarAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(WymiarAfterEdit, value);
            /// <summary>
            /// The Od and Do columns of the employment period have separate lists. A handler added
            /// here does not run when OkresZatrudnieniaDo is edited; that needs
            /// AddOkresZatrudnieniaDoBeforeEdit as well.
            /// </summary>
            public static void AddOkresZatrudnieniaOdBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> value)
                => OkresZatrudnieniaOdBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date>)System.Delegate.Combine(OkresZatrudnieniaOdBeforeEdit, value);
            public static void AddOkresZatrudnieniaOdAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => OkresZatrudnieniaOdAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(OkresZatrudnieniaOdAfterEdit, value);
            /// <summary>
            /// Appends to OkresZatrudnieniaDoBeforeEdit, a Date-typed list distinct from the Od
            /// list above.
            /// </summary>
            public static void AddOkresZatrudnieniaDoBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> value)
                => OkresZatrudnieniaDoBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date>)System.Delegate.Combine(OkresZatrudnieniaDoBeforeEdit, value);
            public static void AddOkresZatrudnieniaDoAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => OkresZatrudnieniaDoAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(OkresZatrudnieniaDoAfterEdit, value);
            /// <summary>
            /// Bool-typed, like SamochodSluzbowyBeforeEdit and WakatBudzetBeforeEdit. All three
            /// lists accept the same handler type, so only the method name keeps them apart.
            /// </summary>
            public static void AddGodzinowaStawkaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool> value)
                => GodzinowaStawkaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool>)System.Delegate.Combine(GodzinowaStawkaBeforeEdit, value);
            public static void AddGodzinowaStawkaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => GodzinowaStawkaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(GodzinowaStawkaAfterEdit, value);
            /// <summary>
            /// Five adders take Soneta.Types.Currency handlers: StawkaGodzinowaOd,
            /// StawkaGodzinowaDo, Stawka, PremiaOd and PremiaDo. Each writes a separate list, so a
            /// handler that checks a range must be added to both the Od and the Do adder to see
            /// edits of either bound.
            /// </summary>
            public static void AddStawkaGodzinowaOdBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> value)
                => StawkaGodzinowaOdBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency>)System.Delegate.Combine(StawkaGodzinowaOdBeforeEdit, value);
            public static void AddStawkaGodzinowaOdAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => StawkaGodzinowaOdAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(StawkaGodzinowaOdAfterEdit, value);
            /// <summary>
            /// Appends to StawkaGodzinowaDoBeforeEdit. This is the upper-bound counterpart of
            /// StawkaGodzinowaOdBeforeEdit, with an identical signature.
            /// </summary>
            public static void AddStawkaGodzinowaDoBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> value)
                => StawkaGodzinowaDoBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency>)System.Delegate.Combine(StawkaGodzinowaDoBeforeEdit, value);
            public static void AddStawkaGodzinowaDoAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => StawkaGodzinowaDoAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(StawkaGodzinowaDoAfterEdit, value);
            /// <summary>
            /// Appends to StawkaBeforeEdit, a Currency list separate from the StawkaGodzinowaOd and
            /// StawkaGodzinowaDo lists.
            /// </summary>
            public static void AddStawkaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> value)
                => StawkaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency>)System.Delegate.Combine(StawkaBeforeEdit, value);
            public static void AddStawkaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => StawkaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(StawkaAfterEdit, value);
            /// <summary>
            /// Appends to PremiaOdBeforeEdit. The matching PremiaDo list is only reached through
            /// AddPremiaDoBeforeEdit.
            /// </summary>
            public static void AddPremiaOdBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> value)
                => PremiaOdBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency>)System.Delegate.Combine(PremiaOdBeforeEdit, value);
            public static void AddPremiaOdAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => PremiaOdAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(PremiaOdAfterEdit, value);
            /// <summary>
            /// Same sequence as the other Currency adders: read PremiaDoBeforeEdit, combine, cast,
            /// store.
            /// </summary>
            public static void AddPremiaDoBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> value)
                => PremiaDoBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency>)System.Delegate.Combine(PremiaDoBeforeEdit, value);
            public static void AddPremiaDoAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => PremiaDoAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(PremiaDoAfterEdit, value);
            /// <summary>
            /// String-typed, like SymbolBeforeEdit. A handler registered here sees only Salon
            /// edits, even though its delegate type would also fit the Symbol list.
            /// </summary>
            public static void AddSalonBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, string> value)
                => SalonBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, string>)System.Delegate.Combine(SalonBeforeEdit, value);
            public static void AddSalonAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => SalonAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(SalonAfterEdit, value);
            /// <summary>
            /// Bool-typed, sharing its handler type with GodzinowaStawka and WakatBudzet.
            /// </summary>
            public static void AddSamochodSluzbowyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool> value)
                => SamochodSluzbowyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool>)System.Delegate.Combine(SamochodSluzbowyBeforeEdit, value);
            public static void AddSamochodSluzbowyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => SamochodSluzbowyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(SamochodSluzbowyAfterEdit, value);
            /// <summary>
            /// Typed by the SamochodSluzbowyKwota enum from dorbenor.timetracking.Enums. This list
            /// is distinct from the bool-typed SamochodSluzbowy list.
            /// </summary>
            public static void AddSamochodSluzbowyKwotaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> value)
                => SamochodSluzbowyKwotaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota>)System.Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value);
            public static void AddSamochodSluzbowyKwotaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => SamochodSluzbowyKwotaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value);
            /// <summary>
            /// Date-typed, with one of five BeforeEdit lists sharing this signature. It is the only
            /// one for the SamochodSluzbowyOd column.
            /// </summary>
            public static void AddSamochodSluzbowyOdBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> value)
                => SamochodSluzbowyOdBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date>)System.Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value);
            public static void AddSamochodSluzbowyOdAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => SamochodSluzbowyOdAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(SamochodSluzbowyOdAfterEdit, value);
            /// <summary>
            /// MemoText-typed, and the third of the lists that share this signature with Komentarz
            /// and HistoriaKomentarzy.
            /// </summary>
            public static void AddUzasadnienieBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText> value)
                => UzasadnienieBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText>)System.Delegate.Combine(UzasadnienieBeforeEdit, value);
            public static void AddUzasadnienieAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => UzasadnienieAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(UzasadnienieAfterEdit, value);
            /// <summary>
            /// The WakatBudzet field is a bool, while the separate Wakat field is typed by the
            /// class dorbenor.timetracking.Model.WakatBudzet. The two are easy to confuse, and
            /// their handlers are not interchangeable.
            /// </summary>
            public static void AddWakatBudzetBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool> value)
                => WakatBudzetBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool>)System.Delegate.Combine(WakatBudzetBeforeEdit, value);
            /// <summary>
            /// Every AfterEdit delegate in this class has the same type,
            /// RowDelegate&lt;NowyWakatRow&gt;. Any AfterEdit handler can therefore be attached to
            /// any column, and the compiler cannot catch a call to the wrong adder.
            /// </summary>
            public static void AddWakatBudzetAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => WakatBudzetAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(WakatBudzetAfterEdit, value);
            /// <summary>
            /// If value is itself multicast, say [a, b], and the field holds [h], Combine
            /// concatenates the two lists into [h, a, b]. The handlers passed in keep their
            /// relative order after the existing ones.
            /// </summary>
            public static void AddWakatBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Model.WakatBudzet> value)
                => WakatBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Model.WakatBudzet>)System.Delegate.Combine(WakatBeforeEdit, value);
            /// <summary>
            /// Last adder in the class. Like the others, it has no removal counterpart, so a
            /// handler stays in WakatAfterEdit for the lifetime of the static field.
            /// </summary>
            public static void AddWakatAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> value)
                => WakatAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow>)System.Delegate.Combine(WakatAfterEdit, value);
            /// <summary>
            /// No Add method covers OnLoaded through OnCalcReadOnly. Being internal, they can be
            /// set only from the same assembly, and a plain assignment there replaces the whole
            /// list instead of appending to it.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnAdded;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnEditing;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnRepacked;
            /// <summary>
            /// Uses RowAccessRightsDelegate instead of RowDelegate, so handlers written for the
            /// edit or lifecycle hooks do not convert to it. OnCalcParentsObjectRight below shares
            /// this same delegate type.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnCalcObjectRight;
            /// <summary>
            /// Same delegate type as OnCalcObjectRight but a separate field, so assigning one
            /// leaves the other unchanged.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnCalcParentsObjectRight;
            /// <summary>
            /// The only hook typed by RowReadOnlyDelegate, a delegate type distinct from both
            /// RowDelegate and RowAccessRightsDelegate.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OnCalcReadOnly;
            /// <summary>
            /// Like every static delegate field here, it is null until a handler is added or
            /// assigned. Code that invokes it must handle null, because calling a null delegate
            /// directly throws NullReferenceException.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, string> SymbolBeforeEdit;
            /// <summary>
            /// Written only by AddSymbolAfterEdit among the members shown here. Its invocation list
            /// grows by one entry per non-null call.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> SymbolAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> DataBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> DataAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> DataAkceptacjiAfterEdit;
            /// <summary>
            /// Field behind AddKierownikBeforeEdit. Being internal, same-assembly code can also
            /// overwrite or clear it by direct assignment, bypassing the append-only Add path.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> KierownikAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> KierownikBackupBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> KierownikBackupAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> WFWorkflowAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> StatusWnioskuAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> KomentarzAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> HistoriaKomentarzyAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> WydzialAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> WnioskujacyBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> WnioskujacyAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.WakatTyp> TypBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> TypAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Kadry.Pracownik> ZaPracownikaBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> ZaPracownikaAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.HR.DefinicjaStanowiska> StanowiskoBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> StanowiskoAfterEdit;
            /// <summary>
            /// The int second type argument must match the row's RodzajUmowy value type for
            /// handlers to be invoked with it. Changing the column's type means changing this field
            /// and AddRodzajUmowyBeforeEdit together.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, int> RodzajUmowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> RodzajUmowyAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Fraction> WymiarBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> WymiarAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> OkresZatrudnieniaOdBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OkresZatrudnieniaOdAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> OkresZatrudnieniaDoBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> OkresZatrudnieniaDoAfterEdit;
            /// <summary>
            /// Backing list for GodzinowaStawka, separate from StawkaGodzinowaOdBeforeEdit and
            /// StawkaGodzinowaDoBeforeEdit below, which are Currency-typed.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool> GodzinowaStawkaBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> GodzinowaStawkaAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> StawkaGodzinowaOdBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> StawkaGodzinowaOdAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> StawkaGodzinowaDoBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> StawkaGodzinowaDoAfterEdit;
            /// <summary>
            /// Backing list for Stawka, kept apart from the four other Currency-typed BeforeEdit
            /// fields around it.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> StawkaBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> StawkaAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> PremiaOdBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> PremiaOdAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Currency> PremiaDoBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> PremiaDoAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, string> SalonBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> SalonAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool> SamochodSluzbowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> SamochodSluzbowyAfterEdit;
            /// <summary>
            /// The only field typed by the SamochodSluzbowyKwota enum. Its Add method must keep the
            /// same type argument, or the cast after Delegate.Combine fails to compile.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> SamochodSluzbowyKwotaAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Types.Date> SamochodSluzbowyOdBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> SamochodSluzbowyOdAfterEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, Soneta.Business.MemoText> UzasadnienieBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> UzasadnienieAfterEdit;
            /// <summary>
            /// The bool-typed BeforeEdit list for the WakatBudzet column. It is easy to confuse
            /// with WakatBeforeEdit two fields below, which uses the class type instead.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, bool> WakatBudzetBeforeEdit;
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> WakatBudzetAfterEdit;
            /// <summary>
            /// Typed by the dorbenor.timetracking.Model.WakatBudzet class, so a bool handler meant
            /// for WakatBudzetBeforeEdit cannot be stored here.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow, dorbenor.timetracking.Model.WakatBudzet> WakatBeforeEdit;
            /// <summary>
            /// Final AfterEdit list of the class. Like the others, it starts null and grows only
            /// through AddWakatAfterEdit or direct same-assembly assignment.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRow> WakatAfterEdit;
        }
    }
}
