using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// A request row with a definition and a workflow. Nazwa, AdresUrl, Akceptujący... are the
    /// extension methods of WniosekBaseExtensions.
    /// </summary>
    public interface IWniosekBase : IRow, Soneta.Core.IDokumentRozszerzony
    {
        DefWniosku Definicja { get; }

        WFWorkflow WFWorkflow { get; }
    }

    /// <summary>
    /// An HR request: who asked for it and, as free text, for which post.
    /// </summary>
    public interface IWniosekHr : IWniosekBase
    {
        Pracownik Wnioskujacy { get; }

        string Stanowisko { get; set; }
    }
}
