// Stand-in for the host framework: type skeleton of Soneta.Kadry, to be replaced by the real stand-in types.

namespace Soneta.Kadry
{
}
