using Soneta.Business.App;

namespace dorbenor.timetracking.Model
{
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        private static ModuleInfo moduleInfo;
        private Soneta.Kadry.KadryModule moduleKadry;
        private Soneta.Kalend.KalendModule moduleKalend;
        private Soneta.Core.CoreModule moduleCore;
        private Soneta.CRM.CRMModule moduleCRM;
        private Soneta.Workflow.WorkflowModule moduleWorkflow;
        private Soneta.HR.HRModule moduleHR;
        private Soneta.Ksiega.KsiegaModule moduleKsiega;
        private dorbenor.timetracking.Core.TimeTrackingCoreModule moduleTimeTrackingCore;

        public static readonly TableInfo GrafikiKalTableInfo;
        private static KeyInfo keyInfoGrafikKalendarzKalendarz;

        public static readonly TableInfo OperatorsRCPTableInfo;
        private static KeyInfo keyInfoOperatorRCPOperator;

        public static readonly TableInfo ExtraDaysTableInfo;
        private static KeyInfo keyInfoExtraDayGrafikKalendarz;
        private static KeyInfo keyInfoExtraDayWgGrafikKalendarzRok;
        private static KeyInfo keyInfoExtraDayWgRok;

        public static readonly TableInfo WnioskiStrefyTableInfo;
        private static KeyInfo keyInfoWniosekStrefaStrefaPracy;
        private static KeyInfo keyInfoWniosekStrefaDzienPracy;
        private static KeyInfo keyInfoWniosekStrefaPracownik;
        private static KeyInfo keyInfoWniosekStrefaRejestracjeNadgodzin;
        private static KeyInfo keyInfoWniosekStrefaOdbiorNadgodzin;
        private static KeyInfo keyInfoWniosekStrefaOdbiorNadgodzinKierownik;
        private static KeyInfo keyInfoWniosekStrefaWyjsciePrywatne;
        private static KeyInfo keyInfoWniosekStrefaOdpracowanieWyjsciaPrywatnego;
        private static KeyInfo keyInfoWniosekStrefaPracaZdalna;
        private static KeyInfo keyInfoWniosekStrefaWorkTimeIntern;
        private static KeyInfo keyInfoWniosekStrefaPrzeniesienieNadg;
        private static KeyInfo keyInfoWniosekStrefaPodrozeSluzbowe;
        private static KeyInfo keyInfoWniosekStrefaWolnePodrozSluzb;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaNadgodziny;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaOdbiorNadgodziny;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaOdbiorNadgodzinyKierownik;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaWyjsciePrywatne;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaOdpracowanieWyjsciaPrywatnego;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaPracaZdalna;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaPodrozeSluzbowe;
        private static KeyInfo keyInfoWniosekStrefaWgStrefaWolnePodrozSluzb;

        public static readonly TableInfo RejNadgodzinTableInfo;
        private static KeyInfo keyInfoRejestracjaNadgodzinDefinicja;
        private static KeyInfo keyInfoRejestracjaNadgodzinPracownik;
        private static KeyInfo keyInfoRejestracjaNadgodzinKierownik;
        private static KeyInfo keyInfoRejestracjaNadgodzinAnulowanieKierownik;
        private static KeyInfo keyInfoRejestracjaNadgodzinWFWorkflow;
        private static KeyInfo keyInfoRejestracjaNadgodzinAnulowanieWFWorkflow;
        private static KeyInfo keyInfoRejestracjaNadgodzinPrzyczyna;
        private static KeyInfo keyInfoRejestracjaNadgodzinOdbiorNadgodzin;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgNumer;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgPracownikWfWorkflow;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgPracownikDzien;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgPracownikDefinicja;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgPracownikStatusWniosku;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgWFWorkflowTyp;
        private static KeyInfo keyInfoRejestracjaNadgodzinWgWgAnulowanieWFWorkflowTyp;
        private static KeyInfo keyInfoRejestracjaNadgodzinNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoRejestracjaNadgodzinNumerWgNumeruDokumentu;

