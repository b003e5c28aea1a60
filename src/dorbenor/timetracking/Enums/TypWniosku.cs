/*
 * Request types 0 to 11, with three aliases at the end that each repeat an earlier value.
 * RejestracjaNadgodzin is 0 and therefore the default.
 */
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;

namespace dorbenor.timetracking.Enums
{
 public enum TypWniosku : int
    {
        [Caption("Rejestracja nadgodzin")]
        RejestracjaNadgodzin = 0,
        [Caption("Odbior nadgodzin")]
        OdbiorNadgodzin = 1,
        [Caption("Wyjscie prywatne")]
        WyjsciePrywatne = 2,
        [Caption("Odpracowanie wyjscia prywatnego")]
        OdpracowanieWyjsciaPrywatnego = 3,
        /// <summary>
        /// PracaZdalna (4) is marked Hidden but remains a valid value that can still be assigned
        /// and compared.
        /// </summary>
        [Caption("Praca zdalna")]
        [Hidden]
		PracaZdalna = 4,
        [Caption("Odbiór nadgodzin na wniosek kierownika")]
        OdbiorNadgodzinKier= 5,
        [Caption("Rejestracja nieobecności")]
        RejestracjaNieobecnosci = 6,
        [Caption("Start hour")]
        StartHour = 7,
        [Caption("Przeniesienie nadgodzin")]
        PrzeniesienieNadgodzin = 8,
        [Caption("Start time")]
        StartTime = 9,
        [Caption("Podróże służbowe")]
        PodrozeSluzbowe = 10,
        [Caption("Dni wolne za podróże służbowe")]
        WolnePodrozeSluzbowe = 11,
        /// <summary>
        /// WyjPrywatne, OdpracowanieWyjPrywatnego and OdbiorNadgodzinKierownik equal 2, 3 and 5.
        /// RodzajeTypow.OdbiorNadgodzinKierownik is 12, so the same name maps to different numbers
        /// in the two enums.
        /// </summary>
        [Caption("Wyjscie prywatne")]
        WyjPrywatne = WyjsciePrywatne,
        [Caption("Odpracowanie wyjscia prywatnego")]
        OdpracowanieWyjPrywatnego = OdpracowanieWyjsciaPrywatnego,
        [Caption("Odbiór nadgodzin na wniosek kierownika")]
        OdbiorNadgodzinKierownik = OdbiorNadgodzinKier,
    }

}
