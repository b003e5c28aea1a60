using Soneta.Business;
using Soneta.Core;
using Soneta.Workflow;
using System;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Common base of all request rows: definition, workflow and web address.
    /// </summary>
    public interface IWniosekRow : IDokumentRozszerzony, IDokument, IRow, ISessionable, dorbenor.timetracking.Interface.IWniosekBase
    {
        Guid DefGuid { get; }

        DefWniosku Definicja { get; }

        WFWorkflow WFWorkflow { get; set; }

        string AdresUrl { get; }
    }
}
