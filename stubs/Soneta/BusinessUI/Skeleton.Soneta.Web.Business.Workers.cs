// Stand-in for the host framework: type skeleton of Soneta.Web.Business.Workers, to be replaced by the real stand-in types.

namespace Soneta.Web.Business.Workers
{
    public partial class PracownikWebUserInfoWorker { }
    public enum TypStrefy { }
    public partial class DataAppearance { }
    public partial class VerifierCollection { }
}
