using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;
using Soneta.Modules;

namespace dorbenor.timetracking.Enums
{
 /// <summary>
 /// Workflow steps for approval and cancellation, each with basic and additional paths. Values are
 /// implicit, so order matters if stored.
 /// </summary>
 public enum KrokiWorkflow
         {
        [Caption("Brak")]
        Brak,
        [Caption("Do akceptacji")]
        DoAkceptacji,
        [Caption("Akceptacja")]
        Akceptacja,
        [Caption("Akceptacja dodatkowa")]
        AkceptacjaDodatkowa,
        [Caption("Odrzucenie")]
        Odrzucenie,
        [Caption("Odrzucenie dodatkowe")]
        OdrzucenieDodatkowe,
        [Caption("Wstępna akceptacja")]
        WstepnaAkceptacja,
        [Caption("Do akceptacji anulowanie")]
        DoAkceptacjiAnulowanie,
        [Caption("Anulowanie")]
        Anulowanie,
        [Caption("Anulowanie dodatkowa akceptacja")]
        AnulowanieDodatkowe,
        [Caption("Odrzucenie anulowania")]
        OdrzucenieAnulowania,
        [Caption("Odrzucenie dodatkowe anulowania")]
        OdrzucenieDodatkoweAnulowania,
        [Caption("Wstępna akceptacja anulowania")]
        WstepnaAkceptacjaAnulowania,
        [Caption("Do poprawy")]
        DoPoprawy,
        [Caption("Zakońcenie")]
        Zakonczenie,
    }

}
