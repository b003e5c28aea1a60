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
        // Only PodrozeSluzbowe and ZmianaWakatu fix it; the others accept the definition they have.
        Guid DefGuid => Definicja.Guid;

        DefWniosku Definicja { get; }

        WFWorkflow WFWorkflow { get; set; }

        string AdresUrl { get; }
    }
}
