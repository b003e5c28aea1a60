// Stand-in for the host framework: type skeleton of Soneta.Tools, to be replaced by the real stand-in types.

namespace Soneta.Tools
{
    public static partial class CoreTools { }
    public enum StanWnioskuUrlopowego { }
    public partial struct StazPracy { }
    public enum RodzajUmowyKSH { }
    public partial class ActionIcon { }
    public partial class ListWithView { }
    public partial class Numer { }
    public partial class Numeracja { }
}
