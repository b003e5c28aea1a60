// Stand-in for the host framework: type skeleton of Soneta.Worktime, to be replaced by the real stand-in types.

namespace Soneta.Worktime
{
    public partial class SerialVersionUIDAttribute : System.Attribute { }
    public partial class CustomizationConstAttribute : System.Attribute { }
}
