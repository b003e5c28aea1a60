/*
 * Action on selected work zones (StrefaPracy) that creates one WniosekStrefa. The new row links
 * the first selected zone and its day with the overtime registration chosen in the parameters and
 * that registration's employee. A Haslo that does not match the fixed string throws before any
 * transaction is opened. The row is saved through CommitUI.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using dorbenor.timetracking.Model;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.DodajWniosekStrefaWorker), typeof(Soneta.Kalend.StrefaPracy))]

namespace dorbenor.timetracking.Workers;

public class DodajWniosekStrefaWorker
{
    [Context]
    public Session Session { get; set; }

    [Context]
    public DodajWniosekStrefaParams Params { get; set; }

    [Context]
    public StrefaPracy[] StrefaPracy { set; get; }

    [Action("Dodaj wniosek do strefy", Mode = ActionMode.SessionLock)]
    public void DodajWniosekStrefa()
    {
        if (Params.Haslo != "<PASSWORD>")
        {
            throw new Exception("Błędne hasło!!!");
        }

        using var ctx = Session.Logout(true);
        var inst = TimeTrackingModule.GetInstance(Session);

        var wstrefa = new WniosekStrefa();
        inst.WnioskiStrefy.AddRow(wstrefa);
        // Only the first selected zone is used; any other selected zones are ignored. Its Dzien
        // becomes the request's work day.
        wstrefa.StrefaPracy = StrefaPracy.FirstOrDefault();
        // Reads Pracownik from Params.RejestracjaNadgodzin, so a registration must be chosen
        // before the action runs.
        wstrefa.Pracownik = Params.RejestracjaNadgodzin.Pracownik;
        wstrefa.DzienPracy = StrefaPracy.FirstOrDefault().Dzien;
        wstrefa.RejestracjeNadgodzin = Params.RejestracjaNadgodzin;
        // CommitUI commits the transaction that was opened with Logout(true).
        ctx.CommitUI();
    }
}

public class DodajWniosekStrefaParams : ContextBase
{
    public DodajWniosekStrefaParams(Context context) : base(context)
    {
    }

    public string Haslo { get; set; }

    public RejestracjaNadgodzin RejestracjaNadgodzin { get; set; }
}
