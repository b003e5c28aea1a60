// Stand-in for the host framework: type skeleton of Soneta.Kadry.Config, to be replaced by the real stand-in types.

namespace Soneta.Kadry.Config
{
    public enum Interpretacja { }
}
