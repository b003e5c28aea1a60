/*
 * Toolbar action that runs the core module's auto task with the symbol "SHG" for a chosen month,
 * which defaults to the current one. A missing task ends the action silently.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoStartHourWorker), typeof(dorbenor.timetracking.Workers.AutoStartHourWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoStartHourWorker
    {
        [Context]
        public AutoStartHourWorkerParams Params { get; set; }

        [Action("Generuj Auto StartHour", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.ToolbarWithText)]
        public void GenerujAuto()
        {
            AutoTask at = GetInstance(Params).AutoTasks.WgSymbol["SHG"];
            if (at == null) { return; }

            // Processes the month selected in the parameters.
            at.Process(Params.Miesiac);

        }
    }
    public class AutoStartHourWorkerParams : ContextBase
    {
        public YearMonth Miesiac { get; set; } = YearMonth.Today;
        public AutoStartHourWorkerParams(Context context) : base(context)
        {
        }
    }
}
