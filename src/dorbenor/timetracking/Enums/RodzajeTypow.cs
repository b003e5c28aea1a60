/*
 * Request kinds numbered 1, 11 and 12, so 0 has no name. These numbers differ from TypWniosku,
 * where RejestracjaNadgodzin is 0.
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
 public enum RodzajeTypow
         {
        [Caption("Rejestracja nadgodzin")]
        RejestracjaNadgodzin = 1,

        [Caption("Odbiór nadgodzin")]
        OdbiorNadgodzin = 11,
        [Caption("Odbiór nadgodzin na wniosek pracownika")]
        OdbiorNadgodzinKierownik = 12,



    }

}
