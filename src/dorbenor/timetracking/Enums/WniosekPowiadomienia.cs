/*
 * Notifies either the selected manager only (0, the default) or all managers (1), per the
 * Captions. These numbers match the first two of WniosekPowiadomieMail.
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
 public enum WniosekPowiadomienia
      {
        [Caption("Powiadomienie tylko u wybranego kierownika")]
        PowiadomienieKierownik,
        [Caption("Powiadomienie u wszystkich kierowników")]
        PowiadomienieWszyscyKierownicy
    }

}
