using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// A request of an employee whose managers come from the structure (StrukturaWniosek).
    /// GetKierownik, GetListKierownikEx... are the extension methods of WniosekStrukturaExtensions.
    /// </summary>
    public interface IWniosekStruktura : IRow, IWniosekPracownik
    {
        StatusWniosku StatusWniosku { get; }
    }
}

namespace dorbenor.timetracking
{
    using Soneta.Types;
    using Soneta.Workflow;

    /// <summary>
    /// A request that can be cancelled: the manager and the workflow of the cancellation.
    /// </summary>
    public interface IWniosekAnulowanieBase : IRow
    {
        Pracownik AnulowanieKierownik { get; }

        WFWorkflow AnulowanieWFWorkflow { get; }
    }

    /// <summary>
    /// The fields that the HR requests changing a post or a vacancy share (read by the HR verifiers).
    /// </summary>
    public interface IWniosekHrShared : IRow
    {
        int RodzajUmowy { get; }

        Date OkresZatrudnieniaOd { get; }

        Date OkresZatrudnieniaDo { get; }

        Soneta.HR.DefinicjaStanowiska Stanowisko { get; }

        Wydzial Wydzial { get; }

        string Salon { get; }

        Fraction Wymiar { get; }

        Currency Stawka { get; }

        bool GodzinowaStawka { get; }

        bool SamochodSluzbowy { get; }

        Date SamochodSluzbowyOd { get; }

        MemoText Uzasadnienie { get; }
    }
}
