// Stand-in for the host framework: type skeleton of Soneta.Business.Licence, to be replaced by the real stand-in types.

namespace Soneta.Business.Licence
{
    public partial class LicencjaProgramu { }
}
