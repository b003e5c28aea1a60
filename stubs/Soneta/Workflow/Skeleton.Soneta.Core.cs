// Stand-in for the host framework: type skeleton of Soneta.Core, to be replaced by the real stand-in types.
// Umowa and BadanieLekarskie are written by h-kadry (rows of KadryModule) in stubs/Soneta/Kadry.

namespace Soneta.Core
{
    public partial class Umowa { }
    public partial class BadanieLekarskie { }
}
