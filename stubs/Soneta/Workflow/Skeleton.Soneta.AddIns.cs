// Stand-in for the host framework: type skeleton of Soneta.AddIns, to be replaced by the real stand-in types.

namespace Soneta.AddIns
{
    public static partial class Zmieniający { }
}
