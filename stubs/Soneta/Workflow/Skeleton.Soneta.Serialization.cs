// Stand-in for the host framework: type skeleton of Soneta.Serialization, to be replaced by the real stand-in types.

namespace Soneta.Serialization
{
    public partial interface IKeyInfo { }
}
