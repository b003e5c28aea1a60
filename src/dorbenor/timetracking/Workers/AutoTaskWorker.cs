/*
 * Runs whichever auto task the user picks in the parameters, looked up again by its symbol in the
 * core module. The symbols SHC, SHG, CPM and TSP are treated as periodic and are processed for the
 * selected month. All other tasks are processed without a month.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoTaskWorker), typeof(dorbenor.timetracking.Workers.AutoTaskWorker.AutoTaskWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoTaskWorker
    {
        [Context]
        public AutoTaskWorkerParams Params { get; set; }
        [Action("Auto task TT", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.ToolbarWithText)]
        public void CloseAuto()
        {
            // Params.AutoTask must be set, because its Symbol is read before the null check on the
            // task looked up here.
            AutoTask at = GetInstance(Params).AutoTasks.WgSymbol[Params.AutoTask.Symbol];
            string[] periodic = { "SHC", "SHG", "CPM", "TSP" };
            if (at == null){ return; }
            

            // For example, a task with symbol SHC gets Process(Miesiac). A task with symbol FDP is
            // not in the list and gets Process() with no month.
            if (periodic.Contains(at.Symbol))
            {
                at.Process(Params.Miesiac);
            }
            else
            {
                at.Process();
            }

        }

        public class AutoTaskWorkerParams : ContextBase
        {
            public YearMonth Miesiac { get; set; } = YearMonth.Today;
            public AutoTaskWorkerParams(Context context) : base(context)
            {
            }
            public AutoTask AutoTask { get; set; }
        }
    }
}
