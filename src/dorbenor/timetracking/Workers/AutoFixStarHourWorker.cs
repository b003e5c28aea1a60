/*
 * Menu action that runs the core module's auto task with the symbol "FSH" for a chosen month,
 * which defaults to the current one. If no task with that symbol exists, the action returns
 * without processing.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoFixStarHourWorker), typeof(dorbenor.timetracking.Workers.AutoFixStarHourWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoFixStarHourWorker
    {
        [Context]
        public AutoFixStarHourWorkerParams Params { get; set; }
        [Action("FIX Auto StartHour", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.Menu, Priority = 60)]
        public void FixAuto()
        {
            AutoTask at = GetInstance(Params).AutoTasks.WgSymbol["FSH"];
            if (at == null){ return; }
            
            // Uses the month-taking Process overload with Params.Miesiac.
            at.Process(Params.Miesiac);
        }
    }

    public class AutoFixStarHourWorkerParams : ContextBase
    {
        public YearMonth Miesiac { get; set; } = YearMonth.Today;
        public AutoFixStarHourWorkerParams(Context context) : base(context)
        {
        }
    }
}
