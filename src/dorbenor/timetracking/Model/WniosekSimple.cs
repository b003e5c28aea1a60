/*
 * Wraps a simplified request and lists the employees under its Kierownik. Depending on
 * RodzajStruktury, the list comes from the subordination structure in the HR settings or from
 * StrukturaWniosek.
 */
using System.Collections.Generic;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Struktura;
using Soneta.Kadry;
using Soneta.Kalendarz;
using Soneta.Web.Business.Kadry;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model {
  public class WniosekSimple<T> where T : IWniosekSimple {
    public T WniosekObject;

    public WniosekSimple(T wniosek) {
      WniosekObject = wniosek;
    }

    public TimeTrackingConfig Config => TimeTrackingConfig.GetTimeTrackingConfig(WniosekObject.Session);

    public List<Pracownik> GetPodwładniKier() {
      var listaPodw = new List<Pracownik>();
      switch (Config.RodzajStruktury) {
        case RodzajStruktury.Standardowa:
          var strukturaPodleglosci = KadryModule.GetInstance(WniosekObject.Session).Config.KadryNET.Ogólne.StrukturaPodległości;
          // The calculator uses the subordination structure chosen in the HR config.
          // DostepDoStruktury is set before Podwladni is read.
          var podwladniKalkulatorEx = new PodwladniKalkulatorEx(WniosekObject.Session, strukturaPodleglosci,WniosekObject.Kierownik.ID);
          podwladniKalkulatorEx.DostepDoStruktury = true;
          foreach (Podwladny podw in podwladniKalkulatorEx.Podwladni) {
            listaPodw.Add(podw.Pracownik);
          }
          break;
        // The new structure gets the whole request as well as the manager; any other structure
        // value returns an empty list.
        case RodzajStruktury.Nowa:
          listaPodw = StrukturaWniosek.GetPodwładniKierPublikacja(WniosekObject, WniosekObject.Kierownik);
          break;
      }

      return listaPodw;
    }
  }
}
