/*
 * Structure kinds 0 to 12 without gaps or aliases. Kierownik and Dzial are implicit 0 and 1, so
 * Kierownik is the default.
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
 public enum TypStruktury
         {
        [Caption("Kierownik")]
        Kierownik,
        [Caption("Dział")]
        Dzial,
        /// <summary>
        /// SDC = 2 restates the implicit value. A member inserted above it would alias SDC instead
        /// of shifting it.
        /// </summary>
        [Caption("SDC")]
        SDC = 2,
        [Caption("Hierarchiczna")]
        Hierarchiczna = 3,
        [Caption("Wf urlop wychowawczy")]
        WfUrlopWychowawczy = 4,
        [Caption("Specjalista")]
        Specjalista = 5,
        [Caption("Poziom")]
        Poziom = 6,
        [Caption("Struktura")]
        Struktura = 7,
        [Caption("Dzialow")]
        Dzialow = 8,
        [Caption("Obiegowka")]
        Obiegowka = 9,
        [Caption("Zatrudnieni modyfikacja zapotrzebowania")]
        ZatrudnieniModyfikacjaZapotrzebowania = 10,
        [Caption("Wirtualny")]
        Wirtualny = 11,
        [Caption("Grupy")]
        Grupy = 12,
    }

}
