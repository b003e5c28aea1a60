/*
 * Builds the list of the logged-in manager's subordinates whose schedules apply to a period.
 * ListaPracownicy takes the current web user's subordinates under the configured structure type.
 * It keeps each one whose employment record at the period end has an Etat that overlaps the
 * period, matches the optional department and employee filters and fits the configured
 * employment-size mode. The Etat calendar must also be one of the calendars in the module's
 * GrafikiKal table. The result is a List<Pracownik> returned as object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;


namespace dorbenor.timetracking.Grafiki
{
    public class GrafikTools
    {
        /// <summary>
        /// Requires the session's web user host to be a Pracownik, because it is cast directly.
        /// When lookup is true, the pracownicy argument does not narrow the list.
        /// </summary>
        public static object ListaPracownicy(Session session, Pracownik pracownicy = null, Wydzial wdz = null, bool lookup = false,  FromTo okres = new FromTo())
        {
            var geted = new List<Pracownik>();
            var config = session.TimeTrackingCoreConfig();
            var grafikConfig = new TimeTrackinGrafikConfig(session);
            var twModule = TimeTrackingModule.GetInstance(session);
            var kadryModule = KadryModule.GetInstance(session);
            
            
            
            var user = (Pracownik) session.Login.WebUserInstance.Host;
            


            var leyer = StrukturaWniosek.GetPodwładniKierGrafik(kadryModule.Pracownicy.WgKodu[user.Kod], config.TypStruktury.ToTypStruktury());
            foreach (var p in leyer)
            {
                var pracownik = p;

                // The record is taken at okres.To, so a change of department or calendar during
                // the period is judged by its state on the last day.
                PracHistoria history = pracownik[okres.To];

                if (history?.Etat == null)
                {
                    continue;
                }


                if (!history.Etat.Okres.IsIntersected(okres))
                {
                    continue;
                }


                if (wdz != null && history.Etat.Wydzial.ID != wdz.ID)
                {
                    continue;
                }
                if (pracownicy != null && !lookup && pracownicy.ID != p.ID)
                {
                    continue;
                }

                // Zerowe applies no size filter. Full keeps only a Wymiar of exactly one, and
                // Reduced keeps only a Wymiar other than one, so a half-time 1/2 is kept only
                // under Reduced. Any other value throws.
                switch (grafikConfig.TypEtatu)
                {
                    case TypEtatu.Zerowe:
                        break;
                    case TypEtatu.Full:
                        if (history.Etat.Wymiar != Fraction.One)
                        {
                            continue;
                        }
                        break;
                    case TypEtatu.Reduced:
                        if (history.Etat.Wymiar == Fraction.One)
                        {
                            continue;
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }


                if (twModule.GrafikiKal.Cast<GrafikKalendarz>().Select(x => x.Kalendarz.ID).Contains(history.Etat.Kalendarz.ID))
                {
                    geted.Add(pracownik);
                }
            }

            return geted;
        }
    }
}
