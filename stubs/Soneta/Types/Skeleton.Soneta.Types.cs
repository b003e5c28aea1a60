// Stand-in for the host framework: type skeleton of Soneta.Types, to be replaced by the real stand-in types.

namespace Soneta.Types
{
    public partial class ImportantColumnVerifier<T1> { }
}
