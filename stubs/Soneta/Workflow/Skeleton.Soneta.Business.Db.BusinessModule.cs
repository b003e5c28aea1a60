// Stand-in for the host framework: type skeleton of Soneta.Business.Db.BusinessModule, to be replaced by the real stand-in types.

namespace Soneta.Business.Db.BusinessModule
{
    public partial class WiadomoscRobocza { }
    public partial class TaskRow { }
    public static partial class MailHelper { }
    public static partial class StaticsCRMModule { }
    public partial class KontoPocztowe { }
    public partial class WiadomoscEmail { }
}
