/*
 * Builds and sends an email for a workflow task notification, but only when the template is an
 * email template. It walks from the task to its parent task's workflow and picks the request row
 * from PubGrafiku or ZmodGrafiku by the workflow definition symbol. It returns quietly at any
 * missing link. The To line joins addresses formatted from the task and from the request, while
 * the other fields come from the request alone. Each template attachment is rendered through
 * GlobalHelpers.GetWydruk and stored as a .pdf before MailHelper.SendMessage sends the draft.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.Db;
using static Soneta.Business.Db.BusinessModule;
using Soneta.Business.Db.Notifications.Provider;
using Soneta.CRM;
using Soneta.CRM.Config;
using Soneta.Types;
using Soneta.Workflow;
using System.IO;
using System.Linq;

namespace dorbenor.timetracking.Helper
{

    class EmailNotificationProvider : ISysNotificationProvider
    {
        public void Notify(SysNotificationProviderParams parameters)
        {
            // Data must be a Task; the direct cast throws otherwise.
            Task task = (Task)parameters.Data;

            SzablonEmail szablon = parameters.Template as SzablonEmail;
            if (szablon == null)
                return;

            var module = TimeTrackingModule.GetInstance(task.Session);

            if (task.TaskUser == null)// nieprzpisany nie ma sensu bo nie będzie wiadomo czy to matrix czy nie matrix 
                return;

            TaskRow parentTask = task.Parent;
            if (parentTask == null)
                return;

            WFWorkflow workflow = (WFWorkflow)parentTask.WFWorkflow;

            if (workflow == null)
                return;

            IWniosekSimple wniosek = null;
            // Any other symbol leaves wniosek null, so no mail is created.
            if (workflow.WorkflowDefinition.Symbol == "TSP")
            {
                wniosek = module.PubGrafiku.WgWFWorkflow[workflow];
            }
            else if (workflow.WorkflowDefinition.Symbol == "TSMP")
            {
                wniosek = module.ZmodGrafiku.WgWFWorkflow[workflow];
            }

            if (wniosek == null)
                return;

            // do kogo wysłać maila

            var session = parameters.Session;
            // The draft is added to the notification's session, while the module lookups above
            // used the task's session.
            WiadomoscRobocza mail = new WiadomoscRobocza();
            session.AddRow(mail);
            KontoPocztowe konto = StaticsCRMModule.GetCRM(session).Config.Ogólne.KontoPocztyCRM;
            // Without a configured CRM mail account, the draft keeps whatever account it had by
            // default.
            if (konto != null)
                mail.KontoPocztowe = konto;

            // Blank parts are dropped before joining: parts A and B give "A;B", while A and an
            // empty string give just "A".
            mail.Do = JoinAddresses(
                szablon.DO.Format(parameters.Data),
                szablon.DO.Format(wniosek)
            );

            mail.DW = szablon.DW.Format(wniosek);
            mail.UDW = szablon.UDW.Format(wniosek);
            mail.Temat = szablon.Temat.Format(wniosek);
            mail.Tresc = szablon.Tresc.Format(wniosek);

            foreach (Attachment szablonAttachment in szablon.Attachments)
            {
                Stream data = GlobalHelpers.GetWydruk(task, szablonAttachment, wniosek);
                // A template attachment for which no printout is produced is skipped.
                if (data == null)
                    continue;
                using (data)
                {
                    // Keeps the template file's base name with a .pdf extension, so "Raport.docx"
                    // becomes "Raport.pdf".
                    Attachment nowy = new Attachment(mail, AttachmentType.Attachment)
                    {
                        Name = Path.GetFileNameWithoutExtension(szablonAttachment.Name) + ".pdf"
                    };
                    BusinessModule bm = BusinessModule.GetInstance(session);
                    bm.Attachments.AddRow(nowy);
                    // Content is loaded inside the using block, before the stream is disposed.
                    nowy.LoadFromStream(data);
                }
            }

            MailHelper.SendMessage(mail);
        }

        private static string JoinAddresses(params string[] addresses)
            => string.Join(";", addresses.Where(a => !string.IsNullOrWhiteSpace(a)));
    }
}
