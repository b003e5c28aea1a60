/*
 * Three action kinds, 0 to 2. Odbior is the default 0, and Hybrydowa = 2 repeats what implicit
 * numbering gives.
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
 public enum RodzajAkcji
         {
        [Caption("Odbiór")]
        Odbior,
        [Caption("Wypłata")]
        Wyplata,
        [Caption("Hybrydowa")]
        Hybrydowa = 2,
    }

}
