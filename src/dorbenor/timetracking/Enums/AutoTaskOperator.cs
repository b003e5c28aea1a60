/*
 * Recipient and operator choices for auto-task notifications, each with a Caption. Values 0 to 4
 * are implicit and 5 to 7 and 10 to 27 are explicit, so 8 and 9 have no name. WgPracownik and
 * WgKierownika reuse 0 and 1.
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
 public enum AutoTaskOperator
 {
        [Caption("Pracownik")]
        Pracownik,
        [Caption("Kierownik")]
        Kierownik,
        [Caption("Administrator")]
        Admin,
        [Caption("Pracownik + Matix w CC")]
        PracownikMartixCC,
        [Caption("Pracownik + LM w CC + Matix w CC")]
        PracownikLMCCMartixCC,
        /// <summary>
        /// The explicit 5 equals what implicit numbering gives after PracownikLMCCMartixCC (4). An
        /// implicit member inserted above it would therefore silently share a value with it instead
        /// of pushing it up.
        /// </summary>
        [Caption("Wysylaj pracownikom")]
        WYSYLAJ_PRACOWNIKOM = 5,
        [Caption("Wysylaj pracownikom i managerowi managera matrycowego")]
        WYSYLAJ_PRACOWNIKOM_I_MANAGEROWI_MANAGERA_MATRYCOWEGO = 6,
        [Caption("Wysylaj pracownikom i kierownikom")]
        WYSYLAJ_PRACOWNIKOM_I_KIEROWNIKOM = 7,
        /// <summary>
        /// WgPracownik is the same value as Pracownik (0), so the two cannot both be case labels in
        /// one switch. ToString on 0 may return either name, and the same holds for WgKierownika
        /// and Kierownik (1).
        /// </summary>
        [Caption("Wg pracownik")]
        WgPracownik = Pracownik,
        [Caption("Wg kierownika")]
        WgKierownika = Kierownik,
        [Caption("Poinformuj kierownika")]
        PoinformujKierownika = 10,
        [Caption("Pracownik HR")]
        PracownikHR = 11,
        [Caption("Pracownik HRBP")]
        PracownikHRBP = 12,
        [Caption("Wysylaj managerowi r funkcyjnemu")]
        WYSYLAJ_MANAGEROWI_R_FUNKCYJNEMU = 13,
        [Caption("Wysylaj managerowi m matrycowego")]
        WYSYLAJ_MANAGEROWI_M_MATRYCOWEGO = 14,
        [Caption("Przed")]
        Przed = 15,
        [Caption("Właściwydziałkadryipłac")]
        WŁAŚCIWYDZIAŁKADRYIPŁAC = 16,
        [Caption("Wg pracownika oraz kierownika")]
        WgPracownikaOrazKierownika = 17,
        [Caption("Poinformuj kierownika hrbp")]
        PoinformujKierownikaHrbp = 18,
        [Caption("Podwojny kierownik")]
        PodwojnyKierownik = 19,
        [Caption("Obydwoma")]
        Obydwoma = 20,
        [Caption("Administratorem")]
        Administratorem = 21,
        [Caption("Wysylaj kierownikom")]
        WYSYLAJ_KIEROWNIKOM = 22,
        [Caption("Wysylaj managerowi managera matrycowego")]
        WYSYLAJ_MANAGEROWI_MANAGERA_MATRYCOWEGO = 23,
        [Caption("Poinformuj hr")]
        PoinformujHr = 24,
        [Caption("Poinformuj hrbp")]
        PoinformujHrbp = 25,
        [Caption("Zawsze")]
        Zawsze = 26,
        [Caption("Powiadom pracownika")]
        PowiadomPracownika = 27,
    }

}
