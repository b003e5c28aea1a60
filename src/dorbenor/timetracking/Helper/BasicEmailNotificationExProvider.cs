/*
 * Sends an email for a workflow task, built from an email template and the request row linked to
 * the task's workflow. It runs only when the template is a SzablonEmail, the task user is a
 * Pracownik, the task's parent row has a workflow, and that workflow's definition symbol maps to a
 * request. In every other case it returns without sending. Recipients, subject and body are filled
 * by formatting template paths against the request, and each template attachment is added as a
 * printout.
 */
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.Db.Notifications.Provider;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using Task = Soneta.Business.Db.Task;

namespace dorbenor.timetracking.Helper
{
    public class BasicEmailNotificationExProvider : ISysNotificationProvider
    {
      
        public void Notify(SysNotificationProviderParams parameters)
        {
    // The cast runs before the template check, so Data that is not a Task throws even when no
    // email would be sent.
    Task task = (Task)parameters.Data;

            if (!(parameters.Template is SzablonEmail szablonEmail))
            {
                return;
            }

            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(task.Session);

            if (task.TaskUser is Pracownik pracownik)
            {
                WFWorkflow wFWorkflow = (WFWorkflow)((BusinessModule.TaskRow)task.Parent)?.WFWorkflow;

                if (wFWorkflow == null)
                {
                    return;
                }
                else
                {
                    IWniosekSimple wniosekSimple;

                    // Only workflow symbols "TSP" and "TSMP" have a request table here. Any other
                    // symbol leaves wniosekSimple null and nothing is sent.
                    switch (wFWorkflow.WorkflowDefinition.Symbol)
                    {
                        case "TSP":
                            wniosekSimple = timeTrackingModule.PubGrafiku.WgWFWorkflow[wFWorkflow];
                            break;
                        case "TSMP":
                            wniosekSimple = timeTrackingModule.ZmodGrafiku.WgWFWorkflow[wFWorkflow];
                            break;
                        default:
                            wniosekSimple = null;
                            break;
                    }

                    if (wniosekSimple != null)
                    {
                        EnovaMail enovaMail = new EnovaMail(parameters.Session);

                        // The DO path is formatted twice, first against the task and then against
                        // the request, so the To list holds the recipients from both objects.
                        enovaMail.AddTo(PathDescriptorInfo.Format(szablonEmail.DO, parameters.Data));
                        enovaMail.AddTo(PathDescriptorInfo.Format(szablonEmail.DO, wniosekSimple));
                        enovaMail.AddToCC(PathDescriptorInfo.Format(szablonEmail.DW, wniosekSimple));
                        enovaMail.AddToBCC(PathDescriptorInfo.Format(szablonEmail.UDW, wniosekSimple));
                        enovaMail.AddSubject(PathDescriptorInfo.Format(szablonEmail.Temat, wniosekSimple));
                        enovaMail.AddBody(PathDescriptorInfo.Format(szablonEmail.Tresc, wniosekSimple), true);


                        foreach (Attachment attachment in szablonEmail.Attachments)
                        {
                            var stream = GlobalHelpers.GetWydruk((Task)parameters.Data, attachment, wniosekSimple);
                            // Each attachment keeps the template's file name with its extension
                            // replaced by .pdf, so "Wniosek.docx" becomes "Wniosek.pdf".
                            // Attachments for which GetWydruk returns null are left out.
                            if (stream != null) enovaMail.AddAttachment(stream, System.IO.Path.GetFileNameWithoutExtension(attachment.Name) + ".pdf");
                        }

                        // The mail is sent only when EnovaMail.TestMail accepts the combined To
                        // string, otherwise the prepared message is dropped.
                        if (EnovaMail.TestMail(enovaMail.Mail.To.ToString()))
                        {
                            enovaMail.SendMail();
                        }

                        
                    }
                }
            }
        }
    }
}
