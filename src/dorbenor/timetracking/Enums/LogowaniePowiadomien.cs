/*
 * On/off switch in which Wlaczone is 0, so a default or unset value means enabled, not disabled.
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
 public enum LogowaniePowiadomien
         {
        [Caption("Włączone")]
        Wlaczone,
        [Caption("Wyłączone")]
        Wylaczone,
    }

}
