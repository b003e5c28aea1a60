/*
 * Undoes, for one employee, the zone swaps recorded in the ZamianaStref header chosen in the
 * parameters. Wycofaj logs the run in a new WycofaniePrzekwa row, then deletes the employee's swap
 * positions with their ZamianaStrefyPracy settlements. Along the way it collects the overtime
 * registrations those positions came from. Each collected registration loses its WniosekStrefa
 * rows and their work zones, is recalculated and gets its non-empty days added back, and a header
 * left without positions is deleted. The parameters offer only headers that cover the chosen date
 * and hold positions of this employee.
 */
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.WycofajPrzekwalifikowanieWorker), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Workers
{
    public class WycofajPrzekwalifikowanieWorker
    {
        [Context]
        public WycofajPrzekwalifikowanieWorkerParams Paramets { get; set; }

        [Context]
        public Context Context { get; set; }

        [Context]
        public Session Session { get; set; }

        [Context]
        public Pracownik Pracownik { get; set; }
        [Action("Wycofaj przekalifikowanie",
            Icon = ActionIcon.Undo,
            Mode = ActionMode.Progress | ActionMode.ConfirmSave,
            Target = ActionTarget.Menu | ActionTarget.ToolbarWithText)]
        public void Wycofaj()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                Operator operatorLogged = Session.Login.Operator;
                // The login operator is re-read through this session so the row assigned below
                // belongs to the session that is committed.
                Operator operatorSessionowy = (Operator) Session[operatorLogged];

                TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(Session);

                WycofaniePrzekwa wycofaniePrzekwa = new WycofaniePrzekwa();
                // The audit row is added to its table before its fields are set. Every deletion
                // below writes a line to it through AddLog with the shared log.
                timeTrackingModule.WycofaniaPrzekwa.AddRow(wycofaniePrzekwa);
                wycofaniePrzekwa.Data = Date.Today;
                wycofaniePrzekwa.Time = Time.Now;
                wycofaniePrzekwa.Pracownik = Pracownik;
                wycofaniePrzekwa.Operator = operatorSessionowy;
                Log log = new Log("Wycofanie przekwalifikowania", true);
                ZamianaStref zamianaStrefa = Paramets.ZamianaStref;
                // Positions are filtered by the employee ID reached through Strefa.Pracownik, so
                // positions of other employees in the same header are left untouched.
                RowCondition rowCondition = new FieldCondition.Equal("Strefa.Pracownik.ID", Pracownik.ID);
                IEnumerable<PozycjaZamianaStref> pozycjaZamianaStrefs = timeTrackingModule.PozZamianyStref
                    .WgZamianaStref[zamianaStrefa][rowCondition]
                    .Cast<PozycjaZamianaStref>();
                List<RejestracjaNadgodzin> rejestracjaNadgodzinsZRollbacku = new List<RejestracjaNadgodzin>();

                foreach (PozycjaZamianaStref pozycjaZamianaStrefyZWekuliwoju in pozycjaZamianaStrefs)
                {
                    RejestracjaNadgodzin wniosekNadgodziny = GetWniosekNadgodziny(pozycjaZamianaStrefyZWekuliwoju.Strefa);

                    // Each registration is collected once, although several positions can point to
                    // the same one, and each is rebuilt only after all positions are gone.
                    if(wniosekNadgodziny != null && !rejestracjaNadgodzinsZRollbacku.Contains(wniosekNadgodziny))
                        rejestracjaNadgodzinsZRollbacku.Add(wniosekNadgodziny);

                    // The settlements attached to the position are deleted first, then the
                    // position itself.
                    foreach (ZamianaStrefyPracy zazu in timeTrackingModule.ZamianyStrPracy
                        .WgPozycjaZamianaStref[pozycjaZamianaStrefyZWekuliwoju])
                    {
                        zazu.Delete();
                        wycofaniePrzekwa.AddLog(log, $"Usunięte rozliczenie nadgodzin: Strefa rozliczająca {zazu.StrefaRozliczajaca}");
                    }

                    pozycjaZamianaStrefyZWekuliwoju.Delete();
                    wycofaniePrzekwa.AddLog(log, $"Usunięta pozycja zamiany strefy: Pozycja zamiany strefy {pozycjaZamianaStrefyZWekuliwoju.Strefa}");
                }

                foreach (var rejestracjaNadgodzin in rejestracjaNadgodzinsZRollbacku)
                {
                    foreach (WniosekStrefa wnioseki in timeTrackingModule.WnioskiStrefy
                        .WgRejestracjeNadgodzin[rejestracjaNadgodzin])
                    {
                        wnioseki.Delete();

                        wycofaniePrzekwa.AddLog(log, $"Usunięty WniosekStrefa: Wniosek o nadgodziny ID - {wnioseki.RejestracjeNadgodzin.ID}; WniosekStrefa - {wnioseki}");

                        // The work zone is fetched by ID through the Kalend module of this session
                        // and deleted right after its WniosekStrefa row.
                        var strefra = Soneta.Kalend.KalendModule.GetInstance(Session).StrefyPracy[wnioseki.StrefaPracy.ID];
                        strefra.Delete();
                        wycofaniePrzekwa.AddLog(log, $"Usunieta strefa: {strefra}");

                    }

                    // Recalculation runs after the zones are removed. Doba1 and Doba2 are added
                    // back only when present with a non-zero time, so a Doba2 of zero hours is
                    // skipped.
                    rejestracjaNadgodzin.Przelicz(true, false);

                    if(rejestracjaNadgodzin.Doba1 != null && !Time.IsEmptyOrZero(rejestracjaNadgodzin.Doba1.Czas))
                    {
                        rejestracjaNadgodzin.AddDoba(rejestracjaNadgodzin.Doba1);
                        wycofaniePrzekwa.AddLog(log, $"Dodano wniosek: Rejestracja nadgodzin {rejestracjaNadgodzin.Numer} z Doba1");
                    }
                    if (rejestracjaNadgodzin.Doba2 != null && !Time.IsEmptyOrZero(rejestracjaNadgodzin.Doba2.Czas))
                    {
                        rejestracjaNadgodzin.AddDoba(rejestracjaNadgodzin.Doba2);
                        wycofaniePrzekwa.AddLog(log, $"Dodano wniosek: Rejestracja nadgodzin {rejestracjaNadgodzin.Numer} z Dobra2");
                    }
                }

                // Runs after the deletions above; when the header's key returns no positions, the
                // header is deleted as well.
                if (zamianaStrefa != null && !timeTrackingModule.PozZamianyStref
                    .WgZamianaStref[zamianaStrefa].Any())
                {
                    wycofaniePrzekwa.AddLog(log, "Usunieto zamiana strefe ZamianeStref z powodu braku pozycji zamiany");
                    zamianaStrefa.Delete();
                }

                trans.CommitUI();
            }
        }

        public RejestracjaNadgodzin GetWniosekNadgodziny(WniosekStrefa wniosekStrefa)
        {
            // Each position's Strefa is a WniosekStrefa, and the registration is read straight
            // from it.
            return wniosekStrefa.RejestracjeNadgodzin;
        }
    }

    public class WycofajPrzekwalifikowanieWorkerParams : ContextBase
    {
        /// <summary>
        /// Takes the employee from the launching context and uses the current moment as the default
        /// Data.
        /// </summary>
        public WycofajPrzekwalifikowanieWorkerParams(Context context) : base(context)
        {
            Pracownik pracownik;
            context.Get(out pracownik);
            Pracownik = pracownik;
            Data = Date.Now;
        }

        [Required]
        public Date Data { get; set; }
        public Pracownik Pracownik { get; set; }
        public ZamianaStref ZamianaStref { get; set; }

        /// <summary>
        /// Supplies the choice list for ZamianaStref; with no employee it returns an empty list
        /// instead of a lookup item.
        /// </summary>
        public object GetListZamianaStref()
        {
            var lista = new List<ZamianaStref>();

            if (Pracownik == null)
                return lista;

            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(Pracownik.Session);
            // Keeps headers whose Okres contains Data and whose TypZamiany is 0.
            RowCondition condition = new FieldCondition.LessEqual("Okres.From", Data);
            condition &= new FieldCondition.GreaterEqual("Okres.To", Data);
            condition &= new FieldCondition.Equal("TypZamiany", 0);


            foreach (var zamianaStrefa in timeTrackingModule.ZamianyStref.WgData[condition])
            {
                RowCondition conditionPracownik = new FieldCondition.Equal("Strefa.Pracownik.ID", Pracownik.ID);

                // A header is offered only if at least one of its positions belongs to this
                // employee.
                if (timeTrackingModule.PozZamianyStref.WgZamianaStref[zamianaStrefa][conditionPracownik].Any())
                {
                    lista.Add(zamianaStrefa);
                }
            }

            List<int> intsList = new List<int>();
            intsList.AddRange(lista.Select(x=>x.ID));


            // The chosen IDs become a view on the date key that cannot add, update or remove rows.
            // The lookup shows Caption as plain text rather than as a combo box.
            var view = new View(timeTrackingModule.ZamianyStref.WgData, timeTrackingModule.ZamianyStref[intsList.ToArray()])
            { AllowNew = false, AllowEdit = true, AllowUpdate = false, AllowRemove = false };

            var lookupItem = new Soneta.Business.LookupInfo.EnumerableItem("T", view, "Caption");
            lookupItem.ComboBox = false;
            return lookupItem;
        }
    }
}
