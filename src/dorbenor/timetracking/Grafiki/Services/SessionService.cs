/*
 * Session listener that hooks calendar-day events. Before a day's definition is edited it runs
 * DzienWolnyService.ZmianaDnia, and before a day is deleted it refuses when an accepted request
 * exists. Through the static flag, the edit hook is attached at most once per process; the delete
 * hook is attached on every Saved call. The other callbacks do nothing.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using static Soneta.Kalend.KalendModule;

namespace dorbenor.timetracking.Grafiki.Services
{
    class SessionService : ISessionListener
    {
        /// <summary>
        /// Process-wide flag that is 0 until the edit hook is attached and 1 after.
        /// Interlocked.Exchange returns the old value, so only the first caller sees 0.
        /// </summary>
        private static int targetAdded;

        private void Deleting(DzienKalendarzaBaseRow row)
        {
            DefWniosku wniosek = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(row.Session).DefWnioski.WgSymbol["DWSS"];

            // Deletion is blocked only when the DWSS request definition is of kind Zwyczajny.
            // Other kinds allow deleting a day that has an accepted request.
            if (DzienWolnyService.ZaakceptowanyWniosek(row) && wniosek.RodzajWnioskuDwss == Enums.RodzajWnioskuDwss.Zwyczajny)
            {
                throw new System.Exception("Nie mozesz usunąć dnia jest zaakceptowany wniosek!");
            }
        }

        /// <summary>
        /// Wykorzystywane podczas wprowadzania zmian w grafikach
        /// </summary>
        /// <param name="row">Rekord</param>
        private void Target(DzienKalendarzaBaseRow row, ref Soneta.Kalend.DefinicjaDnia def)
        {
            DzienWolnyService.ZmianaDnia(row);
        }

        public void BusinessCommit(Session session)
        {
            // The before-edit handler is registered on the first business commit or save only.
            if (System.Threading.Interlocked.Exchange(ref targetAdded, 1) == 0)
                DzienKalendarzaBaseSchema.AddDefinicjaBeforeEdit(Target);
        }

        public void Created(Session session)
        {
        }

        public void OnAdded(Row row)
        {
        }

        public void OnDeleted(Row row)
        {
        }

        public void OnDeleting(Row row)
        {
        }

        public void OnLoaded(Row row)
        {
        }

        public void Saved(Session session)
        {
            DzienKalendarzaBaseSchema.AddOnDeleting(Deleting);
            if (System.Threading.Interlocked.Exchange(ref targetAdded, 1) == 0)
                DzienKalendarzaBaseSchema.AddDefinicjaBeforeEdit(Target);
        }

        public void Saving(Session session)
        {
        }

        public void ServerSaved(Session session)
        {
        }

        public void ServerSaving(Session session)
        {
        }
    }
}
