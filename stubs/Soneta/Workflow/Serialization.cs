// Stand-in for the host framework: Soneta.Serialization key description interface.

namespace Soneta.Serialization
{
    public interface IKeyInfo
    {
    }
}
