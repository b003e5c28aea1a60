/*
 * Kind of department member: Pracownik (0, the default) or Operator (1).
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
 public enum TypPracownikaDzialu
       {
        [Caption("Pracownik")]
        Pracownik,
        [Caption("Operator")]
        Operator,
    }

}
