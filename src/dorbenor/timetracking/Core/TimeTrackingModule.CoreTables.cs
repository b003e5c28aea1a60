/*
 * Exposes six tables of the core module as properties of TimeTrackingModule; each property keeps
 * no state and on every read returns the table of the same name from TimeTrackingCore.
 */
namespace dorbenor.timetracking.Model
{
    /// <summary>The tables of the core module that the add-on's code also reaches through this module.</summary>
    public partial class TimeTrackingModule
    {
        public dorbenor.timetracking.Core.AutoTasks AutoTasks => TimeTrackingCore.AutoTasks;

        public dorbenor.timetracking.Core.AutoTaskPowiadom AutoTaskPowiadom => TimeTrackingCore.AutoTaskPowiadom;

        public dorbenor.timetracking.Core.AutoTasksLog AutoTasksLog => TimeTrackingCore.AutoTasksLog;

        public dorbenor.timetracking.Core.StrukturyWniosek StrukturyWniosek => TimeTrackingCore.StrukturyWniosek;

        public dorbenor.timetracking.Core.PoziomStruktury PoziomStruktury => TimeTrackingCore.PoziomStruktury;

        public PowiadomWnioski PowiadomWnioski => TimeTrackingCore.PowiadomWnioski;
    }
}
