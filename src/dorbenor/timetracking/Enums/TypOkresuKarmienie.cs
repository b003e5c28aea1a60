/*
 * Period kinds starting at 1, so 0 has no name, and None is 6 rather than the default. Zakonczenie
 * is implicit 3, and Zakończenie aliases it.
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
 public enum TypOkresuKarmienie
        {
        [Caption("Pierwszy okres")]
        PierwszyOkres = 1,
        [Caption("Kolejny okres")]
        KolejnyOkres = 2,
        [Caption("Zakonczenie")]
        Zakonczenie,
        [Caption("Przedłużenie")]
        Przedłużenie = 4,
        [Caption("Rozpoczęcie")]
        Rozpoczęcie = 5,
        [Caption("None")]
        None = 6,
        [Caption("Zakończenie")]
        Zakończenie = Zakonczenie,
    }

}
