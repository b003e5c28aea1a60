// Stand-in for the host framework: type skeleton of Soneta.BI, to be replaced by the real stand-in types.

namespace Soneta.BI
{
    public partial class FormActionResult { }
    public partial interface INavigatorContext { }
    public partial class FormPageInfo { }
}