        public static readonly TableInfo ZmianyWnioskiTableInfo;
        private static KeyInfo keyInfoZmianyWniosekRejestracjeNadgodzin;
        private static KeyInfo keyInfoZmianyWniosekOdbiorNadgodzin;
        private static KeyInfo keyInfoZmianyWniosekOdbiorNadgodzinKierownik;
        private static KeyInfo keyInfoZmianyWniosekWyjsciePrywatne;
        private static KeyInfo keyInfoZmianyWniosekOdpracowanieWyjsciaPrywatnego;
        private static KeyInfo keyInfoZmianyWniosekPracaZdalna;
        private static KeyInfo keyInfoZmianyWniosekRejestracjeNieobecnosci;
        private static KeyInfo keyInfoZmianyWniosekStartHour;
        private static KeyInfo keyInfoZmianyWniosekStartHourTakeOver;
        private static KeyInfo keyInfoZmianyWniosekDzienWolnySwSoboty;
        private static KeyInfo keyInfoZmianyWniosekWorkTimeIntern;
        private static KeyInfo keyInfoZmianyWniosekNowyWakat;
        private static KeyInfo keyInfoZmianyWniosekNowyEtat;
        private static KeyInfo keyInfoZmianyWniosekZmianaEtatUmowa;
        private static KeyInfo keyInfoZmianyWniosekObiegowka;
        private static KeyInfo keyInfoZmianyWniosekPrzeniesienieNadg;
        private static KeyInfo keyInfoZmianyWniosekKarmienieManual;
        private static KeyInfo keyInfoZmianyWniosekDeklaracjaKarmienie;
        private static KeyInfo keyInfoZmianyWniosekZmianaWakatu;
        private static KeyInfo keyInfoZmianyWniosekZmieniający;

        public static readonly TableInfo RejPodNadgodzinTableInfo;
        private static KeyInfo keyInfoRejestracjaNadgodzinPodrzedneRejestracjeNadgodzin;
        private static KeyInfo keyInfoRejestracjaNadgodzinPodrzedneWniosekGlowny;

        public static readonly TableInfo OdbNadgodzinTableInfo;
        private static KeyInfo keyInfoOdbiorNadgodzinDefinicja;
        private static KeyInfo keyInfoOdbiorNadgodzinPracownik;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownik;
        private static KeyInfo keyInfoOdbiorNadgodzinAnulowanieKierownik;
        private static KeyInfo keyInfoOdbiorNadgodzinWFWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinAnulowanieWFWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinWgNumer;
        private static KeyInfo keyInfoOdbiorNadgodzinWgPracownikWfWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinWgPracownikDzien;
        private static KeyInfo keyInfoOdbiorNadgodzinWgPracownikDefinicja;
        private static KeyInfo keyInfoOdbiorNadgodzinWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinWgPracownikStatusWniosku;
        private static KeyInfo keyInfoOdbiorNadgodzinNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoOdbiorNadgodzinNumerWgNumeruDokumentu;

        public static readonly TableInfo PrzeniesNadgTableInfo;
        private static KeyInfo keyInfoPrzeniesienieNadgDefinicja;
        private static KeyInfo keyInfoPrzeniesienieNadgPracownik;
        private static KeyInfo keyInfoPrzeniesienieNadgKierownik;
        private static KeyInfo keyInfoPrzeniesienieNadgAnulowanieKierownik;
        private static KeyInfo keyInfoPrzeniesienieNadgWFWorkflow;
        private static KeyInfo keyInfoPrzeniesienieNadgAnulowanieWFWorkflow;
        private static KeyInfo keyInfoPrzeniesienieNadgWgNumer;
        private static KeyInfo keyInfoPrzeniesienieNadgWgPracownikWfWorkflow;
        private static KeyInfo keyInfoPrzeniesienieNadgWgPracownikKierownik;
        private static KeyInfo keyInfoPrzeniesienieNadgWgPracownikDzien;
        private static KeyInfo keyInfoPrzeniesienieNadgWgPracownikStatusWniosku;
        private static KeyInfo keyInfoPrzeniesienieNadgWgPracownikDefinicja;
        private static KeyInfo keyInfoPrzeniesienieNadgWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoPrzeniesienieNadgWgWFWorkflowTyp;
        private static KeyInfo keyInfoPrzeniesienieNadgNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoPrzeniesienieNadgNumerWgNumeruDokumentu;

        public static readonly TableInfo WyjPrywatneTableInfo;
        private static KeyInfo keyInfoWyjsciePrywatneDefinicja;
        private static KeyInfo keyInfoWyjsciePrywatnePracownik;
        private static KeyInfo keyInfoWyjsciePrywatneKierownik;
        private static KeyInfo keyInfoWyjsciePrywatneAnulowanieKierownik;
        private static KeyInfo keyInfoWyjsciePrywatneWFWorkflow;
        private static KeyInfo keyInfoWyjsciePrywatneAnulowanieWFWorkflow;
        private static KeyInfo keyInfoWyjsciePrywatneWgNumer;
        private static KeyInfo keyInfoWyjsciePrywatneWgPracownikWfWorkflow;
        private static KeyInfo keyInfoWyjsciePrywatneWgPracownikDzien;
        private static KeyInfo keyInfoWyjsciePrywatneWgPracownikDefinicja;
        private static KeyInfo keyInfoWyjsciePrywatneWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoWyjsciePrywatneWgPracownikStatusWniosku;
        private static KeyInfo keyInfoWyjsciePrywatneNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoWyjsciePrywatneNumerWgNumeruDokumentu;

