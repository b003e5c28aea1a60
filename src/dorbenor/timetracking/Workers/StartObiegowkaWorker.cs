/*
 * Starts, from the employee toolbar, a new process of the workflow definition with symbol "WOHR"
 * and returns that process. The definition is read before the transaction and re-fetched through
 * Session[definicja] inside it. StartProcessUI receives the shared Context, which holds the
 * employee chosen below, and CommitUI follows the start.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using System;
using System.Linq;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.StartObiegowkaWorker), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Workers
{
    public class StartObiegowkaWorker 
    {
        [Context]
        public Context Context { get; set; }

        [Context]
        public Session Session { get; set; }

        [Context]
        public Pracownik Pracownik { get; set; }

        [Action("Nowy proces obiegowka", Target = ActionTarget.ToolbarWithText,
           Mode = ActionMode.SingleSession | ActionMode.ConfirmSave)]
        public object StartObiegowka()
        {
           WFDefinition definicja = WorkflowModule.GetInstance(Session).WFDefs.WgSymbolu["WOHR"];


            using (Soneta.Business.ITransaction t = Session.Logout(true))
            {

                // Takes the employee selected in the UI, or the first one by code when none is
                // selected, and places it in the shared context.
                var pracownik = Pracownik != null ? Session[Pracownik] : KadryModule.GetInstance(Session).Pracownicy.WgKodu.FirstOrDefault();

                Context.Set(pracownik);

                // StartProcessUI is given no initial object, only the Context set just above, so
                // the chosen employee reaches the process through it.
                var p = ((WFDefinition)Session[definicja]).GetStartPoint().StartProcessUI(null, Context);

                t.CommitUI();

                return p;
            }
        }


    }
}
