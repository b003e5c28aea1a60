// Stand-in for the host framework: type skeleton of Soneta.EwidencjaCzasuPracy, to be replaced by the real stand-in types.

namespace Soneta.EwidencjaCzasuPracy
{
    public partial class LabelElement { }
    public partial class GridElement { }
    public enum CollectionButtonState { }
    public partial class AggregationType { }
}
