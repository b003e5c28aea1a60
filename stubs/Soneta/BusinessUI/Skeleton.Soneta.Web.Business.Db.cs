// Stand-in for the host framework: type skeleton of Soneta.Web.Business.Db, to be replaced by the real stand-in types.

namespace Soneta.Web.Business.Db
{
    public static partial class WebAuthorizationModule { }
    public static partial class Rows { }
}
