// Stand-in for the host framework: type skeleton of Soneta.Langs, to be replaced by the real stand-in types.

namespace Soneta.Langs
{
    public partial class TranslateIgnoreAttribute : System.Attribute { }
    public partial class TranslateAttribute : System.Attribute { }
    public static partial class KalendarzTools { }
}
