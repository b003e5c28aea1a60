// Stand-in for the host framework: type skeleton of Soneta.Business.Db.Notifications.Provider, to be replaced by the real stand-in types.

namespace Soneta.Business.Db.Notifications.Provider
{
    public partial class SzablonEmail { }
    public partial class SysNotificationProviderParams { }
    public partial class BusinessModule {
        public partial class TaskRow { }
    }
    public partial interface ISysNotificationProvider { }
    public partial interface ITemplate { }
    public partial interface ISysNotificationProviderFactory { }
}
