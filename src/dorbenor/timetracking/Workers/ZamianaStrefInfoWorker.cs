/*
 * Adds to a work zone a read-only field telling how its overtime was handled. RodzajZamiany
 * follows the zone to its first WniosekStrefa. If there is none, the result is Nierozliczone; a
 * swap position on that request gives the position's own RodzajZamiany. Otherwise a settlement in
 * which it is the settling zone gives Rozliczenie, and anything else gives Nierozliczone.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using System.Linq;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ZamianaStrefInfoWorker), typeof(Soneta.Kalend.StrefaPracy))]

namespace dorbenor.timetracking.Workers
{
    public class ZamianaStrefInfoWorker
    {
        [Context]
        public Context Context { get; set; }

        [Context]
        public Session Session { get; set; }

        [Context]
        public StrefaPracy StrefaPracy { get; set; }

        [Caption("Rodzaj zamiany nadgodzin")]
        public dorbenor.timetracking.Enums.RodzajZamiany RodzajZamiany
        {
            get
            {
                TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(Session);

                // Only the first request of the zone is examined, and the value is recomputed on
                // every read.
                WniosekStrefa wniosekStrefa = timeTrackingModule.WnioskiStrefy.WgStrefaPracy[StrefaPracy].FirstOrDefault();

                if (wniosekStrefa == null)
                    return Enums.RodzajZamiany.Nierozliczone;

                PozycjaZamianaStref pozycjaZamianaStrefa = timeTrackingModule.PozZamianyStref.WgStrefa[wniosekStrefa].FirstOrDefault();

                // A swap position wins over a settlement when both exist.
                if (pozycjaZamianaStrefa != null)
                    return pozycjaZamianaStrefa.RodzajZamiany;

                ZamianaStrefyPracy zamianaStrefyPracy = timeTrackingModule.ZamianyStrPracy
                    .WgStrefaRozliczajaca[wniosekStrefa].FirstOrDefault();

                if (zamianaStrefyPracy != null)
                    return Enums.RodzajZamiany.Rozliczenie;

                return Enums.RodzajZamiany.Nierozliczone;
            }
        }
    }
}
