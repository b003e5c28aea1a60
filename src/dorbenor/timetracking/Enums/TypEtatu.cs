/*
 * Employment-size filters. Values 0 to 2 each have two names (Razem and Wszystkie, Pelen and
 * Pelny, NiePelen and Niepelny), and explicit values resume at 6, leaving 3 to 5 unnamed.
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
 public enum TypEtatu
       {
        [Caption("Razem")]
        Razem,
        [Caption("Pełen etat")] 
        Pelen,
        [Caption("Niepełen etat")]
        NiePelen,
        [Caption("Wszystkie")]
        Wszystkie = Razem,
        [Caption("Pelny")]
        Pelny = Pelen,
        [Caption("Niepelny")]
        Niepelny = NiePelen,
        /// <summary>
        /// Full is 6, a separate value from Pelen and Pelny (1), so it does not match them in
        /// comparisons.
        /// </summary>
        [Caption("Full")]
        Full = 6,
        [Caption("Zerowe")]
        Zerowe = 7,
        [Caption("Reduced")]
        Reduced = 8,
        [Caption("Sztywny")]
        Sztywny = 9,
        [Caption("Ruchomy")]
        Ruchomy = 10,
        [Caption("Submin")]
        Submin = 11,
        [Caption("None")]
        None = 12,
    }

}
