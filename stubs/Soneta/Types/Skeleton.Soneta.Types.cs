// Stand-in for the host framework: type skeleton of Soneta.Types, to be replaced by the real stand-in types.

namespace Soneta.Types
{
    public partial class CaptionAttribute : System.Attribute { }
    public enum VerifierType { }
    public enum VerifierAction { }
    public partial class MaxLengthAttribute : System.Attribute { }
    public partial class HistoryFeature { }
    public partial class DictionaryAttribute : System.Attribute { }
    public partial class ImportantColumnVerifier<T1> { }
    public partial class ColReadOnlyException { }
    public partial class RowException { }
    public partial class AttributeInheritanceAttribute : System.Attribute { }
    public partial class PracHistoriaRow { }
    public partial class InternalsVisibleAttribute : System.Attribute { }
}
