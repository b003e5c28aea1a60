/*
 * Runs the core module's auto task with the symbol "SHC" for a chosen month. The month defaults to
 * the current one. If no auto task has that symbol, the action returns without doing anything.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoCloseStarHourWorker), typeof(dorbenor.timetracking.Workers.AutoCloseStarHourWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoCloseStarHourWorker
    {
        [Context]
        public AutoCloseStarHourWorkerParams Params { get; set; }
        [Action("Close Auto StartHour", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.ToolbarWithText)]
        public void CloseAuto()
        {
            // GetInstance comes from the statically imported TimeTrackingCoreModule and receives
            // the params object.
            var at = GetInstance(this.Params).AutoTasks.WgSymbol["SHC"];
            if (at == null) { return; }
             
            at.Process(Params.Miesiac);
        }
    }

    public class AutoCloseStarHourWorkerParams : ContextBase
    {
        public YearMonth Miesiac { get; set; } = YearMonth.Today;
        public AutoCloseStarHourWorkerParams(Context context) : base(context)
        {
        }
    }
}