        public static readonly TableInfo OdpWejPrywatneTableInfo;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoDefinicja;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoPracownik;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoKierownik;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieKierownik;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWFWorkflow;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieWFWorkflow;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWgNumer;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikWfWorkflow;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDzien;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicja;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikStatusWniosku;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoOdpracowanieWyjsciaPrywatnegoNumerWgNumeruDokumentu;

        public static readonly TableInfo OdbNadgodzinKierTableInfo;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikDefinicja;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikPracownik;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikKierownik;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikAnulowanieKierownik;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWFWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikAnulowanieWFWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWgNumer;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWgPracownikWfWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWgPracownikDzien;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicja;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikWgPracownikStatusWniosku;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoOdbiorNadgodzinKierownikNumerWgNumeruDokumentu;

        public static readonly TableInfo PraZdalnaTableInfo;
        private static KeyInfo keyInfoPracaZdalnaDefinicja;
        private static KeyInfo keyInfoPracaZdalnaPracownik;
        private static KeyInfo keyInfoPracaZdalnaKierownik;
        private static KeyInfo keyInfoPracaZdalnaAnulowanieKierownik;
        private static KeyInfo keyInfoPracaZdalnaWFWorkflow;
        private static KeyInfo keyInfoPracaZdalnaAnulowanieWFWorkflow;
        private static KeyInfo keyInfoPracaZdalnaWgNumer;
        private static KeyInfo keyInfoPracaZdalnaWgPracownikWfWorkflow;
        private static KeyInfo keyInfoPracaZdalnaWgPracownikDzien;
        private static KeyInfo keyInfoPracaZdalnaWgPracownikDefinicja;
        private static KeyInfo keyInfoPracaZdalnaWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoPracaZdalnaWgPracownikStatusWniosku;
        private static KeyInfo keyInfoPracaZdalnaNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoPracaZdalnaNumerWgNumeruDokumentu;

        public static readonly TableInfo PubGrafikuTableInfo;
        private static KeyInfo keyInfoPublikacjaGrafikuDefinicja;
        private static KeyInfo keyInfoPublikacjaGrafikuKierownik;
        private static KeyInfo keyInfoPublikacjaGrafikuWFWorkflow;
        private static KeyInfo keyInfoPublikacjaGrafikuWgNumer;
        private static KeyInfo keyInfoPublikacjaGrafikuWgKierownikWfWorkflow;
        private static KeyInfo keyInfoPublikacjaGrafikuWgKierownikDefinicja;
        private static KeyInfo keyInfoPublikacjaGrafikuWgKierownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoPublikacjaGrafikuNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoPublikacjaGrafikuNumerWgNumeruDokumentu;

        public static readonly TableInfo ZmodGrafikuTableInfo;
        private static KeyInfo keyInfoZmodfikowanyGrafikDefinicja;
        private static KeyInfo keyInfoZmodfikowanyGrafikKierownik;
        private static KeyInfo keyInfoZmodfikowanyGrafikWFWorkflow;
        private static KeyInfo keyInfoZmodfikowanyGrafikWgNumer;
        private static KeyInfo keyInfoZmodfikowanyGrafikWgKierownikWfWorkflow;
        private static KeyInfo keyInfoZmodfikowanyGrafikWgKierownikkDefinicja;
        private static KeyInfo keyInfoZmodfikowanyGrafikWgKierownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoZmodfikowanyGrafikNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoZmodfikowanyGrafikNumerWgNumeruDokumentu;

        public static readonly TableInfo PubPracownikTableInfo;
        private static KeyInfo keyInfoPublikacjaPracownikPracownik;
        private static KeyInfo keyInfoPublikacjaPracownikPublikacjaGrafiku;

        public static readonly TableInfo PubZmodPracownikTableInfo;
        private static KeyInfo keyInfoPublikacjaZmodPracownikPracownik;
        private static KeyInfo keyInfoPublikacjaZmodPracownikZmodfikowanyGrafik;
        private static KeyInfo keyInfoPublikacjaZmodPracownikWgPracownikZmodGrafik;

