/*
 * Number of break parts. Jedna is 0 and Dwie is 1, so each underlying value is one less than the
 * count shown in its Caption.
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
 public enum KarmienieManualCzesci
         {
        [Caption("1")]
        Jedna,
        [Caption("2")]
        Dwie,
    }

}
