// Stand-in for the host framework: type skeleton of Soneta.Business.AppInfo, to be replaced by the real stand-in types.

namespace Soneta.Business.AppInfo
{
    public static partial class TaskDefinitionExtender { }
}
