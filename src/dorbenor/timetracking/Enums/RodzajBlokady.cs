/*
 * Period choices described by their Captions, 0 to 6, with the first three implicit. Brak is the
 * last value (6), so a default 0 means OdPoczątku, not Brak.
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
 public enum RodzajBlokady
     {
        [Caption("Od początku miesiąca")]
        OdPoczątku, 
        [Caption("Przed końcem miesiąca")] 
        PrzedKońcem,
        [Caption("Od początku następnego miesiąca")]
        OdPoczątkuNastępnego,
        [Caption("Od 1 wblokugh zpop msc")]
        Od1WBlokughZPopMsc = 3,
        [Caption("Od last day in msc")]
        OdLastDayInMsc = 4,
        [Caption("Od 1 dnia po przejsciu az koniec miesiaca")]
        Od1DniaPoPrzejsciuAzKoniecMiesiaca = 5,
        [Caption("Brak")]
        Brak = 6,
    }

}
