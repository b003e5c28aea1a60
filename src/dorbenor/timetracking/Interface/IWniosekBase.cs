using Soneta.Business;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// A request row with a definition and a workflow. Nazwa, AdresUrl, Akceptujący... are the
    /// extension methods of WniosekBaseExtensions.
    /// </summary>
    public interface IWniosekBase : IRow
    {
        DefWniosku Definicja { get; }

        WFWorkflow WFWorkflow { get; }
    }

    /// <summary>
    /// A request with a comment field and the history of its comments. MailKomentarz and
    /// HistoriaKomentarzyField are the extension methods of KomentarzExtensions.
    /// </summary>
    public interface IKomentarz : IRow
    {
        MemoText Komentarz { get; set; }

        MemoText HistoriaKomentarzy { get; set; }
    }
}
