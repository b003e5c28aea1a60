/*
 * Break-length choices. The underlying values are 0 to 3, not minutes, so the minute count from 30
 * to 90 exists only in each Caption and cannot come from casting to int.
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
 public enum KarmienieManualCzas
        {
        [Caption("30 minut")]
        TrzydziesciMinut,
        [Caption("45 minut")]
        CzterdziesciMinut,
        [Caption("60 minut")]
        SzescdziesiatMinut,
        [Caption("90 minut")]
        DziewiecdziesiatMinut,
    }

}
