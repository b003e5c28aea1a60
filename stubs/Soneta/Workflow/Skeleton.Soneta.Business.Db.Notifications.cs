// Stand-in for the host framework: type skeleton of Soneta.Business.Db.Notifications, to be replaced by the real stand-in types.

namespace Soneta.Business.Db.Notifications
{
    public partial class SysNotification { }
    public partial class Database { }
    public partial interface ILoggerFactory { }
    public partial interface ILogger { }
    public partial class TaskTrigger { }
}
