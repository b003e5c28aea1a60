/*
 * Saves and restores the work zones of an employee's days around changes made by an absence
 * request. CopyStrefyPracy goes through every date in the request's period and stores each zone's
 * times, definition and feature values in StrefaKopia objects. It also stores the WniosekStrefa
 * links of each zone and deletes those links. Later, RevertStrefyPracy is called for one
 * DzienPracy with that list. It creates new zones from the copies dated that day and adds the
 * saved links to them again. Until the restore runs, the deleted links exist only in the returned
 * copies.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace dorbenor.timetracking.Helper
{
    public class StrefaKopia
    {
        /// <summary>
        /// Date of the DzienPracy the zone belonged to. RevertStrefyPracy uses it to pick the
        /// copies for the day being restored.
        /// </summary>
        public Date Data { get; set; }
        public Time Czas { get; set; }
        public Time GodzinaOd { get; set; }
        /// <summary>
        /// Value of the zone feature "OdGodziny", which is kept apart from GodzinaOd, the zone's
        /// Praca.OdGodziny.
        /// </summary>
        public Time FeatureGodzinaOd { get; set; }
        public DefinicjaStrefy Definicja { get; set; }
        /// <summary>
        /// NdoDni and NdoCzas hold the zone features "NDODni" and "NDOCzas".
        /// </summary>
        public int NdoDni { get; set; }
        public Time NdoCzas { get; set; }
        public List<WniosekStrefaKopia> WniosekiStrefaKopia { get; set; }

        public static List<StrefaKopia> CopyStrefyPracy (RejestracjaNieobecnosci wniosek)
        {
            List<StrefaKopia> listStrefaKopia = new List<StrefaKopia>();
            foreach (Date date in wniosek.WnisekNieobecnosc.Okres)
            {
                // Dates with no DzienPracy record for the employee are skipped and add no copies.
                DzienPracy dzienPracy = wniosek.Pracownik.DniPracy[date];
                if (dzienPracy != null)
                {
                    foreach (Soneta.Kalend.StrefaPracy strefaPracy in dzienPracy.Strefy)
                    {
                        StrefaKopia strefaKopia = new StrefaKopia
                        {
                            Data = dzienPracy.Data,
                            Czas = strefaPracy.Czas,
                            GodzinaOd = strefaPracy.Praca.OdGodziny,
                            FeatureGodzinaOd = strefaPracy.Features.GetTime("OdGodziny"),
                            Definicja = strefaPracy.Definicja,
                            NdoCzas = strefaPracy.Features.GetTime("NDOCzas"),
                            NdoDni = strefaPracy.Features.GetInt("NDODni"),
                        WniosekiStrefaKopia = new List<WniosekStrefaKopia>(),
                        };

                        foreach (WniosekStrefa wniosekStrefa in GetWniosek(strefaPracy, wniosek.Session))
                        {
                            WniosekStrefaKopia wniosekStrefaKopia = new WniosekStrefaKopia
                            {
                                RejestracjeNadgodzin = wniosekStrefa.RejestracjeNadgodzin,
                                OdbiorNadgodzin = wniosekStrefa.OdbiorNadgodzin,
                                OdbiorNadgodzinKierownik = wniosekStrefa.OdbiorNadgodzinKierownik,
                                WyjsciePrywatne = wniosekStrefa.WyjsciePrywatne,
                                OdpracowanieWyjsciaPrywatnego = wniosekStrefa.OdpracowanieWyjsciaPrywatnego,
                                PracaZdalna = wniosekStrefa.PracaZdalna,
                                WolnePodrozSluzb = wniosekStrefa.WolnePodrozSluzb
                            };

                            strefaKopia.WniosekiStrefaKopia.Add(wniosekStrefaKopia);
                            // The link row is deleted only after its references are stored, so the
                            // copy still holds them for RevertStrefyPracy to re-create.
                            wniosekStrefa.Delete();

                        }
                        listStrefaKopia.Add(strefaKopia);

                    }
                }
            }
            return listStrefaKopia;
        }

        static List<WniosekStrefa> GetWniosek (Soneta.Kalend.StrefaPracy strefaPracy, Session session)
        {
            // ToList puts the rows in a separate list. The Delete calls in CopyStrefyPracy
            // therefore run over that list and not over the live view.
            return TimeTrackingModule.GetInstance(session).WnioskiStrefy.WgStrefaPracy[strefaPracy].CreateView().ToList<WniosekStrefa>();
        }

        public static void RevertStrefyPracy (DzienPracy dzienPracy, List<StrefaKopia> listStrefKopia)
        {
            KalendModule kalendModule = KalendModule.GetInstance(dzienPracy.Session);

            // Copies whose definition code is "PNt", "PN" or "LB" are not re-created, and their
            // saved links are not restored either.
            string[] kodyDefinicjiSkipped = new string[] { "PNt", "PN", "LB" };

            // Only copies dated this day are used, so the full list from CopyStrefyPracy can be
            // passed for each day in turn.
            foreach (StrefaKopia strefaKopia in listStrefKopia.Where(x => x.Data == dzienPracy.Data))
            {
                if (!kodyDefinicjiSkipped.Contains(strefaKopia.Definicja.Kod))
                {
                    Soneta.Kalend.StrefaPracy strefaPracy = new Soneta.Kalend.StrefaPracy(dzienPracy);
                    kalendModule.StrefyPracy.AddRow(strefaPracy);
                    // The new row is added to StrefyPracy before its definition is set. The
                    // read-only checks below are then made on a row that already has the restored
                    // definition.
                    strefaPracy.Definicja = strefaKopia.Definicja;

                    if (!strefaPracy.Praca.IsReadOnlyOdGodziny())
                    {
                        // The saved start time is applied only where the row allows it. Otherwise
                        // the value from the copy is dropped.
                        strefaPracy.Praca.OdGodziny = strefaKopia.GodzinaOd;
                    }

                    if (!strefaPracy.Praca.IsReadOnlyCzas())
                    {
                        // An empty saved duration leaves the new zone's Czas as it stands after
                        // the definition is set.
                        if (strefaKopia.Czas != Time.Empty)
                        {
                            strefaPracy.Praca.Czas = strefaKopia.Czas;
                        }
                    }

                    strefaPracy.Features["NDOCzas"] = strefaKopia.NdoCzas;
                    strefaPracy.Features["NDODni"] = strefaKopia.NdoDni;
                    strefaPracy.Features["OdGodziny"] = strefaKopia.FeatureGodzinaOd;
                    // A single copy may hold several non-null references. For example, a copy with
                    // both PracaZdalna and WyjsciePrywatne set leads to two AddWnioskeStrefa calls
                    // on the new zone.
                    foreach (WniosekStrefaKopia wniosekStrefaKopia in strefaKopia.WniosekiStrefaKopia)
                    {
                        if (wniosekStrefaKopia.RejestracjeNadgodzin != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.RejestracjeNadgodzin);
                        }

                        if (wniosekStrefaKopia.OdbiorNadgodzin != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.OdbiorNadgodzin);
                        }

                        if (wniosekStrefaKopia.OdbiorNadgodzinKierownik != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.OdbiorNadgodzinKierownik);
                        }

                        if (wniosekStrefaKopia.WyjsciePrywatne != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.WyjsciePrywatne);
                        }

                        if (wniosekStrefaKopia.OdpracowanieWyjsciaPrywatnego != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.OdpracowanieWyjsciaPrywatnego);
                        }

                        if (wniosekStrefaKopia.PracaZdalna != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.PracaZdalna);
                        }

                        if (wniosekStrefaKopia.WolnePodrozSluzb != null)
                        {
                            WniosekStrefa.AddWnioskeStrefa(strefaPracy, wniosekStrefaKopia.WolnePodrozSluzb);
                        }
                    }
                }
            }
        }
    }
}
