/*
 * Passes Soneta session lifecycle events to the static DziennikPowiadomien. The server-saving,
 * server-saved and saved hooks forward the session, and each newly added Task row is reported
 * through DodanoZadanie. The remaining hooks do nothing.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Helper;

public sealed class DziennikPowiadomienListener : ISessionListener
{
	public void Created(Session session)
	{}

	public void BusinessCommit(Session session)
	{}

	public void Saving(Session session)
	{}

	public void ServerSaving(Session session)
	{
        DziennikPowiadomien.ServerSaving(session);
	}

	public void ServerSaved(Session session)
	{
        DziennikPowiadomien.ServerSaved(session);
	}

	public void Saved(Session session)
	{
        DziennikPowiadomien.Saved(session);
	}

	public void OnLoaded(Row row) {
        
	}

	public void OnAdded(Row row)
	{
        // Only Task rows are reported; added rows of any other type are ignored.
        if (row is Soneta.Business.Db.Task task)
        {
            DziennikPowiadomien.DodanoZadanie(task);
        }
	}

	public void OnDeleting(Row row)
	{}

	public void OnDeleted(Row row)
	{}
}
