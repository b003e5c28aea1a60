// Stand-in for the host framework: type skeleton of Soneta.Web.Business.Kadry, to be replaced by the real stand-in types.

namespace Soneta.Web.Business.Kadry
{
    public partial class Podwladny { }
    public partial class StrukturaOrganizacyjna { }
    public partial class PodwladniKalkulator { }
    public partial class PowiązanieStrukturyOrganizacyjnej { }
    public partial class RozszerzonePowiadomienia { }
    public partial class Set<T1> { }
    public partial class TypPracownika { }
    public partial class ElementStrukturyOrganizacyjnej { }
    public partial class IŹródłoPowiązaniaStrukturyOrganizacyjnej { }
}
