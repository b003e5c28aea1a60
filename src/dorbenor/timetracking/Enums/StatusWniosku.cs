/*
 * Request statuses with int as the underlying type and a Caption on each member;
 * StatusWnioskuSimple is a separate seven-value set. Most members carry explicit numbers from 0 to
 * 216, and a few are aliases of earlier values, so the number 2 has six names. The values 21, 22,
 * 25, 53, 82 and 84 have no name at all, and 12 belongs only to Wysłany near the end of the list.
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
 /// <summary>
 /// Renumbering a member changes which status an existing integer maps to. Existing members
 /// therefore keep their numbers, and new statuses take unused ones.
 /// </summary>
 public enum StatusWniosku : int
    {
        /// <summary>
        /// Nowy is 0, the value of an unset StatusWniosku. Zapisany and OczekujacyKierownika are
        /// the same value, so any test for Nowy also matches them.
        /// </summary>
        [Caption("Nowy")]
        Nowy = 0,
        /// <summary>
        /// DoAkceptacji (1) is also named CzekaNaZatwierdzenieManager. DoAkceptacjiAnulowanie,
        /// DoAkceptacjiHR and the other DoAkceptacji* members are separate values.
        /// </summary>
        [Caption("Do Akceptacji")]
        DoAkceptacji = 1,
        /// <summary>
        /// Zaakceptowany (2) has five aliases: Wyslany, Akceptacja, Zatwierdzony, Rozliczona and
        /// Zakceptowany. A switch can use only one of the six as a case label, since duplicate
        /// labels do not compile, and ToString on 2 may return any of them.
        /// </summary>
        [Caption("Zaakceptowany")]
        Zaakceptowany = 2,
        [Caption("Odrzucony")]
        Odrzucony = 3,
        /// <summary>
        /// NowyAnulowanie has no written number. It takes 4 from the previous member, Odrzucony
        /// (3), so moving it in the list would change its value.
        /// </summary>
        [Caption("Nowy anulowanie")]
        NowyAnulowanie,
        [Caption("Do Akceptacji anulowanie")]
        DoAkceptacjiAnulowanie = 5,
        [Caption("Odrzucony anulowanie")]
        OdrzuconyAnulowanie = 6,
        [Caption("Anulowany")]
        Anulowany = 7,
        [Caption("Dodatkowa akceptacja")]
        DoDodatkowejAkceptacji = 8,
        [Caption("Zmieniony")]
        Zmieniony = 9,
        [Caption("Dodatkowa akceptacja anulowania")]
        DoDodatkowejAkceptacjiAnulowanie = 10,
        [Caption("Wykasowany")]
        Wykasowany = 11,
        /// <summary>
        /// Wyslany is 2, an accepted status, while Wysłany spelled with ł is 12. The two spellings
        /// are different statuses.
        /// </summary>
        [Caption("Wyslany")]
        Wyslany = Zaakceptowany,
        [Caption("Do anulowania")]
        DoAnulowania = 13,
        [Caption("Wykorzystany")]
        Wykorzystany = 14,
        [Caption("Pozytywny")]
        Pozytywny = 15,
        [Caption("Negatywny")]
        Negatywny = 16,
        [Caption("Anulujsk")]
        Anulujsk = 17,
        [Caption("Do poprawy")]
        DoPoprawy = 18,
        [Caption("Oczekiwanie")]
        Oczekiwanie = 19,
        [Caption("Wyslany oczekuje")]
        WyslanyOczekuje = 20,
        /// <summary>
        /// Akceptacja equals Zaakceptowany (2). Akceptacja2 to Akceptacja6 are unrelated values
        /// (40, 149, 155, 150, 156), and their suffixes do not follow numeric order: Akceptacja5 is
        /// 150 but Akceptacja4 is 155.
        /// </summary>
        [Caption("Akceptacja")]
        Akceptacja = Zaakceptowany,
        /// <summary>
        /// Zapisany is Nowy (0). Together with Akceptacja above, this leaves 21 and 22 without a
        /// name, and DoWprowadzenia takes 23.
        /// </summary>
        [Caption("Zapisany")]
        Zapisany = Nowy,
        [Caption("Do wprowadzenia")]
        DoWprowadzenia = 23,
        [Caption("Zlozony")]
        Zlozony = 24,
        /// <summary>
        /// Zatwierdzony aliases 2, so 25 has no name, and WyplatonyCzesciowo is 26.
        /// </summary>
        [Caption("Zatwierdzony")]
        Zatwierdzony = Zaakceptowany,
        [Caption("Wyplatony czesciowo")]
        WyplatonyCzesciowo = 26,
        [Caption("Nowy wniosek")]
        NowyWniosek = 27,
        [Caption("Wniosek")]
        Wniosek = 28,
        [Caption("Rejestracja nadgodzin")]
        RejestracjaNadgodzin = 29,
        [Caption("Przyjety do wyplaty")]
        PrzyjetyDoWyplaty = 30,
        [Caption("Zaakceptowany owyplate")]
        ZaakceptowanyOwyplate = 31,
        [Caption("Stworzony")]
        Stworzony = 32,
        [Caption("Zakonczony")]
        Zakonczony = 33,
        [Caption("Do skorygowania")]
        DoSkorygowania = 34,
        /// <summary>
        /// Niezaakceptowany (35), NieZatwierdzony (43) and NiezatwierdzonyPrzezKierownika (213) are
        /// three distinct values. Only Niezatwierdzony at the end aliases 43.
        /// </summary>
        [Caption("Niezaakceptowany")]
        Niezaakceptowany = 35,
        [Caption("Zaakceptowany ostateczny")]
        ZaakceptowanyOstateczny = 36,
        /// <summary>
        /// DodatkowoZaakceptowany (37) and DodatkowoAkceptowany (157) are separate values despite
        /// near-identical names.
        /// </summary>
        [Caption("Dodatkowo zaakceptowany")]
        DodatkowoZaakceptowany = 37,
        [Caption("Do wyslania")]
        DoWyslania = 38,
        [Caption("Wniosek anulowanie dodatkowa akceptacja")]
        WniosekAnulowanieDodatkowaAkceptacja = 39,
        [Caption("Akceptacja 2")]
        Akceptacja2 = 40,
        [Caption("Akceptacja pracownik")]
        AkceptacjaPracownik = 41,
        [Caption("Do wiadomosci")]
        DoWiadomosci = 42,
        [Caption("Nie zatwierdzony")]
        NieZatwierdzony = 43,
        [Caption("Roboczy")]
        Roboczy = 44,
        /// <summary>
        /// Wycofany (45) is also reachable as the lower-case alias wycofany. C# names are
        /// case-sensitive, so both compile and compare equal.
        /// </summary>
        [Caption("Wycofany")]
        Wycofany = 45,
        [Caption("Anulowanie do akceptacji")]
        AnulowanieDoAkceptacji = 46,
        [Caption("Anulowanie odrzucony")]
        AnulowanieOdrzucony = 47,
        [Caption("Brak statusu")]
        BrakStatusu = 48,
        [Caption("Wprowadzony")]
        Wprowadzony = 49,
        [Caption("To do")]
        ToDo = 50,
        [Caption("Archiwalny")]
        Archiwalny = 51,
        [Caption("Nowy niezatwierdzony")]
        NowyNiezatwierdzony = 52,
        /// <summary>
        /// OczekujacyKierownika repeats Nowy (0). The number 53 that would follow is unnamed, and
        /// ZAAKCEPTOWANY_LIDER carries 54 explicitly.
        /// </summary>
        [Caption("Oczekujacy kierownika")]
        OczekujacyKierownika = Nowy,
        [Caption("Zaakceptowany lider")]
        ZAAKCEPTOWANY_LIDER = 54,
        [Caption("Nowe oczekujacy dodatkowy kierownik")]
        NoweOczekujacyDodatkowyKierownik = 55,
        [Caption("Wodbiorze")]
        WOdbiorze = 56,
        [Caption("Odpracowany")]
        Odpracowany = 57,
        [Caption("Czesciowo odpracowany")]
        CzesciowoOdpracowany = 58,
        [Caption("Czesciowo zaakceptowany")]
        CzesciowoZaakceptowany = 59,
        [Caption("Zatwierdzonydlalisty")]
        Zatwierdzonydlalisty = 60,
        [Caption("Do akceptacji weryfikacja")]
        DoAkceptacjiWeryfikacja = 61,
        [Caption("Do akceptacji zmiana")]
        DoAkceptacjiZmiana = 62,
        [Caption("Nowe zlozony")]
        NoweZlozony = 63,
        [Caption("Usunięty zbazy")]
        UsuniętyZBazy = 64,
        [Caption("Bilans")]
        Bilans = 65,
        [Caption("None")]
        None = 66,
        /// <summary>
        /// DodatkowaAkceptacja (67) has the same Caption as DoDodatkowejAkceptacji (8). Because two
        /// statuses share that text, code should compare values, not captions.
        /// </summary>
        [Caption("Dodatkowa akceptacja")]
        DodatkowaAkceptacja = 67,
        /// <summary>
        /// Three distinct values combine cancellation and extra acceptance in their names:
        /// DoDodatkowejAkceptacjiAnulowanie (10), WniosekAnulowanieDodatkowaAkceptacja (39) and
        /// this one (68).
        /// </summary>
        [Caption("Anulowanie dodatkowa akceptacja")]
        AnulowanieDodatkowaAkceptacja = 68,
        [Caption("Czeka na poprawke")]
        CzekaNaPoprawke = 69,
        [Caption("Wniosek zmiana")]
        WniosekZmiana = 70,
        [Caption("Zgoda pisemna")]
        ZgodaPisemna = 71,
        [Caption("Anul pracownikiem")]
        AnulPracownikiem = 72,
        [Caption("Odrzuc")]
        Odrzuc = 73,
        [Caption("Anuluj akceptacja")]
        AnulujAkceptacja = 74,
        [Caption("Rozpoczecie")]
        Rozpoczecie = 75,
        [Caption("Oczekanie")]
        OCzekanie = 76,
        [Caption("Nieznany")]
        Nieznany = 77,
        [Caption("Accepted")]
        Accepted = 78,
        [Caption("Rejected")]
        Rejected = 79,
        [Caption("Utworzony")]
        Utworzony = 80,
        [Caption("Tworzenie wniosku")]
        TworzenieWniosku = 81,
        [Caption("Rozliczona")]
        Rozliczona = Zaakceptowany,
        [Caption("Czeka na zatwierdzenie HR")]
        CzekaNaZatwierdzenieHR = 83,
        [Caption("Czeka na zatwierdzenie manager")]
        CzekaNaZatwierdzenieManager = DoAkceptacji,
        [Caption("Wniosek uzupelniony czeka na zatwierdzenie")]
        WniosekUzupelnionyCzekaNaZatwierdzenie = 85,
        [Caption("Zmiana przypisania karty")]
        ZmianaPrzypisaniaKarty = 86,
        [Caption("Wykonany")]
        Wykonany = 87,
        [Caption("Anulowany bez akceptacji")]
        AnulowanyBezAkceptacji = 88,
        [Caption("Anulowanie niezaakceptowane")]
        AnulowanieNiezaakceptowane = 89,
        [Caption("Anulowanie zakceptowane")]
        AnulowanieZAkceptowane = 90,
        [Caption("Referencyjny")]
        Referencyjny = 91,
        [Caption("Oczekujacy wstepnie kierownik")]
        OczekujacyWstepnieKierownik = 92,
        [Caption("Zaakceptowany wstepnie")]
        ZaakceptowanyWstepnie = 93,
        [Caption("Zaakceptowany matrix")]
        ZAAKCEPTOWANY_MATRIX = 94,
        [Caption("Do zatwierdzenia przez DZ")]
        DoZatwierdzeniaPrzezDZ = 95,
        [Caption("Oczekuje edycja DZ")]
        OczekujeEdycjaDZ = 96,
        [Caption("Oczekuje edycja")]
        OczekujeEdycja = 97,
        [Caption("Oczekuje zatwierdzenia DDU")]
        OczekujeZatwierdzeniaDDU = 98,
        /// <summary>
        /// Nowe (99), NowePracownik (100), NoweZlozony (63) and NowyWniosek (27) are all distinct
        /// from Nowy (0) and from each other.
        /// </summary>
        [Caption("Nowe")]
        Nowe = 99,
        [Caption("Nowe pracownik")]
        NowePracownik = 100,
        [Caption("Oczekujący")]
        Oczekujący = 101,
        [Caption("Cofniety")]
        Cofniety = 102,
        [Caption("Zaakceptowany nie bilansowany")]
        ZaakceptowanyNieBilansowany = 103,
        [Caption("Wyslany do zatwierdzenia")]
        WyslanyDoZatwierdzenia = 104,
        [Caption("Do obiegu")]
        DoObiegu = 105,
        [Caption("Wtrakcie realizacji")]
        WTrakcieRealizacji = 106,
        /// <summary>
        /// Odrzucony_przez_program (107) is separate from Odrzucony (3), OdrzuconyAnulowanie (6)
        /// and the other Odrzucony* members.
        /// </summary>
        [Caption("Odrzucony przez program")]
        Odrzucony_przez_program = 107,
        [Caption("Rozpatrywany")]
        Rozpatrywany = 108,
        [Caption("Wycofany przez prac")]
        Wycofany_przez_prac = 109,
        [Caption("Wrealizacji")]
        WRealizacji = 110,
        [Caption("Rozliczono")]
        Rozliczono = 111,
        [Caption("Czeka na zatwierdzenie")]
        CzekaNaZatwierdzenie = 112,
        [Caption("Czeka na dodatkowe zatwierdzenie")]
        CzekaNaDodatkoweZatwierdzenie = 113,
        [Caption("Czeka na anulowanie zatwierdzenie")]
        CzekaNaAnulowanieZatwierdzenie = 114,
        [Caption("Czeka na anulowanie dodatkowe zatwierdzenie")]
        CzekaNaAnulowanieDodatkoweZatwierdzenie = 115,
        [Caption("Wypelnianie")]
        Wypelnianie = 116,
        [Caption("Nieaktywny")]
        Nieaktywny = 117,
        [Caption("Akceptowany bez ewidencji")]
        AkceptowanyBezEwidencji = 118,
        [Caption("Anulowanie odrzucone")]
        AnulowanieOdrzucone = 119,
        [Caption("Wstepny podglad")]
        WstepnyPodglad = 120,
        [Caption("Wstepne dane")]
        WstepneDane = 121,
        [Caption("Generowanie nieob na podstawie godzin swiadczen solidarn")]
        GenerowanieNieobNaPodstawieGodzinSwiadczenSolidarn = 122,
        [Caption("Podglad nieob na podstawie godzin swiadczen solidarn")]
        PodgladNieobNaPodstawieGodzinSwiadczenSolidarn = 123,
        [Caption("Generowanie nieob na podstawie nadgodzin adnotacji")]
        GenerowanieNieobNaPodstawieNadgodzinAdnotacji = 124,
        [Caption("Podglad nieob na podstawie nadgodzin adnotacji")]
        PodgladNieobNaPodstawieNadgodzinAdnotacji = 125,
        [Caption("Wypelnianie dozor czasy pracy osob")]
        WypelnianieDozorCzasyPracyOsob = 126,
        [Caption("Odwolany pod anulowanie")]
        OdwolanyPodAnulowanie = 127,
        [Caption("Czeka na odpowiedz na odwolanie od anulowania")]
        CzekaNaOdpowiedzNaOdwolanieOdAnulowania = 128,
        [Caption("Koniec archiwizacji")]
        KoniecArchiwizacji = 129,
        [Caption("Edycja pracownik")]
        EdycjaPracownik = 130,
        [Caption("Gotowy do zaatwienia")]
        GotowyDoZaatwienia = 131,
        [Caption("Odrzucony nie autoryzowany")]
        OdrzuconyNieAutoryzowany = 132,
        [Caption("Wymaga pracownik systemowy")]
        WymagaPracownikSystemowy = 133,
        [Caption("Czeka akceptacji")]
        CzekaAkceptacji = 134,
        /// <summary>
        /// Zaakceptowane (135), Zaakceptowano (171), zaakceptowana (162) and Zaakceptowany (2) are
        /// four separate statuses. Only Zakceptowany aliases the last of them.
        /// </summary>
        [Caption("Zaakceptowane")]
        Zaakceptowane = 135,
        [Caption("Do anulowania przez iipoziom akceptacji")]
        DoAnulowaniaPrzezIIPoziomAkceptacji = 136,
        [Caption("Do akceptacji przez iipoziom akceptacji")]
        DoAkceptacjiPrzezIIPoziomAkceptacji = 137,
        [Caption("Do akceptacji HR")]
        DoAkceptacjiHR = 138,
        [Caption("Do akceptacji przez BOSS")]
        DoAkceptacjiPrzezBOSS = 139,
        [Caption("Odrzucony przez BOSS")]
        OdrzuconyPrzezBOSS = 140,
        [Caption("Do akceptacji przez kierownika")]
        DoAkceptacjiPrzezKierownika = 141,
        [Caption("Potwierdzony")]
        Potwierdzony = 142,
        [Caption("Anulowany zaakceptowany")]
        AnulowanyZaakceptowany = 143,
        [Caption("Do akceptacji kadr")]
        DoAkceptacjiKadr = 144,
        [Caption("Walidacja HR")]
        WalidacjaHR = 145,
        [Caption("Edycja")]
        Edycja = 146,
        [Caption("Wyslany do akceptacji")]
        WyslanyDoAkceptacji = 147,
        [Caption("Usunięty wprowadzony")]
        UsuniętyWprowadzony = 148,
        [Caption("Akceptacja 3")]
        Akceptacja3 = 149,
        [Caption("Akceptacja 5")]
        Akceptacja5 = 150,
        [Caption("Byl zgoda")]
        BylZgoda = 151,
        [Caption("Opuszcza")]
        Opuszcza = 152,
        [Caption("Zakloczony")]
        Zakloczony = 153,
        [Caption("Anul kierownikiem")]
        AnulKierownikiem = 154,
        [Caption("Akceptacja 4")]
        Akceptacja4 = 155,
        [Caption("Akceptacja 6")]
        Akceptacja6 = 156,
        [Caption("Dodatkowo akceptowany")]
        DodatkowoAkceptowany = 157,
        [Caption("Usun odrzuc")]
        UsunOdrzuc = 158,
        [Caption("Anuluj do akceptacji")]
        AnulujDoAkceptacji = 159,
        [Caption("Anuluj odrzuc")]
        AnulujOdrzuc = 160,
        /// <summary>
        /// From here to anulowanaOdrzucona (161 to 168), the names start in lower case. They are
        /// ordinary distinct members, and none is an alias.
        /// </summary>
        [Caption("Oczekujaca")]
        oczekujaca = 161,
        [Caption("Zaakceptowana")]
        zaakceptowana = 162,
        [Caption("Zaakceptowana kierownik")]
        zaakceptowanaKierownik = 163,
        [Caption("Odrzucona")]
        odrzucona = 164,
        [Caption("Anulowana akceptacja")]
        anulowanaAkceptacja = 165,
        [Caption("Anulowana oczekujaca")]
        anulowanaOczekujaca = 166,
        [Caption("Anulowana akcpetacja kierownik")]
        anulowanaAkcpetacjaKierownik = 167,
        [Caption("Anulowana odrzucona")]
        anulowanaOdrzucona = 168,
        [Caption("Usunięty")]
        Usunięty = 169,
        [Caption("Do akceptacji dzial hr")]
        DoAkceptacjiDzialHr = 170,
        [Caption("Zaakceptowano")]
        Zaakceptowano = 171,
        /// <summary>
        /// Cancellation_ToDo to Rejected_Change (172 to 180) use English names with underscores.
        /// They do not alias similar statuses: Cancellation_Accepted (176) is not
        /// AnulowanieZaakceptowany (187), and Accepted_Change is not Accepted (78).
        /// </summary>
        [Caption("Cancellation to do")]
        Cancellation_ToDo = 172,
        [Caption("To do change")]
        ToDo_Change = 173,
        [Caption("Waiting")]
        Waiting = 174,
        [Caption("Cancellation waiting")]
        Cancellation_Waiting = 175,
        [Caption("Cancellation accepted")]
        Cancellation_Accepted = 176,
        [Caption("Cancellation rejected")]
        Cancellation_Rejected = 177,
        [Caption("Waiting change")]
        Waiting_Change = 178,
        [Caption("Accepted change")]
        Accepted_Change = 179,
        [Caption("Rejected change")]
        Rejected_Change = 180,
        [Caption("Anulowanie wykonane")]
        AnulowanieWykonane = 181,
        [Caption("Anulowany akceptacja")]
        AnulowanyAkceptacja = 182,
        [Caption("Anulowaniodatkowo zaakceptowany")]
        AnulowaniodatkowoZaakceptowany = 183,
        [Caption("Anulowany odrzucony")]
        AnulowanyOdrzucony = 184,
        [Caption("Pracownik merytoryczny akceptacja")]
        PracownikMerytorycznyAkceptacja = 185,
        [Caption("Zaakceptowany dodatkowa akceptacja")]
        ZaakceptowanyDodatkowaAkceptacja = 186,
        [Caption("Anulowanie zaakceptowany")]
        AnulowanieZaakceptowany = 187,
        [Caption("Anulowanie zaakceptowany dodatkowa akceptacja")]
        AnulowanieZaakceptowanyDodatkowaAkceptacja = 188,
        [Caption("Anulowany zakceptowany")]
        AnulowanyZakceptowany = 189,
        [Caption("Wyliczono")]
        Wyliczono = 190,
        [Caption("Draft")]
        Draft = 191,
        [Caption("Cancelled")]
        Cancelled = 192,
        [Caption("Created")]
        Created = 193,
        [Caption("Formal control")]
        FormalControl = 194,
        [Caption("Subordinated manager control")]
        SubordinatedManagerControl = 195,
        [Caption("Expired")]
        Expired = 196,
        /// <summary>
        /// The upper-case block from OCZEKIWANIE_MATRIX to ODRZUCONY_MATRYCA runs 197 to 206 and
        /// shares no value with ZAAKCEPTOWANY_LIDER (54) or ZAAKCEPTOWANY_MATRIX (94).
        /// </summary>
        [Caption("Oczekiwanie matrix")]
        OCZEKIWANIE_MATRIX = 197,
        [Caption("Oczekiwanie nadzorujacy")]
        OCZEKIWANIE_NADZORUJACY = 198,
        [Caption("Oczekiwanie uzupelnienie")]
        OCZEKIWANIE_UZUPELNIENIE = 199,
        [Caption("Rozpatrywanie")]
        ROZPATRYWANIE = 200,
        [Caption("Rozpatrywanie matrix")]
        ROZPATRYWANIE_MATRIX = 201,
        [Caption("Zalogow")]
        ZALOGOW = 202,
        /// <summary>
        /// ERROR (203) is an ordinary status value like the others, not an exception or sentinel.
        /// </summary>
        [Caption("Error")]
        ERROR = 203,
        [Caption("Nadzorujacy efektywnosc")]
        NADZORUJACY_EFEKTYWNOSC = 204,
        [Caption("Odrzucony lider")]
        ODRZUCONY_LIDER = 205,
        [Caption("Odrzucony matryca")]
        ODRZUCONY_MATRYCA = 206,
        /// <summary>
        /// Rozliczony (207) differs from Rozliczona (2, an alias of Zaakceptowany) and from
        /// Rozliczono (111).
        /// </summary>
        [Caption("Rozliczony")]
        Rozliczony = 207,
        [Caption("Odwolany")]
        Odwolany = 208,
        [Caption("Aktywny")]
        Aktywny = 209,
        [Caption("Zwolniony")]
        Zwolniony = 210,
        [Caption("Nadgodziny")]
        Nadgodziny = 211,
        [Caption("Rozstrzygniety")]
        Rozstrzygniety = 212,
        [Caption("Niezatwierdzony przez kierownika")]
        NiezatwierdzonyPrzezKierownika = 213,
        [Caption("Zatwierdzony przez kadry")]
        ZatwierdzonyPrzezKadry = 214,
        [Caption("Zrealizowany")]
        Zrealizowany = 215,
        [Caption("Anulowany wniosek")]
        AnulowanyWniosek = 216,
        /// <summary>
        /// The trailing members alias earlier values: Zakceptowany 2, wprowadzony 49, Złożony 24,
        /// wycofany 45 and Niezatwierdzony 43. They add names, not statuses.
        /// </summary>
        [Caption("Zakceptowany")]
        Zakceptowany = Zaakceptowany,
        [Caption("Wprowadzony")]
        wprowadzony = Wprowadzony,
        [Caption("Złożony")]
        Złożony = Zlozony,
        [Caption("Wycofany")]
        wycofany = Wycofany,
        /// <summary>
        /// Wysłany takes the otherwise unused 12. It is not an alias of Wyslany (2), so a status
        /// set to one never equals the other.
        /// </summary>
        [Caption("Wysłany")]
        Wysłany = 12,
        /// <summary>
        /// Niezatwierdzony aliases NieZatwierdzony (43); the two names differ only in the case of
        /// one letter.
        /// </summary>
        [Caption("Niezatwierdzony")]
        Niezatwierdzony = NieZatwierdzony,
    }


    /// <summary>
    /// Status set of IWniosekSimple through IWniosekStatus, numbered 0 to 6 with no aliases. Its
    /// numbers do not match StatusWniosku: casting through int turns Zaakceptowamy (1) into
    /// StatusWniosku.DoAkceptacji and Anulowany (2) into StatusWniosku.Zaakceptowany. Convert
    /// between the two by meaning, not by number.
    /// </summary>
    public enum StatusWnioskuSimple : int
    {
        [Caption("Nowy")]
        Nowy = 0,
        [Caption("Zaakceptowany")]
        Zaakceptowamy = 1,
        [Caption("Anulowany")]
        Anulowany = 2,
        [Caption("Do wysyłki")]
        DoWysyłki = 3,
        /// <summary>
        /// Wyslany here is 4, whereas StatusWniosku.Wyslany is 2, and DoWysyłki (3) sits just
        /// before it.
        /// </summary>
        [Caption("Wyslany")]
        Wyslany = 4,
        [Caption("Akceptacja")]
        Akceptacja = 5,
        [Caption("Anulowanie")]
        Anulowanie = 6,
    }




}
