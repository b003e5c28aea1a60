// Stand-in for the host framework: type skeleton of Soneta.Commerce, to be replaced by the real stand-in types.

namespace Soneta.Commerce
{
    public partial class FlowContainer { }
}
