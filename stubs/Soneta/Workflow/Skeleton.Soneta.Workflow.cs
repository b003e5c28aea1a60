// Stand-in for the host framework: type skeleton of Soneta.Workflow, to be replaced by the real stand-in types.

namespace Soneta.Workflow
{
    public partial class WFWorkflow { }
    public partial class WorkflowModule {
        public partial class WFWorkflowRow { }
    }
    public static partial class KomentarzExtensions { }
    public partial class RejestracjaNieobecnosciRecord { }
    public partial class InfoKeyBase { }
}
