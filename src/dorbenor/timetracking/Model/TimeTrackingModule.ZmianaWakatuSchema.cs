/*
 * Lets other code attach handlers to per-column edit hooks of ZmianaWakatuRow rows. Most columns
 * have a pair of registrars: a BeforeEdit one whose RowDelegate receives the row plus a value
 * typed like that column, and an AfterEdit one whose RowDelegate receives only the row. Each
 * registrar appends its handler to a static delegate field of the same name with Delegate.Combine,
 * so the hooks are shared by every row and every caller in the process. Registration order becomes
 * invocation order, and nothing here removes or invokes a handler; the fields only accumulate.
 */
using System;
using Soneta.Business;
using Soneta.HR;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        public static partial class ZmianaWakatuSchema
        {
            /// <summary>
            /// Delegate.Combine with a null field returns the given handler, so the first
            /// registration simply installs it. For example, with DataBeforeEdit null, adding h1
            /// leaves the field equal to h1.
            /// </summary>
            public static void AddDataBeforeEdit(RowDelegate<ZmianaWakatuRow, Date> value)
            {
                // Delegate.Combine returns the base Delegate type, so the cast back to the field's
                // RowDelegate type is required to assign it. Combine(h1, h2) yields a multicast
                // delegate that calls h1 then h2. Passing null for value returns the existing
                // field unchanged, so a null registration is a no-op.
                DataBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date>)Delegate.Combine(DataBeforeEdit, value);
            }

            /// <summary>
            /// AfterEdit handlers receive only the row, unlike the BeforeEdit variant, which also
            /// gets a Date. A handler that needs the earlier value has to capture it in its
            /// BeforeEdit counterpart.
            /// </summary>
            public static void AddDataAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                // Nothing here checks for duplicates: adding h1 twice gives the list [h1, h1], and
                // h1 then runs twice per invocation.
                DataAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(DataAfterEdit, value);
            }

            /// <summary>
            /// This uses the same append pattern as DataBeforeEdit but feeds a separate field, so
            /// handlers for the two Date columns never see each other's edits.
            /// </summary>
            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<ZmianaWakatuRow, Date> value)
            {
                DataAkceptacjiBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }

            public static void AddDataAkceptacjiAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                DataAkceptacjiAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }

            /// <summary>
            /// Kierownik and KierownikBackup each carry their own Pracownik-typed hook. Registering
            /// on one does not register on the other.
            /// </summary>
            public static void AddKierownikBeforeEdit(RowDelegate<ZmianaWakatuRow, Pracownik> value)
            {
                KierownikBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Pracownik>)Delegate.Combine(KierownikBeforeEdit, value);
            }

            public static void AddKierownikAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                KierownikAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(KierownikAfterEdit, value);
            }

            /// <summary>
            /// Handlers in a combined list run in order, and if one throws, the ones after it are
            /// not called. The exception reaches whoever invoked the field.
            /// </summary>
            public static void AddKierownikBackupBeforeEdit(RowDelegate<ZmianaWakatuRow, Pracownik> value)
            {
                KierownikBackupBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Pracownik>)Delegate.Combine(KierownikBackupBeforeEdit, value);
            }

            public static void AddKierownikBackupAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                KierownikBackupAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(KierownikBackupAfterEdit, value);
            }

            /// <summary>
            /// The second argument is typed WFWorkflow, matching the column's reference type.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(RowDelegate<ZmianaWakatuRow, WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }

            public static void AddWFWorkflowAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
            }

            /// <summary>
            /// StatusWniosku comes from the dorbenor.timetracking.Enums namespace imported above,
            /// so handlers receive that enum value rather than a raw number.
            /// </summary>
            public static void AddStatusWnioskuBeforeEdit(RowDelegate<ZmianaWakatuRow, StatusWniosku> value)
            {
                StatusWnioskuBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
            }

            public static void AddStatusWnioskuAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                StatusWnioskuAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
            }

            /// <summary>
            /// Komentarz and HistoriaKomentarzy both use MemoText, yet each keeps its own hook. A
            /// handler meant for both must be registered twice, once through each method.
            /// </summary>
            public static void AddKomentarzBeforeEdit(RowDelegate<ZmianaWakatuRow, MemoText> value)
            {
                KomentarzBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
            }

            public static void AddKomentarzAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                KomentarzAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(KomentarzAfterEdit, value);
            }

            /// <summary>
            /// This follows the same pattern as Komentarz: the handler is appended after any
            /// already on HistoriaKomentarzyBeforeEdit.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZmianaWakatuRow, MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            }

            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                HistoriaKomentarzyAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }

            /// <summary>
            /// Wnioskujacy is the third Pracownik-typed column with its own hook, after Kierownik
            /// and KierownikBackup; ZaPracownika and OldZaPracownika follow further down.
            /// </summary>
            public static void AddWnioskujacyBeforeEdit(RowDelegate<ZmianaWakatuRow, Pracownik> value)
            {
                WnioskujacyBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Pracownik>)Delegate.Combine(WnioskujacyBeforeEdit, value);
            }

            public static void AddWnioskujacyAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WnioskujacyAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WnioskujacyAfterEdit, value);
            }

            /// <summary>
            /// Wakat hooks take a Wakat reference as the typed argument.
            /// </summary>
            public static void AddWakatBeforeEdit(RowDelegate<ZmianaWakatuRow, Wakat> value)
            {
                WakatBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Wakat>)Delegate.Combine(WakatBeforeEdit, value);
            }

            public static void AddWakatAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WakatAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WakatAfterEdit, value);
            }

            /// <summary>
            /// Wydzial has a matching OldWydzial hook further down; the two fields are independent,
            /// so edits to one column fire only its own list.
            /// </summary>
            public static void AddWydzialBeforeEdit(RowDelegate<ZmianaWakatuRow, Wydzial> value)
            {
                WydzialBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Wydzial>)Delegate.Combine(WydzialBeforeEdit, value);
            }

            public static void AddWydzialAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WydzialAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WydzialAfterEdit, value);
            }

            /// <summary>
            /// Typ is typed WakatTyp, the same type OldTyp uses below.
            /// </summary>
            public static void AddTypBeforeEdit(RowDelegate<ZmianaWakatuRow, WakatTyp> value)
            {
                TypBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, WakatTyp>)Delegate.Combine(TypBeforeEdit, value);
            }

            public static void AddTypAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                TypAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(TypAfterEdit, value);
            }

            /// <summary>
            /// ZaPracownika pairs with OldZaPracownika below; each keeps a separate invocation
            /// list.
            /// </summary>
            public static void AddZaPracownikaBeforeEdit(RowDelegate<ZmianaWakatuRow, Pracownik> value)
            {
                ZaPracownikaBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Pracownik>)Delegate.Combine(ZaPracownikaBeforeEdit, value);
            }

            public static void AddZaPracownikaAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                ZaPracownikaAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(ZaPracownikaAfterEdit, value);
            }

            /// <summary>
            /// Stanowisko hooks pass a DefinicjaStanowiska reference.
            /// </summary>
            public static void AddStanowiskoBeforeEdit(RowDelegate<ZmianaWakatuRow, DefinicjaStanowiska> value)
            {
                StanowiskoBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, DefinicjaStanowiska>)Delegate.Combine(StanowiskoBeforeEdit, value);
            }

            public static void AddStanowiskoAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                StanowiskoAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(StanowiskoAfterEdit, value);
            }

            /// <summary>
            /// RodzajUmowy is a plain int here, not an enum, so handlers receive the raw number and
            /// do any interpretation themselves.
            /// </summary>
            public static void AddRodzajUmowyBeforeEdit(RowDelegate<ZmianaWakatuRow, int> value)
            {
                RodzajUmowyBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, int>)Delegate.Combine(RodzajUmowyBeforeEdit, value);
            }

            public static void AddRodzajUmowyAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                RodzajUmowyAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(RodzajUmowyAfterEdit, value);
            }

            /// <summary>
            /// Wymiar is a Fraction, as is OldWymiar at the end of the class.
            /// </summary>
            public static void AddWymiarBeforeEdit(RowDelegate<ZmianaWakatuRow, Fraction> value)
            {
                WymiarBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Fraction>)Delegate.Combine(WymiarBeforeEdit, value);
            }

            public static void AddWymiarAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WymiarAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WymiarAfterEdit, value);
            }

            /// <summary>
            /// OkresZatrudnieniaOd and OkresZatrudnieniaDo are separate Date hooks. A handler that
            /// checks both ends of the range together must be registered on each.
            /// </summary>
            public static void AddOkresZatrudnieniaOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Date> value)
            {
                OkresZatrudnieniaOdBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date>)Delegate.Combine(OkresZatrudnieniaOdBeforeEdit, value);
            }

            public static void AddOkresZatrudnieniaOdAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OkresZatrudnieniaOdAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OkresZatrudnieniaOdAfterEdit, value);
            }

            public static void AddOkresZatrudnieniaDoBeforeEdit(RowDelegate<ZmianaWakatuRow, Date> value)
            {
                OkresZatrudnieniaDoBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date>)Delegate.Combine(OkresZatrudnieniaDoBeforeEdit, value);
            }

            public static void AddOkresZatrudnieniaDoAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OkresZatrudnieniaDoAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OkresZatrudnieniaDoAfterEdit, value);
            }

            /// <summary>
            /// GodzinowaStawka is a bool column, so its BeforeEdit handlers receive a bool.
            /// </summary>
            public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<ZmianaWakatuRow, bool> value)
            {
                GodzinowaStawkaBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool>)Delegate.Combine(GodzinowaStawkaBeforeEdit, value);
            }

            public static void AddGodzinowaStawkaAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                GodzinowaStawkaAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(GodzinowaStawkaAfterEdit, value);
            }

            /// <summary>
            /// StawkaGodzinowaOd, StawkaGodzinowaDo, Stawka, PremiaOd and PremiaDo all pass
            /// Currency, each into its own static field.
            /// </summary>
            public static void AddStawkaGodzinowaOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Currency> value)
            {
                StawkaGodzinowaOdBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency>)Delegate.Combine(StawkaGodzinowaOdBeforeEdit, value);
            }

            public static void AddStawkaGodzinowaOdAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                StawkaGodzinowaOdAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(StawkaGodzinowaOdAfterEdit, value);
            }

            public static void AddStawkaGodzinowaDoBeforeEdit(RowDelegate<ZmianaWakatuRow, Currency> value)
            {
                StawkaGodzinowaDoBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency>)Delegate.Combine(StawkaGodzinowaDoBeforeEdit, value);
            }

            public static void AddStawkaGodzinowaDoAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                StawkaGodzinowaDoAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(StawkaGodzinowaDoAfterEdit, value);
            }

            /// <summary>
            /// Stawka uses the same Currency-typed pattern as the hourly range above but its own
            /// field.
            /// </summary>
            public static void AddStawkaBeforeEdit(RowDelegate<ZmianaWakatuRow, Currency> value)
            {
                StawkaBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency>)Delegate.Combine(StawkaBeforeEdit, value);
            }

            public static void AddStawkaAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                StawkaAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(StawkaAfterEdit, value);
            }

            /// <summary>
            /// PremiaOd is the lower of the two Currency premia hooks; PremiaDo follows.
            /// </summary>
            public static void AddPremiaOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Currency> value)
            {
                PremiaOdBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency>)Delegate.Combine(PremiaOdBeforeEdit, value);
            }

            public static void AddPremiaOdAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                PremiaOdAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(PremiaOdAfterEdit, value);
            }

            public static void AddPremiaDoBeforeEdit(RowDelegate<ZmianaWakatuRow, Currency> value)
            {
                PremiaDoBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency>)Delegate.Combine(PremiaDoBeforeEdit, value);
            }

            public static void AddPremiaDoAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                PremiaDoAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(PremiaDoAfterEdit, value);
            }

            /// <summary>
            /// Salon is the only string-typed column here, so handlers should expect a string,
            /// which may be null.
            /// </summary>
            public static void AddSalonBeforeEdit(RowDelegate<ZmianaWakatuRow, string> value)
            {
                SalonBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, string>)Delegate.Combine(SalonBeforeEdit, value);
            }

            public static void AddSalonAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                SalonAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(SalonAfterEdit, value);
            }

            /// <summary>
            /// SamochodSluzbowy is a bool hook, followed by SamochodSluzbowyKwota and
            /// SamochodSluzbowyOd, each with its own field.
            /// </summary>
            public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<ZmianaWakatuRow, bool> value)
            {
                SamochodSluzbowyBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool>)Delegate.Combine(SamochodSluzbowyBeforeEdit, value);
            }

            public static void AddSamochodSluzbowyAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                SamochodSluzbowyAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(SamochodSluzbowyAfterEdit, value);
            }

            /// <summary>
            /// The typed argument is SamochodSluzbowyKwota, from the dorbenor.timetracking.Enums
            /// namespace.
            /// </summary>
            public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<ZmianaWakatuRow, SamochodSluzbowyKwota> value)
            {
                SamochodSluzbowyKwotaBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, SamochodSluzbowyKwota>)Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value);
            }

            public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                SamochodSluzbowyKwotaAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value);
            }

            /// <summary>
            /// SamochodSluzbowyOd is another Date hook, independent of the employment-period dates
            /// above.
            /// </summary>
            public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Date> value)
            {
                SamochodSluzbowyOdBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date>)Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value);
            }

            public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                SamochodSluzbowyOdAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(SamochodSluzbowyOdAfterEdit, value);
            }

            /// <summary>
            /// Uzasadnienie is the third MemoText column with its own hook.
            /// </summary>
            public static void AddUzasadnienieBeforeEdit(RowDelegate<ZmianaWakatuRow, MemoText> value)
            {
                UzasadnienieBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText>)Delegate.Combine(UzasadnienieBeforeEdit, value);
            }

            public static void AddUzasadnienieAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                UzasadnienieAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(UzasadnienieAfterEdit, value);
            }

            /// <summary>
            /// WakatBudzet here is a bool flag, while WakatBudzetElem below carries a WakatBudzet
            /// reference. The names differ in meaning only by the argument type.
            /// </summary>
            public static void AddWakatBudzetBeforeEdit(RowDelegate<ZmianaWakatuRow, bool> value)
            {
                WakatBudzetBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool>)Delegate.Combine(WakatBudzetBeforeEdit, value);
            }

            public static void AddWakatBudzetAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WakatBudzetAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WakatBudzetAfterEdit, value);
            }

            /// <summary>
            /// This hook passes a WakatBudzet object rather than a flag.
            /// </summary>
            public static void AddWakatBudzetElemBeforeEdit(RowDelegate<ZmianaWakatuRow, WakatBudzet> value)
            {
                WakatBudzetElemBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, WakatBudzet>)Delegate.Combine(WakatBudzetElemBeforeEdit, value);
            }

            public static void AddWakatBudzetElemAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                WakatBudzetElemAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(WakatBudzetElemAfterEdit, value);
            }

            /// <summary>
            /// The Old* hooks mirror columns above with the same argument types: Wydzial, WakatTyp,
            /// Pracownik, DefinicjaStanowiska, int and Fraction. They feed separate static fields.
            /// </summary>
            public static void AddOldWydzialBeforeEdit(RowDelegate<ZmianaWakatuRow, Wydzial> value)
            {
                OldWydzialBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Wydzial>)Delegate.Combine(OldWydzialBeforeEdit, value);
            }

            public static void AddOldWydzialAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OldWydzialAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OldWydzialAfterEdit, value);
            }

            public static void AddOldTypBeforeEdit(RowDelegate<ZmianaWakatuRow, WakatTyp> value)
            {
                OldTypBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, WakatTyp>)Delegate.Combine(OldTypBeforeEdit, value);
            }

            public static void AddOldTypAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OldTypAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OldTypAfterEdit, value);
            }

            /// <summary>
            /// OldZaPracownika takes a Pracownik, like ZaPracownika, but appends only to its own
            /// list.
            /// </summary>
            public static void AddOldZaPracownikaBeforeEdit(RowDelegate<ZmianaWakatuRow, Pracownik> value)
            {
                OldZaPracownikaBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Pracownik>)Delegate.Combine(OldZaPracownikaBeforeEdit, value);
            }

            public static void AddOldZaPracownikaAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OldZaPracownikaAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OldZaPracownikaAfterEdit, value);
            }

            public static void AddOldStanowiskoBeforeEdit(RowDelegate<ZmianaWakatuRow, DefinicjaStanowiska> value)
            {
                OldStanowiskoBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, DefinicjaStanowiska>)Delegate.Combine(OldStanowiskoBeforeEdit, value);
            }

            public static void AddOldStanowiskoAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OldStanowiskoAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OldStanowiskoAfterEdit, value);
            }

            /// <summary>
            /// OldRodzajUmowy, like RodzajUmowy, passes a raw int.
            /// </summary>
            public static void AddOldRodzajUmowyBeforeEdit(RowDelegate<ZmianaWakatuRow, int> value)
            {
                OldRodzajUmowyBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, int>)Delegate.Combine(OldRodzajUmowyBeforeEdit, value);
            }

            public static void AddOldRodzajUmowyAfterEdit(RowDelegate<ZmianaWakatuRow> value)
            {
                OldRodzajUmowyAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine(OldRodzajUmowyAfterEdit, value);
            }

            /// <summary>
            /// OldWymiar is registered through a BeforeEdit method only; its handlers receive the
            /// row and a Fraction.
            /// </summary>
            public static void AddOldWymiarBeforeEdit(RowDelegate<ZmianaWakatuRow, Fraction> value)
            {
                // As with every registrar here, calling this repeatedly grows the invocation list.
                // No method in this class shrinks it.
                OldWymiarBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Fraction>)Delegate.Combine(OldWymiarBeforeEdit, value);
            }
        }

    }
}
