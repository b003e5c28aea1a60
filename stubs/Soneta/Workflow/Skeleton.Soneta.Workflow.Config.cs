// Stand-in for the host framework: type skeleton of Soneta.Workflow.Config, to be replaced by the real stand-in types.

namespace Soneta.Workflow.Config
{
    public partial class WFDefinition { }
}
