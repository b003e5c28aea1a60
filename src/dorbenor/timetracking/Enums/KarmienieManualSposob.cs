/*
 * Where the break falls in the work day: 0 for both ends, 1 for the start, 2 for the end. The
 * first Caption ties both ends to the case of two breaks.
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
 public enum KarmienieManualSposob
         {
        [Caption("na początku i na końcu dnia pracy (gdy będą 2 przerwy)")]
        PoczatekKoniec,
        [Caption("na początku dnia pracy")]
        Poczate,
        [Caption("na końcu dnia pracy")]
        Koniec,
    }

}
