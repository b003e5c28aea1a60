// Stand-in for the host framework: type skeleton of Soneta.Business.App, to be replaced by the real stand-in types.

namespace Soneta.Business.App
{
    public partial class Login { }
    public partial interface IDatabaseInitializer { }
    public partial class Operator { }
    public partial class Connection { }
    public enum ExecuteMode { }
    public partial class BusApplication { }
    public enum WFTaskProgress { }
}
