/*
 * Creates one ZamianaStref header for all employees selected in the list and fills it employee by
 * employee. The type and date come from ZamianaStrefWorkerWorkerParams. Each employee goes through
 * PrzeliczPracownika with the shared log and the open transaction. The header is committed and
 * returned once every employee has been processed.
 */
#region Using Directives

using System;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using System.Diagnostics;
using dorbenor.kalendext.Model;
using Soneta.Workflow;
using Soneta.Types;
using dorbenor.timetracking.Helper;
using Soneta.CRM;
using dorbenor.timetracking.Enums;
using static Soneta.Business.LookupInfo;
using dorbenor.timetracking.Model;
using Soneta.Core;

#endregion

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ZamianaStrefWorker), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Workers
{
    public class ZamianaStrefWorker
    {
        [Context]
        public ZamianaStrefWorkerWorkerParams Params { get; set; }

        [Context]
        public Context Context { get; set; }

        [Context]
        public Session Session { get; set; }

        [Context]
        public Pracownik[] Pracownicy { get; set; }

        [Soneta.Business.Action("TimeTracking - Zamiana stref",
            Icon = ActionIcon.Undo,
            Mode = ActionMode.Progress | ActionMode.ConfirmSave,
            Target = ActionTarget.Menu | ActionTarget.ToolbarWithText)]
        public dorbenor.timetracking.Model.ZamianaStref ZamianaStrefCreate()
        {
            // One log is shared by the start entry, every employee's recalculation and the end
            // entry.
            var log = new Log("Zmianana stref pracy", true);
            int i = 0;
            TimeTrackingModule module = TimeTrackingModule.GetInstance(Session);
            using (ITransaction t = Session.Logout(true))
            {
                var pr = new dorbenor.timetracking.Model.ZamianaStref();
                module.ZamianyStref.AddRow(pr);
                pr.AddLog(log, "Zmianana stref pracy Start", true, false);
                pr.TypZamiany = Params.Typ;
                pr.Data = Params.Data;

                foreach (var p in Pracownicy)
                {
                    // Progress goes out through Trace under the "Progress" category: a text line
                    // per employee, then the percentage done before that employee, so 4 employees
                    // give 0, 25, 50 and 75.
                    Trace.Write("Przetwarzany pracownik: " + Pracownicy[i], "Progress");
                    pr.PrzeliczPracownika(p, log, t);
                    Trace.Write((100 * i) / Pracownicy.Length, "Progress");
                    i++;
                }


                pr.AddLog(log, "Zmianana stref pracy Koniec", true, false);

                // A value of -1 is written after the closing log entry, once the last employee is
                // done and before the commit.
                Trace.Write(-1, "Progress");

                t.CommitUI();
                // The header is returned after CommitUI as the action's result.
                return pr;
            }


        }
    }
}
