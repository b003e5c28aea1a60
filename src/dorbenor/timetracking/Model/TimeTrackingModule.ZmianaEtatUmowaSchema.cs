/*
 * Holds, for each column of ZmianaEtatUmowaRow, a pair of static hook chains. One is a BeforeEdit
 * delegate whose second type argument is the column's own type, and the other is an AfterEdit
 * delegate that takes only the row. Each chain is an internal static field, and code outside the
 * assembly can extend it only through its public Add method, which combines the handler onto the
 * chain with +=. A further set of row-level chains covers loading, adding, editing, deleting,
 * repacking, rights and read-only calculation; these have no Add method. All fields are static, so
 * each chain is shared by every row of this type for the life of the process, and the class
 * declares no way to remove a handler.
 */
using System.Reflection;
using Soneta.Business;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Task;
using Soneta.Ksiega;
using Soneta.Calc;
using Soneta.CRM;
using Soneta.Kasa;
using Soneta.Core;
using Soneta.Handel;
using Soneta.KadryPlace;
using Soneta.Kadry;
using Soneta.Place;
using Soneta.Produkcja;
using Soneta.Projekty;
using Soneta.Srodki;
using Soneta.Zaloguj;

namespace dorbenor.timetracking.Model
{
    /// <summary>Moduł TimeTrackingModule</summary>
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        #region Anonymous classes

        public static partial class ZmianaEtatUmowaSchema
        {

            #region Anonymous fields
            #region Symbol
            /// <summary>
            /// Starts as null and stays null until the first AddSymbolBeforeEdit call. Its second
            /// type argument is string, matching the Symbol column, so handlers in this chain are
            /// typed to that column's values.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, string> SymbolBeforeEdit;

            /// <summary>
            /// Public way in for subscribers. The field is internal, so code in other assemblies
            /// can only append to the chain through here; it can never read, replace or clear the
            /// chain.
            /// </summary>
            public static void AddSymbolBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, string> value)
            {
                // += on a delegate field means Delegate.Combine. On a null field the result is
                // just value, and otherwise value is appended to the invocation list. For example,
                // adding A then B gives [A, B], and adding A again gives [A, B, A], so A would run
                // twice when the chain is invoked.
                SymbolBeforeEdit += value;
            }

            /// <summary>
            /// AfterEdit chains take only the row, with no value argument, unlike the typed
            /// BeforeEdit chain above them.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow> SymbolAfterEdit;

