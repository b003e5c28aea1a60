/*
 * Session listener that hooks calendar-day rows. After a save it registers a deleting handler that
 * blocks removing a day that has an accepted request. On the first commit or save it also
 * registers a before-edit handler that passes each edited day to DzienWolnyService.ZmianaDnia. The
 * static targetAdded flag, swapped atomically, stops that handler from being added twice across
 * all instances, and the remaining callbacks do nothing.
 */
using System;
using dorbenor.timetracking.Grafiki.Services;
using Soneta.Business;
using Soneta.Kalend;
using static Soneta.Kalend.KalendModule;

namespace dorbenor.timetracking.Grafiki
{
    class SessionService : ISessionListener
    {
        /// <summary>
        /// Starts at 0 and becomes 1 once Target is registered; it is shared by every instance in
        /// the process.
        /// </summary>
        private static int targetAdded;

        /// <summary>
        /// Throws when DzienWolnyService reports an accepted request for the day, so the delete
        /// fails.
        /// </summary>
        private void Deleting(DzienKalendarzaBaseRow row)
        {
            if(DzienWolnyService.ZaakceptowanyWniosek(row))
                throw new Exception("Nie mozesz usunąć dnia jest zaakceptowany wniosek!");
        }

        /// <summary>
        /// The def argument is left unchanged; only the row is passed on.
        /// </summary>
        void Target(DzienKalendarzaBaseRow row, ref DefinicjaDnia def)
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
            // Same guard as in BusinessCommit, so whichever of the two runs first registers
            // Target.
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
