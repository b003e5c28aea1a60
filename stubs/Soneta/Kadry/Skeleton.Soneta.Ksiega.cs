// Stand-in for the host framework: type skeleton of Soneta.Ksiega, to be replaced by the real stand-in types.

namespace Soneta.Ksiega
{
    public partial class ElemSlownika { }
    public partial class KsiegaModule {
        public partial class DefinicjaSlownikaTable { }
        public partial class DefinicjaSlownikaRow { }
    }
    public enum RodzajeRozliczeniaUmowy { }
    public partial class UmowaHistoria { }
    public partial interface IUpdateReason { }
    public partial interface IZrodloPodzielnikaKosztow { }
    public static partial class ElemSlownikow { }
    public partial class CreateViewEventArgs { }
}
