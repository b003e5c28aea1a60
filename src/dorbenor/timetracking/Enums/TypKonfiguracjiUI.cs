/*
 * UI configuration kinds numbered implicitly 0 to 2. Wniosek is 0 and so is the default.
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
 public enum TypKonfiguracjiUI
 {
        [Caption("Wniosek")]
        Wniosek,
        [Caption("Weryfikator")]
        Weryfikator,
        [Caption("Dashboard")]
        Dashboard
    }

}
