/*
 * Exchange kinds. Value 2 has no name, while 4 has three (Przeniesienie, Przeniesnienie and
 * Godzinom). ZamianaNadgodzin and PrzeniesienieWyjscPrywatnych repeat 0 and 1.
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
 public enum TypZamiany
         {
        [Caption("Zamiana nadgodzin")]
        Nadgodziny,
        [Caption("Przeniesienie wyjść prywatnych")]
        WyjsciaPrywatne,
        /// <summary>
        /// Zadeklarowane jumps to 3, which is why no member is 2.
        /// </summary>
        [Caption("Zadeklarowane")]
        Zadeklarowane = 3,
        [Caption("Przeniesienie")]
        Przeniesienie = 4,
        [Caption("Przeniesienie odpracowan przezdniówki")]
        PrzeniesienieOdpracowanPrzezdniówki = 5,
        [Caption("Zamiana nadgodzin")]
        ZamianaNadgodzin = Nadgodziny,
        [Caption("Przeniesienie wyjsc prywatnych")]
        PrzeniesienieWyjscPrywatnych = WyjsciaPrywatne,
        [Caption("Przeniesnienie")]
        Przeniesnienie = Przeniesienie,
        [Caption("Godzinom")]
        Godzinom = Przeniesienie,
    }

}
