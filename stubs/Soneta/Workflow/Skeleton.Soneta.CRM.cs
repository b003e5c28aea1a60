// Stand-in for the host framework: type skeleton of Soneta.CRM, to be replaced by the real stand-in types.

namespace Soneta.CRM
{
    public partial class SysNotificationContentHandleEventArgs { }
    public partial class CommandElement { }
    public static partial class CRMModule { }
}
