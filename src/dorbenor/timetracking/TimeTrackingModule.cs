using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking
{
    namespace Model
    {
        public partial class TimeTrackingModule : Soneta.Business.Module
        {
            public static partial class TimeTrackingConfigSchema
            {
                public static void AddRejestracjaStrefaPracyNiePelnoWolnyOdbiorBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoWolnyOdbiorBeforeEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoWolnyOdbiorAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoWolnyOdbiorAfterEdit += value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoPraca8WyplataBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoPraca8WyplataBeforeEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoPraca8WyplataAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoPraca8WyplataAfterEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoPracaPonad8WyplataBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataBeforeEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoPracaPonad8WyplataAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataAfterEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoPracaOdbiorBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoPracaOdbiorBeforeEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyNiePelnoPracaOdbiorAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RejestracjaStrefaPracyNiePelnoPracaOdbiorAfterEdit +=
                        value;
                }

                public static void AddRejestracjaStrefaPracyAnulowanieBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    RejestracjaStrefaPracyAnulowanieBeforeEdit += value;
                }

                public static void AddRejestracjaStrefaPracyAnulowanieAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RejestracjaStrefaPracyAnulowanieAfterEdit += value;
                }

                public static void AddOdbiorStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    OdbiorStrefaPracyBeforeEdit += value;
                }

                public static void AddOdbiorStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    OdbiorStrefaPracyAfterEdit += value;
                }

                public static void AddAnulowanieOdbiorStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    AnulowanieOdbiorStrefaPracyBeforeEdit += value;
                }

                public static void AddAnulowanieOdbiorStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    AnulowanieOdbiorStrefaPracyAfterEdit += value;
                }

                public static void AddWyjsciePrywatneStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    WyjsciePrywatneStrefaPracyBeforeEdit += value;
                }

                public static void AddWyjsciePrywatneStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    WyjsciePrywatneStrefaPracyAfterEdit += value;
                }

                public static void AddAnulowanieWyjsciePrywatneStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    AnulowanieWyjsciePrywatneStrefaPracyBeforeEdit += value;
                }

                public static void AddAnulowanieWyjsciePrywatneStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    AnulowanieWyjsciePrywatneStrefaPracyAfterEdit += value;
                }

                public static void AddOdpracowanieStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    OdpracowanieStrefaPracyBeforeEdit += value;
                }

                public static void AddOdpracowanieStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    OdpracowanieStrefaPracyAfterEdit += value;
                }

                public static void AddAnulowanieOdpracowanieStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    AnulowanieOdpracowanieStrefaPracyBeforeEdit += value;
                }

                public static void AddAnulowanieOdpracowanieStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    AnulowanieOdpracowanieStrefaPracyAfterEdit += value;
                }

                public static void AddPracaZdalnaStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    PracaZdalnaStrefaPracyBeforeEdit += value;
                }

                public static void AddPracaZdalnaStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    PracaZdalnaStrefaPracyAfterEdit += value;
                }

                public static void AddAnulowaniePracaZdalnaStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    AnulowaniePracaZdalnaStrefaPracyBeforeEdit += value;
                }

                public static void AddAnulowaniePracaZdalnaStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    AnulowaniePracaZdalnaStrefaPracyAfterEdit += value;
                }

                public static void AddLimitWyjscPrywatnychBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Types.Time> value
                )
                {
                    LimitWyjscPrywatnychBeforeEdit += value;
                }

                public static void AddLimitWyjscPrywatnychAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    LimitWyjscPrywatnychAfterEdit += value;
                }

                public static void AddWielokrotnoscCzasuWnioskiBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, int> value
                )
                {
                    WielokrotnoscCzasuWnioskiBeforeEdit += value;
                }

                public static void AddWielokrotnoscCzasuWnioskiAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    WielokrotnoscCzasuWnioskiAfterEdit += value;
                }

                public static void AddKomunikatKoniecLimituZaBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Types.Time> value
                )
                {
                    KomunikatKoniecLimituZaBeforeEdit += value;
                }

                public static void AddKomunikatKoniecLimituZaAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    KomunikatKoniecLimituZaAfterEdit += value;
                }

                public static void AddDutyStrefaPracyBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Kalend.DefinicjaStrefy> value
                )
                {
                    DutyStrefaPracyBeforeEdit += value;
                }

                public static void AddDutyStrefaPracyAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    DutyStrefaPracyAfterEdit += value;
                }

                public static void AddNadgodzinyTylkoOdbiorBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    NadgodzinyTylkoOdbiorBeforeEdit += value;
                }

                public static void AddNadgodzinyTylkoOdbiorAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    NadgodzinyTylkoOdbiorAfterEdit += value;
                }

                public static void AddRozpoczeciePracyNiedzielaSwietoBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Types.Time> value
                )
                {
                    RozpoczeciePracyNiedzielaSwietoBeforeEdit +=
                        value;
                }

                public static void AddRozpoczeciePracyNiedzielaSwietoAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RozpoczeciePracyNiedzielaSwietoAfterEdit +=
                        value;
                }

                public static void AddDopełnienieNiepelnoetatowiecBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, Soneta.Types.Time> value
                )
                {
                    DopełnienieNiepelnoetatowiecBeforeEdit += value;
                }

                public static void AddDopełnienieNiepelnoetatowiecAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    DopełnienieNiepelnoetatowiecAfterEdit += value;
                }

                public static void AddMonoznikNadgodzinBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, double> value
                )
                {
                    MonoznikNadgodzinBeforeEdit += value;
                }

                public static void AddMonoznikNadgodzinAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    MonoznikNadgodzinAfterEdit += value;
                }

                public static void AddPodOdGodzBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    PodOdGodzBeforeEdit += value;
                }

                public static void AddPodOdGodzAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    PodOdGodzAfterEdit += value;
                }

                public static void AddDebugStartHourBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    DebugStartHourBeforeEdit += value;
                }

                public static void AddDebugStartHourAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    DebugStartHourAfterEdit += value;
                }

                public static void AddRejestracjaOdbiorNagodzinSobotaBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    RejestracjaOdbiorNagodzinSobotaBeforeEdit +=
                        value;
                }

                public static void AddRejestracjaOdbiorNagodzinSobotaAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    RejestracjaOdbiorNagodzinSobotaAfterEdit +=
                        value;
                }

                public static void AddStartHourWlaczoneBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    StartHourWlaczoneBeforeEdit += value;
                }

                public static void AddStartHourWlaczoneAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    StartHourWlaczoneAfterEdit += value;
                }

                public static void AddBlokadaWnioskowOkresBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, FromTo> value
                )
                {
                    BlokadaWnioskowOkresBeforeEdit += value;
                }

                public static void AddBlokadaWnioskowOkresAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    BlokadaWnioskowOkresAfterEdit += value;
                }

                public static void AddWidocznaZakladkaCzasPracyRcpBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    WidocznaZakladkaCzasPracyRcpBeforeEdit += value;
                }

                public static void AddWidocznaZakladkaCzasPracyRcpAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    WidocznaZakladkaCzasPracyRcpAfterEdit += value;
                }

                public static void AddWylaczonaPrzerwa11hVerifierBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    WylaczonaPrzerwa11hVerifierBeforeEdit += value;
                }

                public static void AddWylaczonaPrzerwa11hVerifierAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    WylaczonaPrzerwa11hVerifierAfterEdit += value;
                }

                public static void AddWylaczonaPrzerwa35hVerifierBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    WylaczonaPrzerwa35hVerifierBeforeEdit += value;
                }

                public static void AddWylaczonaPrzerwa35hVerifierAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    WylaczonaPrzerwa35hVerifierAfterEdit += value;
                }

                public static void AddWidocznaWorkerImportGrafikuBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    WidocznaWorkerImportGrafikuBeforeEdit += value;
                }

                public static void AddWidocznaWorkerImportGrafikuAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    WidocznaWorkerImportGrafikuAfterEdit += value;
                }

                public static void AddPracaZdalnaNaWnioskuBeforeEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow, bool> value
                )
                {
                    PracaZdalnaNaWnioskuBeforeEdit += value;
                }

                public static void AddPracaZdalnaNaWnioskuAfterEdit(
                    Soneta.Business.RowDelegate<TimeTrackingConfigRow> value
                )
                {
                    PracaZdalnaNaWnioskuAfterEdit += value;
                }
            }
        }
    }
}
