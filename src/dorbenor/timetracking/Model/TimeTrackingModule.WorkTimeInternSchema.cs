using System;
using Soneta.Types;
using Soneta.Business.Db;
using System.Reflection;
using System.CodeDom.Compiler;

using Soneta.Business;
using Soneta.Tools;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Moduł biznesowy logiczny.
    /// </summary>
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        #region WorkTimeInternSchema
        /// <summary>
        /// Wewnętrzny tabeli "WorkTimeInternRow"
        /// Uproszczenie do zapisu kodu "Schema.Row.Tab". Ze "Schema" usunięto sufiks "Row" - taka konwencja.
        /// </summary>
        public static class WorkTimeInternSchema
        {
            internal static RowDelegate<WorkTimeInternRow, string> SymbolBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> SymbolAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Date> DataBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> DataAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Date> DataAkceptacjiBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> DataAkceptacjiAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Date> DataAnulowaniaBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> DataAnulowaniaAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Pracownik> KierownikBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> KierownikAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Pracownik> AnulowanieKierownikBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> AnulowanieKierownikAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, WFWorkflow> WFWorkflowBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> WFWorkflowAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> AnulowanieWFWorkflowAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, StatusWniosku> StatusWnioskuBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> StatusWnioskuAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, MemoText> KomentarzBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> KomentarzAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> HistoriaKomentarzyAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Date> DzienBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> DzienAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Time> OdGodzBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> OdGodzAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Time> CzasBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> CzasAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, int> OdbieraneDniBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> OdbieraneDniAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, TypOdbioru> TypOdbioruBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> TypOdbioruAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, Time> OdGodzDayBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> OdGodzDayAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, FromTo> OkresRoliczeniowyBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> OkresRoliczeniowyAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> BylaDodatkowaAkceptacjaAfterEdit;
            internal static RowDelegate<WorkTimeInternRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static RowDelegate<WorkTimeInternRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
            internal static RowDelegate<WorkTimeInternRow> OnLoaded;
            internal static RowDelegate<WorkTimeInternRow> OnAdded;
            internal static RowDelegate<WorkTimeInternRow> OnEditing;
            internal static RowDelegate<WorkTimeInternRow> OnDeleting;
            internal static RowDelegate<WorkTimeInternRow> OnDeleted;
            internal static RowDelegate<WorkTimeInternRow> OnRepacked;
            internal static RowAccessRightsDelegate<WorkTimeInternRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<WorkTimeInternRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<WorkTimeInternRow> OnCalcReadOnly;
            /// <summary>
            /// Dodaje zdarzenie "OnSymbolBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddSymbolBeforeEdit(RowDelegate<WorkTimeInternRow, string> value)
            {
                SymbolBeforeEdit = (RowDelegate<WorkTimeInternRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnSymbolAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddSymbolAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                SymbolAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(SymbolAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDataBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDataBeforeEdit(RowDelegate<WorkTimeInternRow, Date> value)
            {
                DataBeforeEdit = (RowDelegate<WorkTimeInternRow, Date>)Delegate.Combine(DataBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDataAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDataAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                DataAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(DataAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDataAkceptacjiBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<WorkTimeInternRow, Date> value)
            {
                DataAkceptacjiBeforeEdit = (RowDelegate<WorkTimeInternRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDataAkceptacjiAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDataAkceptacjiAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                DataAkceptacjiAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDataAnulowaniaBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDataAnulowaniaBeforeEdit(RowDelegate<WorkTimeInternRow, Date> value)
            {
                DataAnulowaniaBeforeEdit = (RowDelegate<WorkTimeInternRow, Date>)Delegate.Combine(DataAnulowaniaBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDataAnulowaniaAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDataAnulowaniaAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                DataAnulowaniaAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(DataAnulowaniaAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnKierownikBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddKierownikBeforeEdit(RowDelegate<WorkTimeInternRow, Pracownik> value)
            {
                KierownikBeforeEdit = (RowDelegate<WorkTimeInternRow, Pracownik>)Delegate.Combine(KierownikBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnKierownikAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddKierownikAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                KierownikAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(KierownikAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnAnulowanieKierownikBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<WorkTimeInternRow, Pracownik> value)
            {
                AnulowanieKierownikBeforeEdit = (RowDelegate<WorkTimeInternRow, Pracownik>)Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnAnulowanieKierownikAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddAnulowanieKierownikAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                AnulowanieKierownikAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(AnulowanieKierownikAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnWFWorkflowBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddWFWorkflowBeforeEdit(RowDelegate<WorkTimeInternRow, WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<WorkTimeInternRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnWFWorkflowAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddWFWorkflowAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnAnulowanieWFWorkflowBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<WorkTimeInternRow, WFWorkflow> value)
            {
                AnulowanieWFWorkflowBeforeEdit = (RowDelegate<WorkTimeInternRow, WFWorkflow>)Delegate.Combine(AnulowanieWFWorkflowBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnAnulowanieWFWorkflowAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                AnulowanieWFWorkflowAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(AnulowanieWFWorkflowAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnStatusWnioskuBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddStatusWnioskuBeforeEdit(RowDelegate<WorkTimeInternRow, StatusWniosku> value)
            {
                StatusWnioskuBeforeEdit = (RowDelegate<WorkTimeInternRow, StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnStatusWnioskuAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddStatusWnioskuAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                StatusWnioskuAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnKomentarzBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddKomentarzBeforeEdit(RowDelegate<WorkTimeInternRow, MemoText> value)
            {
                KomentarzBeforeEdit = (RowDelegate<WorkTimeInternRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnKomentarzAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddKomentarzAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                KomentarzAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(KomentarzAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnHistoriaKomentarzyBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<WorkTimeInternRow, MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = (RowDelegate<WorkTimeInternRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnHistoriaKomentarzyAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                HistoriaKomentarzyAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDzienBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDzienBeforeEdit(RowDelegate<WorkTimeInternRow, Date> value)
            {
                DzienBeforeEdit = (RowDelegate<WorkTimeInternRow, Date>)Delegate.Combine(DzienBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDzienAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddDzienAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                DzienAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(DzienAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOdGodzBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOdGodzBeforeEdit(RowDelegate<WorkTimeInternRow, Time> value)
            {
                OdGodzBeforeEdit = (RowDelegate<WorkTimeInternRow, Time>)Delegate.Combine(OdGodzBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOdGodzAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOdGodzAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                OdGodzAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OdGodzAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnCzasBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddCzasBeforeEdit(RowDelegate<WorkTimeInternRow, Time> value)
            {
                CzasBeforeEdit = (RowDelegate<WorkTimeInternRow, Time>)Delegate.Combine(CzasBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnCzasAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddCzasAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                CzasAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(CzasAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOdbieraneDniBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOdbieraneDniBeforeEdit(RowDelegate<WorkTimeInternRow, int> value)
            {
                OdbieraneDniBeforeEdit = (RowDelegate<WorkTimeInternRow, int>)Delegate.Combine(OdbieraneDniBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOdbieraneDniAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOdbieraneDniAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                OdbieraneDniAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OdbieraneDniAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnTypOdbioruBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddTypOdbioruBeforeEdit(RowDelegate<WorkTimeInternRow, TypOdbioru> value)
            {
                TypOdbioruBeforeEdit = (RowDelegate<WorkTimeInternRow, TypOdbioru>)Delegate.Combine(TypOdbioruBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnTypOdbioruAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddTypOdbioruAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                TypOdbioruAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(TypOdbioruAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOdGodzDayBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOdGodzDayBeforeEdit(RowDelegate<WorkTimeInternRow, Time> value)
            {
                OdGodzDayBeforeEdit = (RowDelegate<WorkTimeInternRow, Time>)Delegate.Combine(OdGodzDayBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOdGodzDayAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOdGodzDayAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                OdGodzDayAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OdGodzDayAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOkresRoliczeniowyBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<WorkTimeInternRow, FromTo> value)
            {
                OkresRoliczeniowyBeforeEdit = (RowDelegate<WorkTimeInternRow, FromTo>)Delegate.Combine(OkresRoliczeniowyBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnOkresRoliczeniowyAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                OkresRoliczeniowyAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnBylaDodatkowaAkceptacjaBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<WorkTimeInternRow, bool> value)
            {
                BylaDodatkowaAkceptacjaBeforeEdit = (RowDelegate<WorkTimeInternRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnBylaDodatkowaAkceptacjaAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                BylaDodatkowaAkceptacjaAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnBylaDodatkowaAkceptacjaAnulowanieBeforeEdit" do tabeli "WorkTimeInternRow" (decyduje o bloku)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<WorkTimeInternRow, bool> value)
            {
                BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (RowDelegate<WorkTimeInternRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnBylaDodatkowaAkceptacjaAnulowanieAfterEdit" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<WorkTimeInternRow> value)
            {
                BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnLoaded" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnLoaded(RowDelegate<WorkTimeInternRow> value)
            {
                OnLoaded = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OnLoaded, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnAdded" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnAdded(RowDelegate<WorkTimeInternRow> value)
            {
                OnAdded = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OnAdded, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnEditing" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnEditing(RowDelegate<WorkTimeInternRow> value)
            {
                OnEditing = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OnEditing, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDeleting" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnDeleting(RowDelegate<WorkTimeInternRow> value)
            {
                OnDeleting = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OnDeleting, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnDeleted" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnDeleted(RowDelegate<WorkTimeInternRow> value)
            {
                OnDeleted = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OnDeleted, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnRepacked" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnRepacked(RowDelegate<WorkTimeInternRow> value)
            {
                OnRepacked = (RowDelegate<WorkTimeInternRow>)Delegate.Combine(OnRepacked, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnCalcObjectRight" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<WorkTimeInternRow> value)
            {
                OnCalcObjectRight = (RowAccessRightsDelegate<WorkTimeInternRow>)Delegate.Combine(OnCalcObjectRight, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnCalcParentsObjectRight" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<WorkTimeInternRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<WorkTimeInternRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            /// <summary>
            /// Dodaje zdarzenie "OnCalcReadOnly" do tabeli "WorkTimeInternRow" (decyduje o porządku wccześniej/poźniej)
            /// </summary>
            /// <param name="value">Delegata zdarzenia dodawanego w celu obsłużenia przez użytkownika.</param>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<WorkTimeInternRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<WorkTimeInternRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }
        #endregion
        #region NowyWakat
        /// <summary>
        /// Klasa przechowująca dane elementów "NowyWakat"
        /// </summary>
        public abstract partial class NowyWakatTable : GuidedTable
        {
            /// <summary>
            /// Protected constructor of class
            /// </summary>
            protected NowyWakatTable()
            {
            }
            /// <summary>
            /// Klucz "WgDefinicja"
            /// </summary>
            public DefinicjaRelation WgDefinicja
            {
                get
                {
                    return (DefinicjaRelation)base.Session.Keys[keyInfoNowyWakatDefinicja];
                }
            }
            /// <summary>
            /// Klucz "WgKierownik"
            /// </summary>
            public KierownikRelation WgKierownik
            {
                get
                {
                    return (KierownikRelation)base.Session.Keys[keyInfoNowyWakatKierownik];
                }
            }
            /// <summary>
            /// Klucz "WgKierownikBackup"
            /// </summary>
            public KierownikBackupRelation WgKierownikBackup
            {
                get
                {
                    return (KierownikBackupRelation)base.Session.Keys[keyInfoNowyWakatKierownikBackup];
                }
            }
            /// <summary>
            /// Klucz "WgWFWorkflow"
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return (WFWorkflowRelation)base.Session.Keys[keyInfoNowyWakatWFWorkflow];
                }
            }
            /// <summary>
            /// Klucz "WgWydzial"
            /// </summary>
            public WydzialRelation WgWydzial
            {
                get
                {
                    return (WydzialRelation)base.Session.Keys[keyInfoNowyWakatWydzial];
                }
            }
            /// <summary>
            /// Klucz "WgWnioskujacy"
            /// </summary>
            public WnioskujacyRelation WgWnioskujacy
            {
                get
                {
                    return (WnioskujacyRelation)base.Session.Keys[keyInfoNowyWakatWnioskujacy];
                }
            }
            /// <summary>
            /// Klucz "WgZaPracownika"
            /// </summary>
            public ZaPracownikaRelation WgZaPracownika
            {
                get
                {
                    return (ZaPracownikaRelation)base.Session.Keys[keyInfoNowyWakatZaPracownika];
                }
            }
            /// <summary>
            /// Klucz "WgStanowisko"
            /// </summary>
            public StanowiskoRelation WgStanowisko
            {
                get
                {
                    return (StanowiskoRelation)base.Session.Keys[keyInfoNowyWakatStanowisko];
                }
            }
            /// <summary>
            /// Klucz "WgWakat"
            /// </summary>
            public WakatRelation WgWakat
            {
                get
                {
                    return (WakatRelation)base.Session.Keys[keyInfoNowyWakatWakat];
                }
            }
            /// <summary>
            /// Klucz "WgNumer"
            /// </summary>
            public WgNumerKey WgNumer
            {
                get
                {
                    return (WgNumerKey)base.Session.Keys[keyInfoNowyWakatWgNumer];
                }
            }
            /// <summary>
            /// Klucz "WgWfWorkflow"
            /// </summary>
            public WgWfWorkflowKey WgWfWorkflow
            {
                get
                {
                    return (WgWfWorkflowKey)base.Session.Keys[keyInfoNowyWakatWgWfWorkflow];
                }
            }
            /// <summary>
            /// Klucz "NumerWgSymboluDokumentu"
            /// </summary>
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get
                {
                    return (NumerWgSymboluDokumentuKey)base.Session.Keys[keyInfoNowyWakatNumerWgSymboluDokumentu];
                }
            }
            /// <summary>
            /// Klucz "NumerWgNumeruDokumentu"
            /// </summary>
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get
                {
                    return (NumerWgNumeruDokumentuKey)base.Session.Keys[keyInfoNowyWakatNumerWgNumeruDokumentu];
                }
            }
        }
        #endregion
    }
}
