/*
 * Mail recipient choice for request notifications, 0 to 3. The first two line up by Caption with
 * WniosekPowiadomienia's 0 and 1, and Standardowe = 2 restates the implicit numbering.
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
 public enum WniosekPowiadomieMail
 {
        [Caption("Tylko do wybranego kierownika")]
        MailWybranyKierownik,
        [Caption("Wszystkich kierowników")]
        MailWszyscyKierownicy,
        [Caption("Standardowe")]
        Standardowe = 2,
        [Caption("Powiadomienie pracownik zmieniajacy notatka zamiast kierownik wniosku")]
        PowiadomieniePracownikZmieniajacyNotatkaZamiastKierownikWniosku = 3,
    }

}
