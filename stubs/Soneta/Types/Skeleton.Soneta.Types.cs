// Stand-in for the host framework: type skeleton of Soneta.Types, to be replaced by the real stand-in types.

namespace Soneta.Types
{
    public partial struct Date { }
    public partial struct Time { }
    public partial struct FromTo { }
    public partial class CaptionAttribute : System.Attribute { }
    public enum VerifierType { }
    public partial struct Currency { }
    public partial struct YearMonth { }
    public enum VerifierAction { }
    public partial class MaxLengthAttribute : System.Attribute { }
    public partial struct Fraction { }
    public partial struct Periods { }
    public partial struct Percent { }
    public partial class HistoryFeature { }
    public partial class DictionaryAttribute : System.Attribute { }
    public partial class ImportantColumnVerifier<T1> { }
    public partial class ColReadOnlyException { }
    public partial class RowException { }
    public partial class AttributeInheritanceAttribute : System.Attribute { }
    public partial class PracHistoriaRow { }
    public partial class InternalsVisibleAttribute : System.Attribute { }
}
