// Stand-in for the host framework: Soneta.BI form results and navigator context (what a worker action returns to open a form).

using Soneta.Business;

namespace Soneta.BI
{
    public class FormPageInfo
    {
        public FormPageInfo(string pageName)
        {
        }
    }

    public class FormActionResult
    {
        public object EditValue { get; set; }
        public FormPageInfo[] Pages { get; set; }
        public Func<Context, object> CommittingHandler { get; set; }
    }

    public interface INavigatorContext
    {
        object[] SelectedRows { get; }
    }
}
