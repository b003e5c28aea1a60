/*
 * Table class for start-hour take-over request rows, built on the module's generated table with
 * caption and category attributes.
 */
using System.ComponentModel;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    [Caption("Przejęcie startu godzin")]
    [Category("Deklaracje")]
    public class StartHouTakeOver : TimeTrackingModule.StartHourTakeOverTable
    {
        public StartHouTakeOver()
        {
        }
    }
}
