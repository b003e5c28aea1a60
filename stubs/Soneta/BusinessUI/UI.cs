// Stand-in for the host framework: the form description objects of Soneta.Business.UI (UIElement and containers, fields,
// file dialogs, message boxes) and WorkerAttribute. They only carry what the code sets; the console host shows no forms.

namespace Soneta.Business.UI
{
    public partial class UIElement
    {
        public string Name { get; set; }
        public string DataContext { get; set; }
        public string CaptionHtml { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string LabelWidth { get; set; }
        public string IsReadOnly { get; set; }
    }

    /// <summary>Base of the elements that hold other elements (other groups' containers derive from it too).</summary>
    public partial class ContainerElement : UIElement
    {
        public List<UIElement> Elements { get; } = new List<UIElement>();
    }

    public partial class StackContainer : ContainerElement
    {
    }

    public partial class GroupContainer : ContainerElement
    {
    }

    public partial class RowContainer : ContainerElement
    {
    }

    public partial class IncludeContainer : UIElement
    {
        public string Source { get; set; }
    }

    public partial class FieldElement : UIElement
    {
        public string EditValue { get; set; }
        public string OuterWidth { get; set; }
        public string ClassNames { get; set; }
        public string TagInfo { get; set; }
        public object Footer { get; set; }
    }

    public partial class FileDialogInfo
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
        public string DefaultExt { get; set; }
        public bool ForbidMultiSelection { get; set; }
    }

    /// <summary>A message for the user; with handlers it is a question (Yes/No).</summary>
    public partial class MessageBoxInformation
    {
        public MessageBoxInformation(string caption)
        {
            Caption = caption;
        }

        public MessageBoxInformation(string caption, string text)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public Func<object> YesHandler { get; set; }
        public Func<object> NoHandler { get; set; }

        public override string ToString() => string.IsNullOrEmpty(Caption) ? Text : Caption + ": " + Text;
    }

    /// <summary>Lets a field react to a new value (for example a file given to it).</summary>
    public partial interface IFieldExtender
    {
    }

    /// <summary>Registers a worker with the host: <c>[assembly: Worker(typeof(W), typeof(Target))]</c>.</summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public partial class WorkerAttribute : Attribute
    {
        public WorkerAttribute(System.Type workerType, System.Type dataType)
        {
            WorkerType = workerType;
            DataType = dataType;
        }

        public System.Type WorkerType { get; }

        /// <summary>The type of the rows (or params) the worker works on; null when not given.</summary>
        public System.Type DataType { get; }
    }
}
