using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Full request with the approval and cancellation workflow. Each Akcja step has a matching
    /// Walidacja for checks that may be run before it.
    /// </summary>
    public interface IWniosek : IWniosekRow, IDokumentRozszerzony, IDokument, IRow, ISessionable, IWniosekStatus<StatusWniosku>, IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik
    {
        // No request class stores it: requests pick the employee among the manager's subordinates.
        bool WniosekStandard => false;

        StatusWniosku StatusWniosku { get; set; }
        // Requests without a second acceptance (WolnePodrozSluzb) never had one.
        bool BylaDodatkowaAkceptacja => false;
        bool BylaDodatkowaAkceptacjaAnulowanie => false;
        MemoText Komentarz { get; set; }
        MemoText HistoriaKomentarzy { get; set; }
        Pracownik AnulowanieKierownik { get; set; }

        /// <summary>
        /// Non-null once cancellation has started; OpenProcesManager shows such requests as
        /// cancellations.
        /// </summary>
        Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow { get; set; }

        Soneta.Workflow.WFWorkflow WFWorkflow { get; set; }

        Soneta.Kadry.Pracownik Pracownik { get; }
        Soneta.Kadry.Pracownik Kierownik { get; }

        FromTo OkresRoliczeniowy { get; set; }
        Date Dzien { get; set; }
        Time OdGodz { get; set; }
        Time OdGodzDay { get; set; }
        Time Czas { get; set; }

        #region Implementacja akcji - workflow   

        // The other steps (DoAkceptacji, Odrzuc, UsuńOdrzuć, Anulowanie*) are offered through the step
        // interfaces of dorbenor.timetracking.Interface, which WFWorkflowExtensions and the workers use.

        void AkcjaZaakceptuj();

        void WalidacjaZaakceptuj();

        #endregion // Implementacja akcji - workflow

    }

}
