/*
 * Starts the "SH" workflow for one employee and month, both taken from StartHourWorkerParams, once
 * three checks pass. Generuj opens its own session and transaction. IsNoDefKalendarza, IsZwolniony
 * and IsExistStartHouer read through Params.Session, and any of them can stop the run with a trace
 * message before anything is committed. When all three pass, a fresh context is bound to the new
 * session and loaded with the month and employee. It is then handed to
 * WorkflowHelper.StartWorkFlow, after which the transaction is committed and the session saved.
 */
using System;
using System.Linq;
using System.Diagnostics;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using dorbenor.timetracking.Model;

using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Core;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.StartHourWorker), typeof(dorbenor.timetracking.Workers.StartHourWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class StartHourWorker 
    {
        [Context]
        public StartHourWorkerParams Params { get; set; }

        [Context]
        public Context Context { get; set; }

        [Action("Generuj StartHour", Target = ActionTarget.ToolbarWithText,
           Mode = ActionMode.SingleSession | ActionMode.ConfirmSave)]
        public void Generuj()
        {
            using (Session nowaSesja = Context.Login.CreateSession(false, false))
            {
                using (ITransaction trans = nowaSesja.Logout(true))
                {
                    

                    // Each guard returns from inside both using blocks, so the transaction is
                    // disposed without Commit and nowaSesja.Save is never reached. Every message
                    // is followed by a second Trace.Write with "SHOWOUTPUT".
                    if (IsNoDefKalendarza())
                    {
                        Trace.WriteLine($"Nie wygenerowano procesu Start Hour, pracownik: {Params.Pracownik} definicja kalendarza pracownika nie jest uwzględniona w konfiguracji {Params.Miesiac}.");
                        Trace.Write("SHOWOUTPUT", "Generowanie StartHour");
                        return;
                    }
                    if (IsZwolniony())
                    {
                        Trace.WriteLine($"Pracownik {Params.Pracownik} zwolniony w całym okresie {Params.Miesiac}.", "Generowanie StartHour");
                        Trace.Write("SHOWOUTPUT", "Generowanie StartHour");
                        return;
                    }

                    if (IsExistStartHouer())
                    {
                        Trace.WriteLine($"Dla pracownika {Params.Pracownik} w okresie {Params.Miesiac} istnieje już proces start hour.", "Generowanie StartHour");
                        Trace.Write("SHOWOUTPUT", "Generowanie StartHour");
                        return;
                    }


                    // The context is cloned onto nowaSesja and the employee is re-read through
                    // nowaSesja[...], so the workflow works on rows of the same session that is
                    // committed and saved below.
                    Context sessionLocal = Context.Empty.Clone(nowaSesja);
                    sessionLocal.Set(Params.Miesiac);
                    Pracownik p = (Pracownik)nowaSesja[Params.Pracownik];
                    sessionLocal.Set(p);
                    WorkflowHelper.StartWorkFlow(sessionLocal, nowaSesja, "SH", p);
                    trans.Commit();
                }
                nowaSesja.Save();
            }
        }

        private bool IsExistStartHouer()
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(Params.Session);

            // Looks up StartHour rows by the key (employee, first day of the month); any row in
            // that view means the month already has one.
            return module.StartHours.WgPracownikOkres[Params.Pracownik, Params.Miesiac.FirstDay].CreateView().Count > 0 ? true : false;
        }

        private bool IsZwolniony()
        {
            // Returns true only when no day of the month falls inside the employment period of the
            // employee's record valid on that day; the first such day returns false at once.
            foreach (Date date in Params.Miesiac.ToFromTo())
            {
                if (Params.Pracownik[date].Etat.Okres.Contains(date))
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsNoDefKalendarza()
        {
            TimeTrackingCoreModule module = TimeTrackingCoreModule.GetInstance(Params.Session);
            DefWniosku defWniosku = module.DefWnioski.WgSymbol["SH"];
            // Calendars linked to the request definition with symbol "SH". If this set is empty,
            // no day can match below and the method returns true.
            KalendarzBase[] arrKalendarz = module.DefWnioskiKal.WgDefWniosku[defWniosku].Select(x => x.Kalendarz).ToArray();

            foreach (Date date in Params.Miesiac.ToFromTo())
            {
                if (arrKalendarz.Contains(Params.Pracownik[date].Etat.Kalendarz))
                {
                    return false;
                }
            }
            return true;
        }
    }
    public class StartHourWorkerParams : ContextBase
    {
        public StartHourWorkerParams(Context context) : base(context)
        {
        }
        public YearMonth Miesiac { get; set; } = YearMonth.Today;
        public Pracownik Pracownik { get; set; }
    }
  
}
