using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Lighter request covering a list of employees and a period, with the simple status set and no
    /// cancellation steps.
    /// </summary>
    public interface IWniosekSimple : IWniosekRow, IDokumentRozszerzony, IDokument, IRow, ISessionable, IWniosekStatus<StatusWnioskuSimple>, IWniosekKierownik
    {
        MemoText Pracownicy { get; set; }

        FromTo Okres { get; set; }

        // The validation step (WalidacjaDoAkceptacji) is offered through IWniosekDoAkceptacjiWalidacja
        // (ZmodfikowanyGrafik); PublikacjaGrafiku has none.

        /// <summary>
        /// Sends the request's notification.
        /// </summary>
        void Powiadom();
    }
}