        public static readonly TableInfo RejNieobTableInfo;
        private static KeyInfo keyInfoRejestracjaNieobecnosciDefinicja;
        private static KeyInfo keyInfoRejestracjaNieobecnosciPracownik;
        private static KeyInfo keyInfoRejestracjaNieobecnosciKierownik;
        private static KeyInfo keyInfoRejestracjaNieobecnosciAnulowanieKierownik;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWFWorkflow;
        private static KeyInfo keyInfoRejestracjaNieobecnosciAnulowanieWFWorkflow;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWnisekNieobecnosc;
        private static KeyInfo keyInfoRejestracjaNieobecnosciDefinicjaNieobecnosci;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWgNumer;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWgPracownikWfWorkflow;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWgPracownikDzien;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWgPracownikDefinicja;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoRejestracjaNieobecnosciWgPracownikStatusWniosku;
        private static KeyInfo keyInfoRejestracjaNieobecnosciNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoRejestracjaNieobecnosciNumerWgNumeruDokumentu;

        public static readonly TableInfo DzienWolnySwSobTableInfo;
        private static KeyInfo keyInfoDzienWolnySwSobotaDefinicja;
        private static KeyInfo keyInfoDzienWolnySwSobotaPracownik;
        private static KeyInfo keyInfoDzienWolnySwSobotaKierownik;
        private static KeyInfo keyInfoDzienWolnySwSobotaAnulowanieKierownik;
        private static KeyInfo keyInfoDzienWolnySwSobotaWFWorkflow;
        private static KeyInfo keyInfoDzienWolnySwSobotaAnulowanieWFWorkflow;
        private static KeyInfo keyInfoDzienWolnySwSobotaWgNumer;
        private static KeyInfo keyInfoDzienWolnySwSobotaWgPracownikWfWorkflow;
        private static KeyInfo keyInfoDzienWolnySwSobotaWgPracownikDzienSob;
        private static KeyInfo keyInfoDzienWolnySwSobotaWgPracownikDzien;
        private static KeyInfo keyInfoDzienWolnySwSobotaWgPracownikDefinicja;
        private static KeyInfo keyInfoDzienWolnySwSobotaWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoDzienWolnySwSobotaNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoDzienWolnySwSobotaNumerWgNumeruDokumentu;

        public static readonly TableInfo DzienWolnySwKierTableInfo;
        private static KeyInfo keyInfoDzienWolnySwKierownikDefinicja;
        private static KeyInfo keyInfoDzienWolnySwKierownikPracownik;
        private static KeyInfo keyInfoDzienWolnySwKierownikKierownik;
        private static KeyInfo keyInfoDzienWolnySwKierownikAnulowanieKierownik;
        private static KeyInfo keyInfoDzienWolnySwKierownikWFWorkflow;
        private static KeyInfo keyInfoDzienWolnySwKierownikAnulowanieWFWorkflow;
        private static KeyInfo keyInfoDzienWolnySwKierownikWgNumer;
        private static KeyInfo keyInfoDzienWolnySwKierownikWgPracownikWfWorkflow;
        private static KeyInfo keyInfoDzienWolnySwKierownikWgPracownikDzienSob;
        private static KeyInfo keyInfoDzienWolnySwKierownikWgPracownikDzien;
        private static KeyInfo keyInfoDzienWolnySwKierownikWgPracownikDefinicja;
        private static KeyInfo keyInfoDzienWolnySwKierownikWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoDzienWolnySwKierownikNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoDzienWolnySwKierownikNumerWgNumeruDokumentu;

        public static readonly TableInfo TimeTracConfigTableInfo;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyWyplata;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyOdbior;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyWyplata;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyOdbior;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPraca8Wyplata;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaOdbior;
        private static KeyInfo keyInfoTimeTrackingConfigRejestracjaStrefaPracyAnulowanie;
        private static KeyInfo keyInfoTimeTrackingConfigOdbiorStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigAnulowanieOdbiorStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigWyjsciePrywatneStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigAnulowanieWyjsciePrywatneStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigOdpracowanieStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigAnulowanieOdpracowanieStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigPracaZdalnaStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigAnulowaniePracaZdalnaStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigDutyStrefaPracy;
        private static KeyInfo keyInfoTimeTrackingConfigDefNieobNielimitowanaNieobecnosc;

        public static readonly TableInfo LimityKaflaTableInfo;
        private static KeyInfo keyInfoLimitKafelDefLimituNieob;

        public static readonly TableInfo ZamianyStrefTableInfo;
        private static KeyInfo keyInfoZamianaStrefWgData;

        public static readonly TableInfo PozZamianyStrefTableInfo;
        private static KeyInfo keyInfoPozycjaZamianaStrefZamianaStref;
        private static KeyInfo keyInfoPozycjaZamianaStrefStrefa;

        public static readonly TableInfo PozPrzeniesStrefTableInfo;
        private static KeyInfo keyInfoPozycjaPrzeniesStrefZamianaStref;
        private static KeyInfo keyInfoPozycjaPrzeniesStrefStrefa;
        private static KeyInfo keyInfoPozycjaPrzeniesStrefPozycjaPrzenies;
        private static KeyInfo keyInfoPozycjaPrzeniesStrefPracownik;

