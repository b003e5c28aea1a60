// Stand-in for the host framework: the form elements of Soneta.EwidencjaCzasuPracy (label and grid elements of the
// time-registration forms); they only carry what the code sets.

using Soneta.Business.UI;

namespace Soneta.EwidencjaCzasuPracy
{
    public enum CollectionButtonState
    {
        Visible,
        Hidden,
    }

    /// <summary>How a grid column is summed up in the footer.</summary>
    public class AggregationType
    {
        public static readonly AggregationType Sum = new AggregationType("Sum");

        private readonly string name;

        private AggregationType(string name)
        {
            this.name = name;
        }

        public override string ToString() => name;
    }

    public class LabelElement : UIElement
    {
        public string ClassNames { get; set; }
    }

    public class GridElement : ContainerElement
    {
        public string EditValue { get; set; }
        public bool IsHeaderVisible { get; set; }
        public bool IsToolbarVisible { get; set; }
        public bool IsDateNavigatorVisible { get; set; }
        public CollectionButtonState NewButton { get; set; }
        public CollectionButtonState EditButton { get; set; }
        public CollectionButtonState RemoveButton { get; set; }
        public CollectionButtonState UpdateButton { get; set; }
    }
}
