// Stand-in for the host framework: Soneta.Business.AppInfo, starting a workflow process from the start point of its
// definition (the task definition does the work: TaskDefinition.StartProcess(context) gives the first task).

using Soneta.Business;

namespace Soneta.Business.AppInfo
{
    public static partial class TaskDefinitionExtender
    {
        public static Soneta.Business.Db.Task StartProcess(object startPoint, object target, object parameters, Context context) =>
            startPoint == null ? throw new ArgumentNullException(nameof(startPoint)) : (Soneta.Business.Db.Task)((dynamic)startPoint).StartProcess(context);
    }
}