        public static readonly TableInfo ZamianyStrPracyTableInfo;
        private static KeyInfo keyInfoZamianaStrefyPracyPozycjaZamianaStref;
        private static KeyInfo keyInfoZamianaStrefyPracyStrefaRozliczajaca;

        public static readonly TableInfo PrzeniesStrPracyTableInfo;
        private static KeyInfo keyInfoPrzeniesStrefyPracyPozycjaPrzeniesStref;
        private static KeyInfo keyInfoPrzeniesStrefyPracyStrefaRozliczajaca;

        public static readonly TableInfo WycofaniaPrzekwaTableInfo;
        private static KeyInfo keyInfoWycofaniePrzekwaPracownik;
        private static KeyInfo keyInfoWycofaniePrzekwaOperator;

        public static readonly TableInfo StartHoursTableInfo;
        private static KeyInfo keyInfoStartHourDefinicja;
        private static KeyInfo keyInfoStartHourPracownik;
        private static KeyInfo keyInfoStartHourKierownik;
        private static KeyInfo keyInfoStartHourAnulowanieKierownik;
        private static KeyInfo keyInfoStartHourWFWorkflow;
        private static KeyInfo keyInfoStartHourAnulowanieWFWorkflow;
        private static KeyInfo keyInfoStartHourWgNumer;
        private static KeyInfo keyInfoStartHourWgPracownikWfWorkflow;
        private static KeyInfo keyInfoStartHourWgPracownikOkres;
        private static KeyInfo keyInfoStartHourNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoStartHourNumerWgNumeruDokumentu;

        public static readonly TableInfo DaysStartHourTableInfo;
        private static KeyInfo keyInfoDayStartHourStartHour;
        private static KeyInfo keyInfoDayStartHourPracownik;
        private static KeyInfo keyInfoDayStartHourDzienPracy;
        private static KeyInfo keyInfoDayStartHourWgData;
        private static KeyInfo keyInfoDayStartHourWgPracownikDzien;

        public static readonly TableInfo StartHouTakeOverTableInfo;
        private static KeyInfo keyInfoStartHourTakeOverDefinicja;
        private static KeyInfo keyInfoStartHourTakeOverPracownik;
        private static KeyInfo keyInfoStartHourTakeOverKierownik;
        private static KeyInfo keyInfoStartHourTakeOverStartHour;
        private static KeyInfo keyInfoStartHourTakeOverWFWorkflow;
        private static KeyInfo keyInfoStartHourTakeOverWgNumer;
        private static KeyInfo keyInfoStartHourTakeOverNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoStartHourTakeOverNumerWgNumeruDokumentu;

        public static readonly TableInfo WorkTimeInternsTableInfo;
        private static KeyInfo keyInfoWorkTimeInternDefinicja;
        private static KeyInfo keyInfoWorkTimeInternPracownik;
        private static KeyInfo keyInfoWorkTimeInternKierownik;
        private static KeyInfo keyInfoWorkTimeInternAnulowanieKierownik;
        private static KeyInfo keyInfoWorkTimeInternWFWorkflow;
        private static KeyInfo keyInfoWorkTimeInternAnulowanieWFWorkflow;
        private static KeyInfo keyInfoWorkTimeInternWgNumer;
        private static KeyInfo keyInfoWorkTimeInternWgPracownikWfWorkflow;
        private static KeyInfo keyInfoWorkTimeInternWgPracownikDzien;
        private static KeyInfo keyInfoWorkTimeInternWgPracownikDefinicja;
        private static KeyInfo keyInfoWorkTimeInternWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoWorkTimeInternNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoWorkTimeInternNumerWgNumeruDokumentu;

        public static readonly TableInfo NoweWakatyTableInfo;
        private static KeyInfo keyInfoNowyWakatDefinicja;
        private static KeyInfo keyInfoNowyWakatKierownik;
        private static KeyInfo keyInfoNowyWakatKierownikBackup;
        private static KeyInfo keyInfoNowyWakatWFWorkflow;
        private static KeyInfo keyInfoNowyWakatWydzial;
        private static KeyInfo keyInfoNowyWakatWnioskujacy;
        private static KeyInfo keyInfoNowyWakatZaPracownika;
        private static KeyInfo keyInfoNowyWakatStanowisko;
        private static KeyInfo keyInfoNowyWakatWakat;
        private static KeyInfo keyInfoNowyWakatWgNumer;
        private static KeyInfo keyInfoNowyWakatWgWfWorkflow;
        private static KeyInfo keyInfoNowyWakatNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoNowyWakatNumerWgNumeruDokumentu;

