/*
 * Menu action that runs the core module's auto task with the symbol "FDP" for a chosen month,
 * which defaults to the current one. If no task with that symbol is found, nothing happens.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoDniPracyWorker), typeof(dorbenor.timetracking.Workers.AutoDniPracyWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoDniPracyWorker
    {
        [Context]
        public AutoDniPracyWorkerParams Params { get; set; }

        [Action("FIX Auto Dni Pracy", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.Menu, Priority = 60)]
        public void FixAuto()
        {
            var at = GetInstance(this.Params).AutoTasks.WgSymbol["FDP"];
            if (at == null) { return; }

            // The month is passed as a YearMonth, so the task receives the whole month rather than
            // a single day.
            at.Process(Params.Miesiac);
        }
    }
    public class AutoDniPracyWorkerParams : ContextBase
    {
        public YearMonth Miesiac { get; set; } = YearMonth.Today;
        public AutoDniPracyWorkerParams(Context context) : base(context)
        {
        }
    }
}
