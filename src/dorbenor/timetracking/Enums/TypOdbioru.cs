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
 /// Explicit values starting at 1; 0 is not a member.
 /// </summary>
 public enum TypOdbioru
  {
        [Caption("Odbiór godzin")] Godziny = 1,

        [Caption("Odbiór dnia")] Dni = 2
    }

}
