// Stand-in for the host framework: type skeleton of Soneta.HR, to be replaced by the real stand-in types.

namespace Soneta.HR
{
    public partial class DefinicjaStanowiska { }
    public partial class HRModule {
        public partial class DefinicjaStanowiskaRow { }
    }
    public delegate void RowDelegate();
}
