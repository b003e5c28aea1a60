/*
 * For the selected zone entries, sets the NDOCzas feature of each work zone to the Czas of the
 * linked manager-ordered overtime pickup request. Each WniosekStrefa passes three skip checks and
 * is changed only when all of them pass. All changes are committed together at the end, and every
 * decision is written to Trace under the category Zamiana NDOCzas.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using System;
using System.Diagnostics;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.NaprawOdbiorNadgodzinKierownikWorker), typeof(dorbenor.timetracking.Model.WniosekStrefa))]

namespace dorbenor.timetracking.Workers
{
    public class NaprawOdbiorNadgodzinKierownikWorker
    {
        [Context]
        public Session Session { get; set; }
        [Context]
        public WniosekStrefa[] Wnioski { get; set; }

        [Action("Zmien NDOCzas na strefie we wniosku Odbior nadgodzin kierownik", Target = ActionTarget.ToolbarWithText)]
        public void Zmien()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                foreach (var wniosekStrefa in Wnioski)
                {
                    // Zones with no linked manager-ordered pickup request are left alone.
                    if (wniosekStrefa.OdbiorNadgodzinKierownik == null)
                    {
                        Trace.WriteLine($"Strefa {wniosekStrefa.StrefaPracy} nie dotyczy Obioru nadgodzn na wniosek kierownika", "Zamiana NDOCzas");
                        continue;
                    }

                    // Already matching values are skipped, so a second run over the same selection
                    // changes nothing.
                    if (wniosekStrefa.StrefaPracy.Features.GetTime("NDOCzas") == wniosekStrefa.OdbiorNadgodzinKierownik.Czas)
                    {
                        Trace.WriteLine($"Strefa {wniosekStrefa.StrefaPracy} jest poprawnie zapisana - NDOCzas:{wniosekStrefa.StrefaPracy.Features.GetTime("NDOCzas")}, Czas: {wniosekStrefa.OdbiorNadgodzinKierownik.Czas}", "Zamiana NDOCzas");
                        continue;
                    }

                    // Only zones whose definition code is ONG are changed.
                    if (wniosekStrefa.StrefaPracy.Definicja.Kod != "ONG")
                    {
                        Trace.WriteLine($"Strefa {wniosekStrefa.StrefaPracy} nie jest strefa ONG", "Zamiana NDOCzas");
                        continue;
                    }

                    // Reached only for ONG zones whose NDOCzas differs from the request's Czas;
                    // the request time is written into the zone feature.
                    if (wniosekStrefa.StrefaPracy.Features.GetTime("NDOCzas") != wniosekStrefa.OdbiorNadgodzinKierownik.Czas)
                    {
                        wniosekStrefa.StrefaPracy.Features["NDOCzas"] = wniosekStrefa.OdbiorNadgodzinKierownik.Czas;
                        Trace.WriteLine($"Strefa {wniosekStrefa.StrefaPracy} zostala poprawiona - NDOCzas:{wniosekStrefa.StrefaPracy.Features.GetTime("NDOCzas")}, Czas: {wniosekStrefa.OdbiorNadgodzinKierownik.Czas} ", "Zamiana NDOCzas");
                        continue;
                    }
                }
                trans.CommitUI();
            }
        }


    }
}
