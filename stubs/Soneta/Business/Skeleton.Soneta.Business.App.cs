// Stand-in for the host framework: type skeleton of Soneta.Business.App, to be replaced by the real stand-in types.

namespace Soneta.Business.App
{
    public partial class KeyInfo { }
    public partial class TableInfo { }
    public partial class ModuleInfo { }
}
