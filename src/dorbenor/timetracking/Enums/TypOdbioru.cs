/*
 * Time-off modes with no zero member. Godzinowy and WPodanychGodzinach equal Godziny (1);
 * Calodniowy, WCalymDniu and Całodzienny equal Dni (2). The rest are distinct, and 3, 4, 6, 8 and
 * 9 are unnamed.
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
 public enum TypOdbioru
  {
        [Caption("Odbiór godzin")] Godziny = 1,

        [Caption("Odbiór dnia")] Dni = 2,
        [Caption("Calodniowy")]
        Calodniowy = Dni,
        [Caption("Godzinowy")]
        Godzinowy = Godziny,
        [Caption("Dni normy")]
        DniNormy = 5,
        [Caption("Wcalym dniu")]
        WCalymDniu = Dni,
        [Caption("Na podstawie dyspozycyjnosci")]
        NaPodstawieDyspozycyjnosci = 7,
        [Caption("Wpodanych godzinach")]
        WPodanychGodzinach = Godziny,
        [Caption("Całodzienny")]
        Całodzienny = Dni,
        [Caption("Dobowy")]
        Dobowy = 10,
        /// <summary>
        /// The member named Default is 11, while default(TypOdbioru) is 0, which no member names.
        /// </summary>
        [Caption("Default")]
        Default = 11,
        [Caption("Wczesniejszy czas pracy")]
        WczesniejszyCzasPracy = 12,
    }

}
