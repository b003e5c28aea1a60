/*
 * Runs the core module's auto task with the symbol "DKA" for a chosen day, which defaults to
 * today. If no task with that symbol exists, the action returns without doing anything.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AutoDeklaracjaKarmienieWorker), typeof(dorbenor.timetracking.Workers.AutoDeklaracjaKarmienieWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class AutoDeklaracjaKarmienieWorker
    {
        [Context]
        public AutoDeklaracjaKarmienieWorkerParams Params { get; set; }

        [Action("Generuj Deklaracje karmienia na następny okres", Mode = ActionMode.ReadOnlySession | ActionMode.Progress, Target = ActionTarget.ToolbarWithText)]
        public void GenerujAuto()
        {
            var at = GetInstance(Params).AutoTasks.WgSymbol["DKA"];
            if (at == null) { return; }

            // Calls the AutoTaskExtension overload with two arguments: the month derived from
            // Dzien by ToYearMonth and the day itself. Both therefore always refer to the same
            // month.
            AutoTaskExtension.Process(at, Params.Dzien.ToYearMonth(), Params.Dzien);
        }
    }
    public class AutoDeklaracjaKarmienieWorkerParams : ContextBase
    {
        public Date Dzien { get; set; } = Date.Today;
        public AutoDeklaracjaKarmienieWorkerParams(Context context) : base(context)
        {
        }
    }
}
