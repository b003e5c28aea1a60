/*
 * Table class for day start hour rows, built on the module's generated table and labelled with
 * caption and category attributes.
 */
using System.ComponentModel;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    [Caption(Strings.DaysStartHour)]
    [Category(Strings.CategoryCoreSetup)]
    public class DaysStartHour : TimeTrackingModule.DayStartHourTable
    {
        public DaysStartHour()
        {
        }
    }
}
