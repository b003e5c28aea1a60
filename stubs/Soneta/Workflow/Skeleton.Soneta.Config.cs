// Stand-in for the host framework: type skeleton of Soneta.Config, to be replaced by the real stand-in types.

namespace Soneta.Config
{
    public partial class CfgNode { }
    public enum AttributeType { }
    public partial class CfgAttribute : System.Attribute { }
    public partial class CfgManager { }
    public enum CfgNodeType { }
    public partial class CfgHistoryNodeProxy { }
}