        public static readonly TableInfo ZmianaWakatowTableInfo;
        private static KeyInfo keyInfoZmianaWakatuDefinicja;
        private static KeyInfo keyInfoZmianaWakatuKierownik;
        private static KeyInfo keyInfoZmianaWakatuKierownikBackup;
        private static KeyInfo keyInfoZmianaWakatuWFWorkflow;
        private static KeyInfo keyInfoZmianaWakatuWnioskujacy;
        private static KeyInfo keyInfoZmianaWakatuWakat;
        private static KeyInfo keyInfoZmianaWakatuWydzial;
        private static KeyInfo keyInfoZmianaWakatuZaPracownika;
        private static KeyInfo keyInfoZmianaWakatuStanowisko;
        private static KeyInfo keyInfoZmianaWakatuWakatBudzetElem;
        private static KeyInfo keyInfoZmianaWakatuOldWydzial;
        private static KeyInfo keyInfoZmianaWakatuOldZaPracownika;
        private static KeyInfo keyInfoZmianaWakatuOldStanowisko;
        private static KeyInfo keyInfoZmianaWakatuOldWakatBudzetElem;
        private static KeyInfo keyInfoZmianaWakatuWgNumer;
        private static KeyInfo keyInfoZmianaWakatuWgWfWorkflow;
        private static KeyInfo keyInfoZmianaWakatuNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoZmianaWakatuNumerWgNumeruDokumentu;

        public static readonly TableInfo NoweEtatyTableInfo;
        private static KeyInfo keyInfoNowyEtatDefinicja;
        private static KeyInfo keyInfoNowyEtatWnioskujacy;
        private static KeyInfo keyInfoNowyEtatKierownik;
        private static KeyInfo keyInfoNowyEtatKierownikBackup;
        private static KeyInfo keyInfoNowyEtatWFWorkflow;
        private static KeyInfo keyInfoNowyEtatWydzial;
        private static KeyInfo keyInfoNowyEtatPrzejemowanyPracownik;
        private static KeyInfo keyInfoNowyEtatStanowisko;
        private static KeyInfo keyInfoNowyEtatZaPracownika;
        private static KeyInfo keyInfoNowyEtatZastepowany;
        private static KeyInfo keyInfoNowyEtatWakat;
        private static KeyInfo keyInfoNowyEtatWgNumer;
        private static KeyInfo keyInfoNowyEtatWgWfWorkflow;
        private static KeyInfo keyInfoNowyEtatNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoNowyEtatNumerWgNumeruDokumentu;

        public static readonly TableInfo ZatrudnieniaZewnTableInfo;
        private static KeyInfo keyInfoZatrudnienieZewnDefinicja;
        private static KeyInfo keyInfoZatrudnienieZewnWnioskujacy;
        private static KeyInfo keyInfoZatrudnienieZewnKierownik;
        private static KeyInfo keyInfoZatrudnienieZewnKierownikBackup;
        private static KeyInfo keyInfoZatrudnienieZewnWFWorkflow;
        private static KeyInfo keyInfoZatrudnienieZewnPracownik;
        private static KeyInfo keyInfoZatrudnienieZewnWydzial;
        private static KeyInfo keyInfoZatrudnienieZewnWgNumer;
        private static KeyInfo keyInfoZatrudnienieZewnWgWfWorkflow;
        private static KeyInfo keyInfoZatrudnienieZewnNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoZatrudnienieZewnNumerWgNumeruDokumentu;

        public static readonly TableInfo PodzelnikiZatZewTableInfo;
        private static KeyInfo keyInfoPodzelnikZatZewZatrudnienieZewn;
        private static KeyInfo keyInfoPodzelnikZatZewKategoria;
        private static KeyInfo keyInfoPodzelnikZatZewPodkategoria;

        public static readonly TableInfo ZatrudnieniaWewnTableInfo;
        private static KeyInfo keyInfoZatrudnienieWewnDefinicja;
        private static KeyInfo keyInfoZatrudnienieWewnWnioskujacy;
        private static KeyInfo keyInfoZatrudnienieWewnKierownik;
        private static KeyInfo keyInfoZatrudnienieWewnKierownikBackup;
        private static KeyInfo keyInfoZatrudnienieWewnWFWorkflow;
        private static KeyInfo keyInfoZatrudnienieWewnPracownik;
        private static KeyInfo keyInfoZatrudnienieWewnWydzial;
        private static KeyInfo keyInfoZatrudnienieWewnWgNumer;
        private static KeyInfo keyInfoZatrudnienieWewnWgWfWorkflow;
        private static KeyInfo keyInfoZatrudnienieWewnNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoZatrudnienieWewnNumerWgNumeruDokumentu;

