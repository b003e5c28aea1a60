// Stand-in for the host framework: type skeleton of Soneta.Business.UI, to be replaced by the real stand-in types.

namespace Soneta.Business.UI
{
    public partial interface ICommittable { }
}
