// Stand-in for the host framework: type skeleton of Soneta.Business.UI, to be replaced by the real stand-in types.

namespace Soneta.Business.UI
{
    public partial class FieldElement { }
    public partial class StackContainer { }
    public partial class UIElement { }
    public partial class GroupContainer { }
    public partial class FileDialogInfo { }
    public partial class RowContainer { }
    public partial class MessageBoxInformation { }
    public partial class IncludeContainer { }
    public partial interface IFieldExtender { }
    public partial class WorkerAttribute : System.Attribute { }
}
