/*
 * Deletes notification log entries whose Czas is earlier than the chosen date, in batches of up to
 * 5,000. Each batch runs in its own session and is read, deleted, committed and saved in turn. The
 * loop stops once a fresh query finds no remaining entries, and the worker reports the total
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.UsunLogPowiadomienWorker), typeof(dorbenor.timetracking.Model.LogPowiadomien))]

namespace dorbenor.timetracking.Workers
{
    public class UsunLogPowiadomienWorker
    {
        /// <summary>Liczba wierszy na jeden <see cref="Session"/>.</summary>
        private const int Paczka = 5_000;

        [Context]
        public UsunLogPowiadomienWorkerParams @params { get; set; }

        [Context]
        public Context Context { get; set; }

        /// <summary>
        /// Usuwa wpisy logu powiadomień starsze niż data graniczna (w paczkach).
        /// </summary>
        /// <returns>Komunikat o wyniku workera.</returns>
        [Action("Usuń wpisy starsze niż…", Target = ActionTarget.ToolbarWithText, Mode = ActionMode.SingleSession | ActionMode.Progress)]
        public string Usun()
        {
            // The Date parameter is converted to a DateTime because the Czas field is compared
            // against a point in time.
            DateTime granica = (DateTime)this.@params.UsunPrzed;
            int usunieto = 0;
            // Each pass re-queries from the start, because the previous batch has already been
            // saved as deleted. For example, 12,345 old entries take passes of 5,000, 5,000 and
            // 2,345, and a fourth pass finds none and ends the loop.
            while (true)
            {
                using (var sesja = this.Context.Login.CreateSession(false, false, "UsunLogPowiadomien"))
                {
                    List<LogPowiadomien> paczka = TimeTrackingModule.GetInstance(sesja).LogiPowiadomien.WgCzas[new FieldCondition.Less("Czas", granica)].Cast<LogPowiadomien>().Take(Paczka).ToList();
                    if (paczka.Count == 0)
                    {
                        break;
                    }

                    // Logout(true) opens an editing transaction. The deletions are committed to
                    // the session here and written to the database only by Save below.
                    using (var transakcja = sesja.Logout(true))
                    {
                        foreach (var wpis in paczka)
                        {
                            wpis.Delete();
                        }

                        transakcja.Commit();
                    }

                    sesja.Save();
                    usunieto += paczka.Count;
                }
            }

            // The count covers only batches whose session was saved.
            return $"Usunięto wpisów logu powiadomień sprzed {this.@params.UsunPrzed}: {usunieto}.";
        }
    }
}
