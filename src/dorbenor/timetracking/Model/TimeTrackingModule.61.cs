using System.Xml.Serialization;
using Soneta.Business;
using Soneta.Types;

using Soneta.KadryPlace;
using Soneta.Core;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Model {
  /// <summary>
  /// TimeTracking
  /// </summary>
  public partial class TimeTrackingModule : Soneta.Business.Module {

    public static TimeTrackingModule GetInstance(ContextBase context) {
      return (TimeTrackingModule)context.Session.Modules.GetModule(typeof(TimeTrackingModule));
    }
    #region Klasa ExtraDayTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class ExtraDayTable : Soneta.Business.Table {
      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgGrafikKalendarzRok'
      /// </summary>
      public class WgGrafikKalendarzRokKey : Soneta.Business.Key {
        public WgGrafikKalendarzRokKey(Soneta.Business.Table table) : base(table, "WgGrafikKalendarzRok\0+\0Grafik\0+\0Kalendarz\0+\0Rok\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgRok'
      /// </summary>
      public class WgRokKey : Soneta.Business.Key {
        public WgRokKey(Soneta.Business.Table table) : base(table, "WgRok\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa WniosekStrefaTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class WniosekStrefaTable : Soneta.Business.EntityTable<WniosekStrefa> {
      #region Klasy relacji
      public class StrefaPracyRelation : Soneta.Business.Key {
        public StrefaPracyRelation(Soneta.Business.Table table) : base(table, "StrefaPracy\0+") { }
      }
      public class DzienPracyRelation : Soneta.Business.Key {
        public DzienPracyRelation(Soneta.Business.Table table) : base(table, "DzienPracy\0+\0DzienPracy.Dzien\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class RejestracjeNadgodzinRelation : Soneta.Business.Key {
        public RejestracjeNadgodzinRelation(Soneta.Business.Table table) : base(table, "RejestracjeNadgodzin\0+\0RejestracjeNadgodzin.NrEwidencyjny\0+") { }
      }
      public class OdbiorNadgodzinRelation : Soneta.Business.Key {
        public OdbiorNadgodzinRelation(Soneta.Business.Table table) : base(table, "OdbiorNadgodzin\0+\0OdbiorNadgodzin.NrEwidencyjny\0+") { }
      }
      public class OdbiorNadgodzinKierownikRelation : Soneta.Business.Key {
        public OdbiorNadgodzinKierownikRelation(Soneta.Business.Table table) : base(table, "OdbiorNadgodzinKierownik\0+\0OdbiorNadgodzinKierownik.NrEwidencyjny\0+") { }
      }
      public class WyjsciePrywatneRelation : Soneta.Business.Key {
        public WyjsciePrywatneRelation(Soneta.Business.Table table) : base(table, "WyjsciePrywatne\0+\0WyjsciePrywatne.NrEwidencyjny\0+") { }
      }
      public class OdpracowanieWyjsciaPrywatnegoRelation : Soneta.Business.Key {
        public OdpracowanieWyjsciaPrywatnegoRelation(Soneta.Business.Table table) : base(table, "OdpracowanieWyjsciaPrywatnego\0+\0OdpracowanieWyjsciaPrywatnego.NrEwidencyjny\0+") { }
      }
      public class PracaZdalnaRelation : Soneta.Business.Key {
        public PracaZdalnaRelation(Soneta.Business.Table table) : base(table, "PracaZdalna\0+\0PracaZdalna.NrEwidencyjny\0+") { }
      }
      public class WorkTimeInternRelation : Soneta.Business.Key {
        public WorkTimeInternRelation(Soneta.Business.Table table) : base(table, "WorkTimeIntern\0+") { }
      }
      public class PrzeniesienieNadgRelation : Soneta.Business.Key {
        public PrzeniesienieNadgRelation(Soneta.Business.Table table) : base(table, "PrzeniesienieNadg\0+\0PrzeniesienieNadg.NrEwidencyjny\0+") { }
      }
      public class PodrozeSluzboweRelation : Soneta.Business.Key {
        public PodrozeSluzboweRelation(Soneta.Business.Table table) : base(table, "PodrozeSluzbowe\0+\0PodrozeSluzbowe.NrEwidencyjny\0+") { }
      }
      public class WolnePodrozSluzbRelation : Soneta.Business.Key {
        public WolnePodrozSluzbRelation(Soneta.Business.Table table) : base(table, "WolnePodrozSluzb\0+\0WolnePodrozSluzb.NrEwidencyjny\0+") { }
      }
      #endregion

      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgStrefaNadgodziny'
      /// </summary>
      public class WgStrefaNadgodzinyKey : Soneta.Business.Key {
        public WgStrefaNadgodzinyKey(Soneta.Business.Table table) : base(table, "WgStrefaNadgodziny\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaOdbiorNadgodziny'
      /// </summary>
      public class WgStrefaOdbiorNadgodzinyKey : Soneta.Business.Key {
        public WgStrefaOdbiorNadgodzinyKey(Soneta.Business.Table table) : base(table, "WgStrefaOdbiorNadgodziny\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Kierownik\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaOdbiorNadgodzinyKierownik'
      /// </summary>
      public class WgStrefaOdbiorNadgodzinyKierownikKey : Soneta.Business.Key {
        public WgStrefaOdbiorNadgodzinyKierownikKey(Soneta.Business.Table table) : base(table, "WgStrefaOdbiorNadgodzinyKierownik\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Kierownik\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaWyjsciePrywatne'
      /// </summary>
      public class WgStrefaWyjsciePrywatneKey : Soneta.Business.Key {
        public WgStrefaWyjsciePrywatneKey(Soneta.Business.Table table) : base(table, "WgStrefaWyjsciePrywatne\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaOdpracowanieWyjsciaPrywatnego'
      /// </summary>
      public class WgStrefaOdpracowanieWyjsciaPrywatnegoKey : Soneta.Business.Key {
        public WgStrefaOdpracowanieWyjsciaPrywatnegoKey(Soneta.Business.Table table) : base(table, "WgStrefaOdpracowanieWyjsciaPrywatnego\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaPracaZdalna'
      /// </summary>
      public class WgStrefaPracaZdalnaKey : Soneta.Business.Key {
        public WgStrefaPracaZdalnaKey(Soneta.Business.Table table) : base(table, "WgStrefaPracaZdalna\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaPodrozeSluzbowe'
      /// </summary>
      public class WgStrefaPodrozeSluzboweKey : Soneta.Business.Key {
        public WgStrefaPodrozeSluzboweKey(Soneta.Business.Table table) : base(table, "WgStrefaPodrozeSluzbowe\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgStrefaWolnePodrozSluzb'
      /// </summary>
      public class WgStrefaWolnePodrozSluzbKey : Soneta.Business.Key {
        public WgStrefaWolnePodrozSluzbKey(Soneta.Business.Table table) : base(table, "WgStrefaWolnePodrozSluzb\0+\0StrefaPracy\0+\0AnulowanyWgWorkflow\0-\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0WgBankID\0-\0SystemDeklaracji\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa RejestracjaNadgodzinTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class RejestracjaNadgodzinTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class DefinicjaRelation : Soneta.Business.Key {
        public DefinicjaRelation(Soneta.Business.Table table) : base(table, "Definicja\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class KierownikRelation : Soneta.Business.Key {
        public KierownikRelation(Soneta.Business.Table table) : base(table, "Kierownik\0+") { }
      }
      public class AnulowanieKierownikRelation : Soneta.Business.Key {
        public AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table, "AnulowanieKierownik\0+") { }
      }
      public class WFWorkflowRelation : Soneta.Business.Key {
        public WFWorkflowRelation(Soneta.Business.Table table) : base(table, "WFWorkflow\0+") { }
      }
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key {
        public AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table, "AnulowanieWFWorkflow\0+") { }
      }
      public class PrzyczynaRelation : Soneta.Business.Key {
        public PrzyczynaRelation(Soneta.Business.Table table) : base(table, "Przyczyna\0+") { }
      }
      public class OdbiorNadgodzinRelation : Soneta.Business.Key {
        public OdbiorNadgodzinRelation(Soneta.Business.Table table) : base(table, "OdbiorNadgodzin\0+") { }
      }
      #endregion

      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgNumer'
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key {
        public WgNumerKey(Soneta.Business.Table table) : base(table, "WgNumer\0+\0Symbol\0+\0Rok\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikWfWorkflow'
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDzien'
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key {
        public WgPracownikDzienKey(Soneta.Business.Table table) : base(table, "WgPracownikDzien\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicja'
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key {
        public WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicja\0+\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicjaWfWorkflow'
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicjaWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikStatusWniosku'
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Soneta.Business.Key {
        public WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table, "WgPracownikStatusWniosku\0+\0Pracownik\0+\0StatusWgStatus\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgWFWorkflowTyp'
      /// </summary>
      public class WgWFWorkflowTypKey : Soneta.Business.Key {
        public WgWFWorkflowTypKey(Soneta.Business.Table table) : base(table, "WgWFWorkflowTyp\0+\0TypDokumentuWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgWgAnulowanieWFWorkflowTyp'
      /// </summary>
      public class WgWgAnulowanieWFWorkflowTypKey : Soneta.Business.Key {
        public WgWgAnulowanieWFWorkflowTypKey(Soneta.Business.Table table) : base(table, "WgWgAnulowanieWFWorkflowTyp\0+\0AnulowanyWgWorkflow\0+\0AnulowanieWFWorkflowTypDokumentuWgWorkflow\0+\0AnulowanieWFWorkflowStatusWgWorkflow\0+\0Definicja\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgSymboluDokumentu'
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key {
        public NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgSymboluDokumentu\0+\0Symbol\0+\0Rok\0+\0NrWgNumeru\0+\0Numer\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgNumeruDokumentu'
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key {
        public NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgNumeruDokumentu\0+\0Numer\0+\0Rok\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa ZmianyWniosekTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class ZmianyWniosekTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class RejestracjeNadgodzinRelation : Soneta.Business.Key {
        public RejestracjeNadgodzinRelation(Soneta.Business.Table table) : base(table, "RejestracjeNadgodzin\0+") { }
      }
      public class OdbiorNadgodzinRelation : Soneta.Business.Key {
        public OdbiorNadgodzinRelation(Soneta.Business.Table table) : base(table, "OdbiorNadgodzin\0+") { }
      }
      public class OdbiorNadgodzinKierownikRelation : Soneta.Business.Key {
        public OdbiorNadgodzinKierownikRelation(Soneta.Business.Table table) : base(table, "OdbiorNadgodzinKierownik\0+") { }
      }
      public class WyjsciePrywatneRelation : Soneta.Business.Key {
        public WyjsciePrywatneRelation(Soneta.Business.Table table) : base(table, "WyjsciePrywatne\0+") { }
      }
      public class OdpracowanieWyjsciaPrywatnegoRelation : Soneta.Business.Key {
        public OdpracowanieWyjsciaPrywatnegoRelation(Soneta.Business.Table table) : base(table, "OdpracowanieWyjsciaPrywatnego\0+") { }
      }
      public class PracaZdalnaRelation : Soneta.Business.Key {
        public PracaZdalnaRelation(Soneta.Business.Table table) : base(table, "PracaZdalna\0+") { }
      }
      public class RejestracjeNieobecnosciRelation : Soneta.Business.Key {
        public RejestracjeNieobecnosciRelation(Soneta.Business.Table table) : base(table, "RejestracjeNieobecnosci\0+") { }
      }
      public class StartHourRelation : Soneta.Business.Key {
        public StartHourRelation(Soneta.Business.Table table) : base(table, "StartHour\0+") { }
      }
      public class StartHourTakeOverRelation : Soneta.Business.Key {
        public StartHourTakeOverRelation(Soneta.Business.Table table) : base(table, "StartHourTakeOver\0+") { }
      }
      public class DzienWolnySwSobotyRelation : Soneta.Business.Key {
        public DzienWolnySwSobotyRelation(Soneta.Business.Table table) : base(table, "DzienWolnySwSoboty\0+") { }
      }
      public class WorkTimeInternRelation : Soneta.Business.Key {
        public WorkTimeInternRelation(Soneta.Business.Table table) : base(table, "WorkTimeIntern\0+") { }
      }
      public class NowyWakatRelation : Soneta.Business.Key {
        public NowyWakatRelation(Soneta.Business.Table table) : base(table, "NowyWakat\0+") { }
      }
      public class NowyEtatRelation : Soneta.Business.Key {
        public NowyEtatRelation(Soneta.Business.Table table) : base(table, "NowyEtat\0+") { }
      }
      public class ZmianaEtatUmowaRelation : Soneta.Business.Key {
        public ZmianaEtatUmowaRelation(Soneta.Business.Table table) : base(table, "ZmianaEtatUmowa\0+") { }
      }
      public class ObiegowkaRelation : Soneta.Business.Key {
        public ObiegowkaRelation(Soneta.Business.Table table) : base(table, "Obiegowka\0+") { }
      }
      public class PrzeniesienieNadgRelation : Soneta.Business.Key {
        public PrzeniesienieNadgRelation(Soneta.Business.Table table) : base(table, "PrzeniesienieNadg\0+") { }
      }
      public class KarmienieManualRelation : Soneta.Business.Key {
        public KarmienieManualRelation(Soneta.Business.Table table) : base(table, "KarmienieManual\0+") { }
      }
      public class DeklaracjaKarmienieRelation : Soneta.Business.Key {
        public DeklaracjaKarmienieRelation(Soneta.Business.Table table) : base(table, "DeklaracjaKarmienie\0+") { }
      }
      public class ZmianaWakatuRelation : Soneta.Business.Key {
        public ZmianaWakatuRelation(Soneta.Business.Table table) : base(table, "ZmianaWakatu\0+") { }
      }
      public class ZmieniającyRelation : Soneta.Business.Key {
        public ZmieniającyRelation(Soneta.Business.Table table) : base(table, "Zmieniający\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa RejestracjaNadgodzinPodrzedneTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class RejestracjaNadgodzinPodrzedneTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class RejestracjeNadgodzinRelation : Soneta.Business.Key {
        public RejestracjeNadgodzinRelation(Soneta.Business.Table table) : base(table, "RejestracjeNadgodzin\0+") { }
      }
      public class WniosekGlownyRelation : Soneta.Business.Key {
        public WniosekGlownyRelation(Soneta.Business.Table table) : base(table, "WniosekGlowny\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa OdbiorNadgodzinTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class OdbiorNadgodzinTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class DefinicjaRelation : Soneta.Business.Key {
        public DefinicjaRelation(Soneta.Business.Table table) : base(table, "Definicja\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class KierownikRelation : Soneta.Business.Key {
        public KierownikRelation(Soneta.Business.Table table) : base(table, "Kierownik\0+") { }
      }
      public class AnulowanieKierownikRelation : Soneta.Business.Key {
        public AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table, "AnulowanieKierownik\0+") { }
      }
      public class WFWorkflowRelation : Soneta.Business.Key {
        public WFWorkflowRelation(Soneta.Business.Table table) : base(table, "WFWorkflow\0+") { }
      }
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key {
        public AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table, "AnulowanieWFWorkflow\0+") { }
      }
      #endregion

      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgNumer'
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key {
        public WgNumerKey(Soneta.Business.Table table) : base(table, "WgNumer\0+\0Symbol\0+\0Rok\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikWfWorkflow'
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDzien'
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key {
        public WgPracownikDzienKey(Soneta.Business.Table table) : base(table, "WgPracownikDzien\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicja'
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key {
        public WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicja\0+\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0Definicja\0+\0Wniosek\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicjaWfWorkflow'
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicjaWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikStatusWniosku'
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Soneta.Business.Key {
        public WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table, "WgPracownikStatusWniosku\0+\0Pracownik\0+\0StatusWgStatus\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgSymboluDokumentu'
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key {
        public NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgSymboluDokumentu\0+\0Symbol\0+\0Rok\0+\0NrWgNumeru\0+\0Numer\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgNumeruDokumentu'
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key {
        public NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgNumeruDokumentu\0+\0Numer\0+\0Rok\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa PrzeniesienieNadgTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class PrzeniesienieNadgTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class DefinicjaRelation : Soneta.Business.Key {
        public DefinicjaRelation(Soneta.Business.Table table) : base(table, "Definicja\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class KierownikRelation : Soneta.Business.Key {
        public KierownikRelation(Soneta.Business.Table table) : base(table, "Kierownik\0+") { }
      }
      public class AnulowanieKierownikRelation : Soneta.Business.Key {
        public AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table, "AnulowanieKierownik\0+") { }
      }
      public class WFWorkflowRelation : Soneta.Business.Key {
        public WFWorkflowRelation(Soneta.Business.Table table) : base(table, "WFWorkflow\0+") { }
      }
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key {
        public AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table, "AnulowanieWFWorkflow\0+") { }
      }
      #endregion

      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgNumer'
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key {
        public WgNumerKey(Soneta.Business.Table table) : base(table, "WgNumer\0+\0Symbol\0+\0Rok\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikWfWorkflow'
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikKierownik'
      /// </summary>
      public class WgPracownikKierownikKey : Soneta.Business.Key {
        public WgPracownikKierownikKey(Soneta.Business.Table table) : base(table, "WgPracownikKierownik\0+\0Pracownik\0+\0Status\0+\0Definicja\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0StatusWgWorkflow\0+\0StatusWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0Wniosek.Data\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDzien'
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key {
        public WgPracownikDzienKey(Soneta.Business.Table table) : base(table, "WgPracownikDzien\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikStatusWniosku'
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Soneta.Business.Key {
        public WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table, "WgPracownikStatusWniosku\0+\0Pracownik\0+\0StatusWgStatus\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicja'
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key {
        public WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicja\0+\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicjaWfWorkflow'
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicjaWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgWFWorkflowTyp'
      /// </summary>
      public class WgWFWorkflowTypKey : Soneta.Business.Key {
        public WgWFWorkflowTypKey(Soneta.Business.Table table) : base(table, "WgWFWorkflowTyp\0+\0TypDokumentuWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0StatusWgWorkflow\0+\0Wniosek.Data\0+\0Name\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgSymboluDokumentu'
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key {
        public NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgSymboluDokumentu\0+\0Symbol\0+\0Rok\0+\0NrWgNumeru\0+\0Numer\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgNumeruDokumentu'
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key {
        public NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgNumeruDokumentu\0+\0Numer\0+\0Rok\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa WyjsciePrywatneTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class WyjsciePrywatneTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class DefinicjaRelation : Soneta.Business.Key {
        public DefinicjaRelation(Soneta.Business.Table table) : base(table, "Definicja\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class KierownikRelation : Soneta.Business.Key {
        public KierownikRelation(Soneta.Business.Table table) : base(table, "Kierownik\0+") { }
      }
      public class AnulowanieKierownikRelation : Soneta.Business.Key {
        public AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table, "AnulowanieKierownik\0+") { }
      }
      public class WFWorkflowRelation : Soneta.Business.Key {
        public WFWorkflowRelation(Soneta.Business.Table table) : base(table, "WFWorkflow\0+") { }
      }
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key {
        public AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table, "AnulowanieWFWorkflow\0+") { }
      }
      #endregion

      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgNumer'
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key {
        public WgNumerKey(Soneta.Business.Table table) : base(table, "WgNumer\0+\0Symbol\0+\0Rok\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikWfWorkflow'
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDzien'
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key {
        public WgPracownikDzienKey(Soneta.Business.Table table) : base(table, "WgPracownikDzien\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicja'
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key {
        public WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicja\0+\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicjaWfWorkflow'
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicjaWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikStatusWniosku'
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Soneta.Business.Key {
        public WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table, "WgPracownikStatusWniosku\0+\0Pracownik\0+\0StatusWgStatus\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgSymboluDokumentu'
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key {
        public NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgSymboluDokumentu\0+\0Symbol\0+\0Rok\0+\0NrWgNumeru\0+\0Numer\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgNumeruDokumentu'
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key {
        public NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgNumeruDokumentu\0+\0Numer\0+\0Rok\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa OdpracowanieWyjsciaPrywatnegoTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class OdpracowanieWyjsciaPrywatnegoTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class DefinicjaRelation : Soneta.Business.Key {
        public DefinicjaRelation(Soneta.Business.Table table) : base(table, "Definicja\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class KierownikRelation : Soneta.Business.Key {
        public KierownikRelation(Soneta.Business.Table table) : base(table, "Kierownik\0+") { }
      }
      public class AnulowanieKierownikRelation : Soneta.Business.Key {
        public AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table, "AnulowanieKierownik\0+") { }
      }
      public class WFWorkflowRelation : Soneta.Business.Key {
        public WFWorkflowRelation(Soneta.Business.Table table) : base(table, "WFWorkflow\0+") { }
      }
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key {
        public AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table, "AnulowanieWFWorkflow\0+") { }
      }
      #endregion

      #region Klasy indeksów
      /// <summary>
      /// Indeks dla pola 'WgNumer'
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key {
        public WgNumerKey(Soneta.Business.Table table) : base(table, "WgNumer\0+\0Symbol\0+\0Rok\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikWfWorkflow'
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDzien'
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key {
        public WgPracownikDzienKey(Soneta.Business.Table table) : base(table, "WgPracownikDzien\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicja'
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key {
        public WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicja\0+\0Pracownik\0+\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0AnulowanyWgWorkflow\0-\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikDefinicjaWfWorkflow'
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key {
        public WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table, "WgPracownikDefinicjaWfWorkflow\0+\0Pracownik\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0StatusWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Cd.Data\0+\0Cd.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'WgPracownikStatusWniosku'
      /// </summary>
      public class WgPracownikStatusWnioskuKey : Soneta.Business.Key {
        public WgPracownikStatusWnioskuKey(Soneta.Business.Table table) : base(table, "WgPracownikStatusWniosku\0+\0Pracownik\0+\0StatusWgStatus\0+\0AnulowanyWgWorkflow\0-\0TypDokumentuWgWorkflow\0+\0Definicja\0+\0Wniosek\0+\0WniosekStrefa\0+\0Od.Data\0+\0Od.Czas\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgSymboluDokumentu'
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key {
        public NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgSymboluDokumentu\0+\0Symbol\0+\0Rok\0+\0NrWgNumeru\0+\0Numer\0+") { }
      }
      /// <summary>
      /// Indeks dla pola 'NumerWgNumeruDokumentu'
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key {
        public NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table, "NumerWgNumeruDokumentu\0+\0Numer\0+\0Rok\0+") { }
      }
      #endregion
    }
    #endregion

    #region Klasa OdbiorNadgodzinKierownikTable - tabela w tabeli.
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public class OdbiorNadgodzinKierownikTable : Soneta.Business.BusinessObjectTable {
      #region Klasy relacji
      public class DefinicjaRelation : Soneta.Business.Key {
        public DefinicjaRelation(Soneta.Business.Table table) : base(table, "Definicja\0+") { }
      }
      public class PracownikRelation : Soneta.Business.Key {
        public PracownikRelation(Soneta.Business.Table table) : base(table, "Pracownik\0+") { }
      }
      public class KierownikRelation : Soneta.Business.Key {
        public KierownikRelation(Soneta.Business.Table table) : base(table, "Kierownik\0+") { }
      }
      #endregion
    }
    #endregion
  }
}
