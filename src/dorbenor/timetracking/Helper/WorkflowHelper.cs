/*
 * Starts and ends workflows. StartWorkFlow finds a workflow definition by symbol, starts a process
 * from its start point in the given context, and assigns the resulting task to the employee with
 * the operator role type. It then returns that task's workflow. The CloseWfWorkflow overloads set
 * the given progress and terminate the workflow; the Task overload goes through the task's
 * workflow.
 */
using Soneta.Business;
using Soneta.Business.AppInfo;
using Soneta.Business.Db.Config;
using Soneta.Business.Db.Notifications;
using Soneta.Config;

using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using static Soneta.Workflow.WorkflowModule;
namespace dorbenor.timetracking.Helper
{
    public static class WorkflowHelper
    {
        public static WFWorkflow StartWorkFlow(Context context, Session session, string symbolDefinicjiWFWorkflow, Pracownik pracownik)
        {
            WFDefinition wfDefinition = WorkflowModule.GetInstance(session).WFDefs.WgSymbolu[symbolDefinicjiWFWorkflow];
            Soneta.Business.Db.Task task = TaskDefinitionExtender.StartProcess(wfDefinition.GetStartPoint(), null, null, context);
            task.TaskUser = pracownik;
            task.OperatorRoleType = Soneta.Business.Db.OperatorRoleType.Operator;
            return (WFWorkflow)task.WFWorkflow;
        }
        public static void CloseWfWorkflow(WFWorkflow wfworkflow, Soneta.Business.Db.TaskProgress progress)
        {
            // The task the workflow waits on ends with the given progress; the rest is terminated.
            Soneta.Business.Db.Task task = wfworkflow;
            if (task != null) task.Progress = progress;
            wfworkflow.Terminate();

        }

        /// <summary>
        /// The cast throws if the task's WFWorkflow is not a WFWorkflow.
        /// </summary>
        public static void CloseWfWorkflow(Soneta.Business.Db.Task task, Soneta.Business.Db.TaskProgress progress)
            => CloseWfWorkflow((WFWorkflow)task.WFWorkflow, progress);
    }
}
