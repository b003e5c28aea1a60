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
 /// Whether a structure is keyed by manager or by department.
 /// </summary>
 public enum TypStruktury
         {
        [Caption("Kierownik")]
        Kierownik,
        [Caption("Dział")]
        Dzial,
    }

}
