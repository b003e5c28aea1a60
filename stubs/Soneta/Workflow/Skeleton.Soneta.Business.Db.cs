// Stand-in for the host framework: type skeleton of Soneta.Business.Db, to be replaced by the real stand-in types.

namespace Soneta.Business.Db
{
    public partial class Task { }
    public enum TaskProgress { }
    public partial class Attachment { }
    public enum OperatorRoleType { }
    public enum AttachmentType { }
}