        public static readonly TableInfo PodzelnikiZatWewTableInfo;
        private static KeyInfo keyInfoPodzelnikZatWewZatrudnienieWewn;
        private static KeyInfo keyInfoPodzelnikZatWewKategoria;
        private static KeyInfo keyInfoPodzelnikZatWewPodkategoria;

        public static readonly TableInfo ZmianyZatrudnienTableInfo;
        private static KeyInfo keyInfoZmianaZatrudnienDefinicja;
        private static KeyInfo keyInfoZmianaZatrudnienWnioskujacy;
        private static KeyInfo keyInfoZmianaZatrudnienKierownik;
        private static KeyInfo keyInfoZmianaZatrudnienKierownikBackup;
        private static KeyInfo keyInfoZmianaZatrudnienKierownikWybrany;
        private static KeyInfo keyInfoZmianaZatrudnienWFWorkflow;
        private static KeyInfo keyInfoZmianaZatrudnienPracownik;
        private static KeyInfo keyInfoZmianaZatrudnienWydzial;
        private static KeyInfo keyInfoZmianaZatrudnienWgNumer;
        private static KeyInfo keyInfoZmianaZatrudnienWgWfWorkflow;
        private static KeyInfo keyInfoZmianaZatrudnienNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoZmianaZatrudnienNumerWgNumeruDokumentu;

        public static readonly TableInfo PodzielnikiZmZatTableInfo;
        private static KeyInfo keyInfoPodzielnikZmZatZmianaZatrudnien;
        private static KeyInfo keyInfoPodzielnikZmZatKategoria;
        private static KeyInfo keyInfoPodzielnikZmZatPodkategoria;

        public static readonly TableInfo PodzelnikiEtatTableInfo;
        private static KeyInfo keyInfoPodzelnikEtatNowyEtat;
        private static KeyInfo keyInfoPodzelnikEtatKategoria;
        private static KeyInfo keyInfoPodzelnikEtatPodkategoria;

        public static readonly TableInfo PodzelnikiZmianaTableInfo;
        private static KeyInfo keyInfoPodzelnikZmianaZmianaEtatUmowa;
        private static KeyInfo keyInfoPodzelnikZmianaKategoria;
        private static KeyInfo keyInfoPodzelnikZmianaPodkategoria;

        public static readonly TableInfo SalonyWydzialuTableInfo;
        private static KeyInfo keyInfoSalonWydzialuWydzial;
        private static KeyInfo keyInfoSalonWydzialuWgSalon;

        public static readonly TableInfo ZmianyEtatUmowaTableInfo;
        private static KeyInfo keyInfoZmianaEtatUmowaDefinicja;
        private static KeyInfo keyInfoZmianaEtatUmowaWnioskujacy;
        private static KeyInfo keyInfoZmianaEtatUmowaKierownik;
        private static KeyInfo keyInfoZmianaEtatUmowaKierownikBackup;
        private static KeyInfo keyInfoZmianaEtatUmowaWFWorkflow;
        private static KeyInfo keyInfoZmianaEtatUmowaPracownik;
        private static KeyInfo keyInfoZmianaEtatUmowaWydzial;
        private static KeyInfo keyInfoZmianaEtatUmowaStanowisko;
        private static KeyInfo keyInfoZmianaEtatUmowaZaPracownika;
        private static KeyInfo keyInfoZmianaEtatUmowaWakat;
        private static KeyInfo keyInfoZmianaEtatUmowaWgNumer;
        private static KeyInfo keyInfoZmianaEtatUmowaWgWfWorkflow;
        private static KeyInfo keyInfoZmianaEtatUmowaNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoZmianaEtatUmowaNumerWgNumeruDokumentu;

        public static readonly TableInfo WakatyTableInfo;
        private static KeyInfo keyInfoWakatWnioskujacy;
        private static KeyInfo keyInfoWakatWydzial;
        private static KeyInfo keyInfoWakatZaPracownika;
        private static KeyInfo keyInfoWakatStanowisko;
        private static KeyInfo keyInfoWakatWakatBudzetElem;
        private static KeyInfo keyInfoWakatWgKodu;

        public static readonly TableInfo WakatyBudzetTableInfo;
        private static KeyInfo keyInfoWakatBudzetPrzelozony;
        private static KeyInfo keyInfoWakatBudzetWgKodu;

        public static readonly TableInfo ObiegowkiTableInfo;
        private static KeyInfo keyInfoObiegowkaDefinicja;
        private static KeyInfo keyInfoObiegowkaPracownik;
        private static KeyInfo keyInfoObiegowkaWFWorkflow;
        private static KeyInfo keyInfoObiegowkaKierownik;
        private static KeyInfo keyInfoObiegowkaWgNumer;
        private static KeyInfo keyInfoObiegowkaNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoObiegowkaNumerWgNumeruDokumentu;

