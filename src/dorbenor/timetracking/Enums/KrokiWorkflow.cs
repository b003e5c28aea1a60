/*
 * Workflow step identifiers, each with a Caption. Brak is 0, and the first fifteen members run
 * implicitly up to Zakonczenie (14). From Start = 15, every value is explicit and continues the
 * sequence to 37 with no gaps or aliases, so each number has exactly one name.
 */
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;
using Soneta.Modules;

namespace dorbenor.timetracking.Enums
{
 public enum KrokiWorkflow
         {
        [Caption("Brak")]
        Brak,
        [Caption("Do akceptacji")]
        DoAkceptacji,
        [Caption("Akceptacja")]
        Akceptacja,
        [Caption("Akceptacja dodatkowa")]
        AkceptacjaDodatkowa,
        [Caption("Odrzucenie")]
        Odrzucenie,
        [Caption("Odrzucenie dodatkowe")]
        OdrzucenieDodatkowe,
        [Caption("Wstępna akceptacja")]
        WstepnaAkceptacja,
        [Caption("Do akceptacji anulowanie")]
        DoAkceptacjiAnulowanie,
        [Caption("Anulowanie")]
        Anulowanie,
        /// <summary>
        /// AnulowanieDodatkowe (9) shares its Caption text with AnulowanieDodatkowaAkceptacja (18),
        /// so the caption alone cannot tell these two steps apart.
        /// </summary>
        [Caption("Anulowanie dodatkowa akceptacja")]
        AnulowanieDodatkowe,
        [Caption("Odrzucenie anulowania")]
        OdrzucenieAnulowania,
        [Caption("Odrzucenie dodatkowe anulowania")]
        OdrzucenieDodatkoweAnulowania,
        [Caption("Wstępna akceptacja anulowania")]
        WstepnaAkceptacjaAnulowania,
        [Caption("Do poprawy")]
        DoPoprawy,
        [Caption("Zakońcenie")]
        Zakonczenie,
        /// <summary>
        /// Start = 15 restates the value implicit numbering already gives. A member added before it
        /// would also become 15 and silently alias Start.
        /// </summary>
        [Caption("Start")]
        Start = 15,
        [Caption("Zmiana wniosku notatka")]
        ZmianaWnioskuNotatka = 16,
        [Caption("Powiadomienie")]
        Powiadomienie = 17,
        /// <summary>
        /// Members whose names contain Anulow sit at 7 to 12, 18 to 19, 23 to 30 and 33 to 35. They
        /// do not form one numeric range, so a range test cannot select them all.
        /// </summary>
        [Caption("Anulowanie dodatkowa akceptacja")]
        AnulowanieDodatkowaAkceptacja = 18,
        [Caption("Anulowanie akceptacja pracownik")]
        AnulowanieAkceptacjaPracownik = 19,
        [Caption("Akceptacja kierownik powiadomienie")]
        AkceptacjaKierownikPowiadomienie = 20,
        [Caption("Akceptacja kierownik oddelegowania")]
        AkceptacjaKierownikOddelegowania = 21,
        [Caption("Akceptacja przy delegacji")]
        AkceptacjaPrzyDelegacji = 22,
        [Caption("Anulowanie kier pisemna")]
        AnulowanieKierPisemna = 23,
        [Caption("Anulowanie pracownik")]
        AnulowaniePracownik = 24,
        [Caption("Anulowanie kierownik")]
        AnulowanieKierownik = 25,
        [Caption("Anulowanie hr")]
        AnulowanieHr = 26,
        [Caption("Dopuszczenie anulowania")]
        DopuszczenieAnulowania = 27,
        [Caption("Anulowanie powiadomienie")]
        AnulowaniePowiadomienie = 28,
        [Caption("Anulowanie dodatkowa akceptacja powiadomienie")]
        AnulowanieDodatkowaAkceptacjaPowiadomienie = 29,
        [Caption("Anulowanie kier dodatkowa akceptacja powiadomienie")]
        AnulowanieKierDodatkowaAkceptacjaPowiadomienie = 30,
        [Caption("Akceptacja zakonczenie")]
        AkceptacjaZakonczenie = 31,
        [Caption("Powiadomienie kier pisemna")]
        PowiadomienieKierPisemna = 32,
        [Caption("Anulowanie kier powiadomienie pisemna")]
        AnulowanieKierPowiadomieniePisemna = 33,
        [Caption("Anulowanie pracownik powiadomienie pisemna")]
        AnulowaniePracownikPowiadomieniePisemna = 34,
        [Caption("Anulowanie admin powiadomienie pisemna")]
        AnulowanieAdminPowiadomieniePisemna = 35,
        [Caption("Akceptacja pracownik powiadomienie")]
        AkceptacjaPracownikPowiadomienie = 36,
        [Caption("Akceptacja koncowa pracownik powiadomienie")]
        AkceptacjaKoncowaPracownikPowiadomienie = 37,
    }

}
