using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.pracazdalna.Model
{
    /// <summary>
    /// What the remote-work requests share: the employee, the status and the cancellation workflow.
    /// </summary>
    public abstract class WniosekAbsencjaBase : Row
    {
        protected WniosekAbsencjaBase() : base(true)
        {
        }

        public abstract Pracownik Pracownik { get; set; }

        public abstract StatusWniosku StatusWniosku { get; set; }

        public abstract WFWorkflow AnulowanieWFWorkflow { get; set; }
    }

    /// <summary>
    /// A registration of remote work over a period.
    /// </summary>
    public class RejestracjaPracyZdalnej : TimeTrackingPracaZdalnaModule.RejestracjaPracyZdalnejRow
    {
    }

    public class RejPracyZdalnej : TimeTrackingPracaZdalnaModule.RejestracjaPracyZdalnejTable
    {
    }

    /// <summary>
    /// A request to work from abroad over a period.
    /// </summary>
    public class WorkFromAbroad : TimeTrackingPracaZdalnaModule.WorkFromAbroadRow
    {
    }

    public class WorksFromAbroad : TimeTrackingPracaZdalnaModule.WorkFromAbroadTable
    {
    }
}