        public static readonly TableInfo ObiegowkaElemsTableInfo;
        private static KeyInfo keyInfoObiegowkaElemObiegowka;
        private static KeyInfo keyInfoObiegowkaElemDefinicja;
        private static KeyInfo keyInfoObiegowkaElemWgObiegowkaDefinicja;

        public static readonly TableInfo KarmieniaManualTableInfo;
        private static KeyInfo keyInfoKarmienieManualPracownik;

        public static readonly TableInfo DeklKarmieniaTableInfo;
        private static KeyInfo keyInfoDeklaracjaKarmienieDefinicja;
        private static KeyInfo keyInfoDeklaracjaKarmieniePracownik;
        private static KeyInfo keyInfoDeklaracjaKarmienieKierownik;
        private static KeyInfo keyInfoDeklaracjaKarmienieWFWorkflow;
        private static KeyInfo keyInfoDeklaracjaKarmienieWgNumer;
        private static KeyInfo keyInfoDeklaracjaKarmienieWgPracownikWfWorkflow;
        private static KeyInfo keyInfoDeklaracjaKarmienieWgPracownikDefinicja;
        private static KeyInfo keyInfoDeklaracjaKarmienieWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoDeklaracjaKarmienieNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoDeklaracjaKarmienieNumerWgNumeruDokumentu;

        public static readonly TableInfo OkresyKarmieniaTableInfo;
        private static KeyInfo keyInfoOkresKarmieniaDeklaracjaKarmienie;
        private static KeyInfo keyInfoOkresKarmieniaPracownik;
        private static KeyInfo keyInfoOkresKarmieniaWFWorkflow;
        private static KeyInfo keyInfoOkresKarmieniaWgPracownikOkres;

        public static readonly TableInfo PodrSluzboweTableInfo;
        private static KeyInfo keyInfoPodrozeSluzboweDefinicja;
        private static KeyInfo keyInfoPodrozeSluzbowePracownik;
        private static KeyInfo keyInfoPodrozeSluzboweKierownik;
        private static KeyInfo keyInfoPodrozeSluzboweAnulowanieKierownik;
        private static KeyInfo keyInfoPodrozeSluzboweWFWorkflow;
        private static KeyInfo keyInfoPodrozeSluzboweAnulowanieWFWorkflow;
        private static KeyInfo keyInfoPodrozeSluzboweWgNumer;
        private static KeyInfo keyInfoPodrozeSluzboweWgPracownikWfWorkflow;
        private static KeyInfo keyInfoPodrozeSluzboweWgPracownikKierownik;
        private static KeyInfo keyInfoPodrozeSluzboweWgPracownikDzien;
        private static KeyInfo keyInfoPodrozeSluzboweWgPracownikStatusWniosku;
        private static KeyInfo keyInfoPodrozeSluzboweWgPracownikDefinicja;
        private static KeyInfo keyInfoPodrozeSluzboweWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoPodrozeSluzboweNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoPodrozeSluzboweNumerWgNumeruDokumentu;

        public static readonly TableInfo WolnePodrSluzbTableInfo;
        private static KeyInfo keyInfoWolnePodrozSluzbDefinicja;
        private static KeyInfo keyInfoWolnePodrozSluzbPracownik;
        private static KeyInfo keyInfoWolnePodrozSluzbKierownik;
        private static KeyInfo keyInfoWolnePodrozSluzbAnulowanieKierownik;
        private static KeyInfo keyInfoWolnePodrozSluzbZmianaKierownik;
        private static KeyInfo keyInfoWolnePodrozSluzbWFWorkflow;
        private static KeyInfo keyInfoWolnePodrozSluzbAnulowanieWFWorkflow;
        private static KeyInfo keyInfoWolnePodrozSluzbZmianaWFWorkflow;
        private static KeyInfo keyInfoWolnePodrozSluzbWgNumer;
        private static KeyInfo keyInfoWolnePodrozSluzbWgPracownikWfWorkflow;
        private static KeyInfo keyInfoWolnePodrozSluzbWgPracownikKierownik;
        private static KeyInfo keyInfoWolnePodrozSluzbWgPracownikDzien;
        private static KeyInfo keyInfoWolnePodrozSluzbWgPracownikStatusWniosku;
        private static KeyInfo keyInfoWolnePodrozSluzbWgPracownikDefinicja;
        private static KeyInfo keyInfoWolnePodrozSluzbWgPracownikDefinicjaWfWorkflow;
        private static KeyInfo keyInfoWolnePodrozSluzbNumerWgSymboluDokumentu;
        private static KeyInfo keyInfoWolnePodrozSluzbNumerWgNumeruDokumentu;
    }
}