            public static void AddSymbolAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                // Passing null leaves SymbolAfterEdit unchanged, because combining a delegate with
                // null returns the other operand.
                SymbolAfterEdit += value;
            }

            #endregion

            #region Data
            /// <summary>
            /// Typed to Date, so a handler written for another column's type cannot be combined
            /// here; the compiler rejects the mismatch.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Date> DataBeforeEdit;

            public static void AddDataBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Date> value)
            {
                // Handlers accumulate in the order the Add calls happen. When the chain is invoked
                // they run in that same order, and an exception in one stops the rest of the list.
                DataBeforeEdit += value;
            }

            /// <summary>
            /// A separate field from DataBeforeEdit, so subscribing to one never adds a handler to
            /// the other.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow> DataAfterEdit;

            public static void AddDataAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                DataAfterEdit += value;
            }

            #endregion

            #region DataAkceptacji
            /// <summary>
            /// Same Date-typed shape as the Data chain, but a distinct field. A handler added for
            /// Data is not called for DataAkceptacji.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Date> DataAkceptacjiBeforeEdit;

            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Date> value)
            {
                // Because the field is static, a handler added here is shared by every
                // ZmianaEtatUmowaRow, not bound to a single row instance.
                DataAkceptacjiBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> DataAkceptacjiAfterEdit;

            public static void AddDataAkceptacjiAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                DataAkceptacjiAfterEdit += value;
            }

            #endregion

            #region Wnioskujacy
            /// <summary>
            /// Typed to Soneta.Kadry.Pracownik. Kierownik, KierownikBackup, Pracownik and
            /// ZaPracownika use the same type argument, but each has its own field.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> WnioskujacyBeforeEdit;

            public static void AddWnioskujacyBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> value)
            {
                // The same handler instance may be passed to several of these Add methods. It then
                // sits in each chain independently.
                WnioskujacyBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> WnioskujacyAfterEdit;

            public static void AddWnioskujacyAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                WnioskujacyAfterEdit += value;
            }

            #endregion

            #region Kierownik
            /// <summary>
            /// Adding to KierownikBeforeEdit leaves KierownikBackupBeforeEdit untouched, even
            /// though both carry Pracownik values.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;

            public static void AddKierownikBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> KierownikAfterEdit;

            public static void AddKierownikAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                KierownikAfterEdit += value;
            }

            #endregion

            #region KierownikBackup
            /// <summary>
            /// A separate chain from Kierownik with the same Pracownik type argument. Handlers that
            /// must react to both columns need to be added to both.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> KierownikBackupBeforeEdit;

            public static void AddKierownikBackupBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBackupBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> KierownikBackupAfterEdit;

            public static void AddKierownikBackupAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                KierownikBackupAfterEdit += value;
            }

            #endregion

            #region WFWorkflow
            /// <summary>
            /// Typed to Soneta.Workflow.WFWorkflow, a namespace with no using directive here, hence
            /// the full name.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;

            public static void AddWFWorkflowBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> WFWorkflowAfterEdit;

            public static void AddWFWorkflowAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                WFWorkflowAfterEdit += value;
            }

            #endregion

            #region StatusWniosku
            /// <summary>
            /// Typed to the project's own dorbenor.timetracking.Enums.StatusWniosku enum. Handlers
            /// therefore receive that enum rather than a raw number.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;

            public static void AddStatusWnioskuBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                // Being internal, the field could also be set with a plain = by code inside this
                // assembly, which would discard every handler added through this method.
                StatusWnioskuBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> StatusWnioskuAfterEdit;

            public static void AddStatusWnioskuAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                StatusWnioskuAfterEdit += value;
            }

            #endregion

            #region Komentarz
            /// <summary>
            /// MemoText is the value type for the Komentarz, HistoriaKomentarzy and Uzasadnienie
            /// chains, and each of them keeps its own list.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Business.MemoText> KomentarzBeforeEdit;

            public static void AddKomentarzBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Business.MemoText> value)
            {
                KomentarzBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> KomentarzAfterEdit;

            public static void AddKomentarzAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                KomentarzAfterEdit += value;
            }

            #endregion

            #region HistoriaKomentarzy
            /// <summary>
            /// Shares the MemoText type with KomentarzBeforeEdit, so one handler method could be
            /// added to both. Each add is still a separate call.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;

            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Business.MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> HistoriaKomentarzyAfterEdit;

            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                HistoriaKomentarzyAfterEdit += value;
            }

            #endregion

            #region Pracownik
            /// <summary>
            /// Another Pracownik-typed chain, independent of Wnioskujacy, Kierownik and
            /// ZaPracownika.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;

            public static void AddPracownikBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> value)
            {
                PracownikBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> PracownikAfterEdit;

            public static void AddPracownikAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                PracownikAfterEdit += value;
            }

            #endregion

            #region TypWnioskuHr
            /// <summary>
            /// Typed to the dorbenor.timetracking.Enums.TypWnioskuHr enum declared in the project.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, dorbenor.timetracking.Enums.TypWnioskuHr> TypWnioskuHrBeforeEdit;

            public static void AddTypWnioskuHrBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, dorbenor.timetracking.Enums.TypWnioskuHr> value)
            {
                TypWnioskuHrBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> TypWnioskuHrAfterEdit;

            public static void AddTypWnioskuHrAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                TypWnioskuHrAfterEdit += value;
            }

            #endregion

            #region Wydzial
            /// <summary>
            /// Typed to Soneta.Kadry.Wydzial and written with its full name, even though
            /// Soneta.Kadry is also imported above.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;

            public static void AddWydzialBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Wydzial> value)
            {
                WydzialBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> WydzialAfterEdit;

            public static void AddWydzialAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                WydzialAfterEdit += value;
            }

            #endregion

            #region RodzajUmowy
            /// <summary>
            /// The RodzajUmowy chain is typed to int, so its handlers deal with a plain integer,
            /// not an enum.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, int> RodzajUmowyBeforeEdit;

            public static void AddRodzajUmowyBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, int> value)
            {
                RodzajUmowyBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> RodzajUmowyAfterEdit;

            public static void AddRodzajUmowyAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                RodzajUmowyAfterEdit += value;
            }

            #endregion

            #region Stanowisko
            /// <summary>
            /// Typed to Soneta.HR.DefinicjaStanowiska. Soneta.HR has no using directive in this
            /// file.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.HR.DefinicjaStanowiska> StanowiskoBeforeEdit;

            public static void AddStanowiskoBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.HR.DefinicjaStanowiska> value)
            {
                StanowiskoBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> StanowiskoAfterEdit;

            public static void AddStanowiskoAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                StanowiskoAfterEdit += value;
            }

            #endregion

            #region Wymiar
            /// <summary>
            /// Typed to Soneta.Types.Fraction, matching the Wymiar column.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Fraction> WymiarBeforeEdit;

            public static void AddWymiarBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Fraction> value)
            {
                WymiarBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> WymiarAfterEdit;

            public static void AddWymiarAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                WymiarAfterEdit += value;
            }

            #endregion

            #region CzyZaPracownika
            /// <summary>
            /// A bool chain. The ZaPracownika chain below is a separate Pracownik-typed field, and
            /// nothing here links the two.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, bool> CzyZaPracownikaBeforeEdit;

            public static void AddCzyZaPracownikaBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, bool> value)
            {
                CzyZaPracownikaBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> CzyZaPracownikaAfterEdit;

            public static void AddCzyZaPracownikaAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                CzyZaPracownikaAfterEdit += value;
            }

            #endregion

            #region ZaPracownika
            /// <summary>
            /// Independent of CzyZaPracownikaBeforeEdit. Adding here does not subscribe to changes
            /// of the bool column.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> ZaPracownikaBeforeEdit;

            public static void AddZaPracownikaBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Kadry.Pracownik> value)
            {
                ZaPracownikaBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> ZaPracownikaAfterEdit;

            public static void AddZaPracownikaAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                ZaPracownikaAfterEdit += value;
            }

            #endregion

            #region TerminZmiany
            /// <summary>
            /// TerminZmiany, OkresZatrudnieniaOd, OkresZatrudnieniaDo and SamochodSluzbowyOd all
            /// use Soneta.Types.Date, and each keeps its own chain.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> TerminZmianyBeforeEdit;

            public static void AddTerminZmianyBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> value)
            {
                TerminZmianyBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> TerminZmianyAfterEdit;

            public static void AddTerminZmianyAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                TerminZmianyAfterEdit += value;
            }

            #endregion

            #region OkresZatrudnieniaOd
            /// <summary>
            /// OkresZatrudnieniaOd and OkresZatrudnieniaDo have separate chains. A handler that
            /// needs to see both ends of the range must be added to each.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> OkresZatrudnieniaOdBeforeEdit;

            public static void AddOkresZatrudnieniaOdBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> value)
            {
                OkresZatrudnieniaOdBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> OkresZatrudnieniaOdAfterEdit;

            public static void AddOkresZatrudnieniaOdAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                OkresZatrudnieniaOdAfterEdit += value;
            }

            #endregion

            #region OkresZatrudnieniaDo
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> OkresZatrudnieniaDoBeforeEdit;

            public static void AddOkresZatrudnieniaDoBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> value)
            {
                OkresZatrudnieniaDoBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> OkresZatrudnieniaDoAfterEdit;

            public static void AddOkresZatrudnieniaDoAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                OkresZatrudnieniaDoAfterEdit += value;
            }

            #endregion

            #region GodzinowaStawka
            /// <summary>
            /// Bool chain for GodzinowaStawka. The Currency-typed StawkaGodzinowa chain below is
            /// distinct despite the similar name.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, bool> GodzinowaStawkaBeforeEdit;

            public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, bool> value)
            {
                GodzinowaStawkaBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> GodzinowaStawkaAfterEdit;

            public static void AddGodzinowaStawkaAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                GodzinowaStawkaAfterEdit += value;
            }

            #endregion

            #region StawkaGodzinowa
            /// <summary>
            /// Typed to Soneta.Types.Currency, the same type as Stawka. The two chains are still
            /// kept apart.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Currency> StawkaGodzinowaBeforeEdit;

            public static void AddStawkaGodzinowaBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Currency> value)
            {
                StawkaGodzinowaBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> StawkaGodzinowaAfterEdit;

            public static void AddStawkaGodzinowaAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                StawkaGodzinowaAfterEdit += value;
            }

            #endregion

            #region Stawka
            /// <summary>
            /// A separate Currency chain from StawkaGodzinowa. Adding here has no effect on that
            /// column's hooks.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Currency> StawkaBeforeEdit;

            public static void AddStawkaBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Currency> value)
            {
                StawkaBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> StawkaAfterEdit;

            public static void AddStawkaAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                StawkaAfterEdit += value;
            }

            #endregion

            #region PominPodzielniki
            /// <summary>
            /// Bool chain for PominPodzielniki, with the same combine rules as every other Add
            /// method in this class.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, bool> PominPodzielnikiBeforeEdit;

            public static void AddPominPodzielnikiBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, bool> value)
            {
                PominPodzielnikiBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> PominPodzielnikiAfterEdit;

            public static void AddPominPodzielnikiAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                PominPodzielnikiAfterEdit += value;
            }

            #endregion

            #region Salon
            /// <summary>
            /// String-typed like Symbol, but the SalonBeforeEdit field is separate.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, string> SalonBeforeEdit;

            public static void AddSalonBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, string> value)
            {
                SalonBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> SalonAfterEdit;

            public static void AddSalonAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                SalonAfterEdit += value;
            }

            #endregion

            #region SamochodSluzbowy
            /// <summary>
            /// Bool chain. SamochodSluzbowyKwota and SamochodSluzbowyOd below have their own chains
            /// with different types.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, bool> SamochodSluzbowyBeforeEdit;

            public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, bool> value)
            {
                SamochodSluzbowyBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> SamochodSluzbowyAfterEdit;

            public static void AddSamochodSluzbowyAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                SamochodSluzbowyAfterEdit += value;
            }

            #endregion

            #region SamochodSluzbowyKwota
            /// <summary>
            /// Typed to the dorbenor.timetracking.Enums.SamochodSluzbowyKwota enum. That type
            /// shares its name with the column it belongs to.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;

            public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> value)
            {
                SamochodSluzbowyKwotaBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> SamochodSluzbowyKwotaAfterEdit;

            public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                SamochodSluzbowyKwotaAfterEdit += value;
            }

            #endregion

            #region SamochodSluzbowyOd
            /// <summary>
            /// Date-typed chain for SamochodSluzbowyOd, independent of the bool SamochodSluzbowy
            /// chain.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> SamochodSluzbowyOdBeforeEdit;

            public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Types.Date> value)
            {
                SamochodSluzbowyOdBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> SamochodSluzbowyOdAfterEdit;

            public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                SamochodSluzbowyOdAfterEdit += value;
            }

            #endregion

            #region WakatBudzet
            /// <summary>
            /// Bool chain for WakatBudzet. The Wakat chain below carries a Wakat object instead.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, bool> WakatBudzetBeforeEdit;

            public static void AddWakatBudzetBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, bool> value)
            {
                WakatBudzetBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> WakatBudzetAfterEdit;

            public static void AddWakatBudzetAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                WakatBudzetAfterEdit += value;
            }

            #endregion

            #region Wakat
            /// <summary>
            /// Typed to Wakat, written without a namespace qualifier, so it resolves through the
            /// enclosing namespace or the using directives.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Wakat> WakatBeforeEdit;

            public static void AddWakatBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Wakat> value)
            {
                WakatBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> WakatAfterEdit;

            public static void AddWakatAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                WakatAfterEdit += value;
            }

            #endregion

            #region Uzasadnienie
            /// <summary>
            /// The last MemoText-typed chain, kept apart from Komentarz and HistoriaKomentarzy.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow, Soneta.Business.MemoText> UzasadnienieBeforeEdit;

            public static void AddUzasadnienieBeforeEdit(RowDelegate<ZmianaEtatUmowaRow, Soneta.Business.MemoText> value)
            {
                UzasadnienieBeforeEdit += value;
            }

            internal static RowDelegate<ZmianaEtatUmowaRow> UzasadnienieAfterEdit;

            public static void AddUzasadnienieAfterEdit(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                // The same Delegate.Combine behaviour as every other Add method: null leaves the
                // chain as it is, and duplicates are kept.
                UzasadnienieAfterEdit += value;
            }

            #endregion

            /// <summary>
            /// The row-level chains from here on have no public Add method. Only code in this
            /// assembly can assign or combine them, and a plain = there replaces the whole chain
            /// rather than extending it.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow> OnLoaded;

            internal static RowDelegate<ZmianaEtatUmowaRow> OnAdded;

            /// <summary>
            /// Takes only the row, like the AfterEdit chains, and is not tied to any one column.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow> OnEditing;

            /// <summary>
            /// OnDeleting and OnDeleted are separate fields, so handlers for one are not called
            /// through the other.
            /// </summary>
            internal static RowDelegate<ZmianaEtatUmowaRow> OnDeleting;

            internal static RowDelegate<ZmianaEtatUmowaRow> OnDeleted;

            internal static RowDelegate<ZmianaEtatUmowaRow> OnRepacked;

            /// <summary>
            /// Uses RowAccessRightsDelegate rather than RowDelegate. Row handlers from the chains
            /// above cannot be combined onto it, because delegates of different types do not
            /// combine.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmianaEtatUmowaRow> OnCalcObjectRight;

            /// <summary>
            /// Has the same delegate type as OnCalcObjectRight but is a separate chain, so handlers
            /// must be added to whichever one they are meant for.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmianaEtatUmowaRow> OnCalcParentsObjectRight;

            /// <summary>
            /// Uses a third delegate type, RowReadOnlyDelegate, which is different from both the
            /// row and the access-rights chains.
            /// </summary>
            internal static RowReadOnlyDelegate<ZmianaEtatUmowaRow> OnCalcReadOnly;

            #endregion
        }

        #endregion
    }
}
