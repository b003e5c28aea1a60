// Stand-in for the host framework: type skeleton of Soneta.Tools.Bool, to be replaced by the real stand-in types.

namespace Soneta.Tools.Bool
{
    public partial class Item { }
}
