// Stand-in for the host framework: Soneta.Business.Db.Notifications (notification definitions made on task definitions,
// task triggers) and Soneta.Business.Db.Notifications.Provider (e-mail templates and the provider interfaces a
// notification is handed to; template notifications sent through them, and the other definitions' conditions run, when a
// task is saved).

using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.Db.Notifications.Provider;

namespace Soneta.Business.Db.Notifications
{
    // The condition script of a notification definition.
    public class SysNotificationCode
    {
        public SysNotificationCode(string code)
        {
            Code = code;
        }

        public string Code { get; }

        public override string ToString() => Code;
    }

    public partial class SysNotification : BusinessModule.SysNotificationRow
    {
        public SysNotification()
        {
        }

        public SysNotificationCode CanCreateSysNotificationCode => string.IsNullOrEmpty(CanCreateCode) ? null : new SysNotificationCode(CanCreateCode);

        // Makes the notification about a task: a child task of it for this definition, done once the content is mailed
        // (written as an .eml file); the notification task stays in progress when the content has no valid recipient.
        public Task Notify(Task task, Soneta.CRM.SysNotificationContentHandleEventArgs content)
        {
            var notification = AddNotification(task);
            notification.Name = string.IsNullOrEmpty(content?.Subject) ? Name : content.Subject;
            notification.Progress = content != null && content.Send(task.Session) ? TaskProgress.Zakończone : TaskProgress.WTrakcie;
            return notification;
        }

        // The e-mail template of the definition, kept in its features DO, DW, UDW, Temat, Tresc (null when it has no subject).
        public SzablonEmail Template => string.IsNullOrEmpty(Features.GetString("Temat")) ? null : new SzablonEmail
        {
            DO = Features.GetString("DO"), DW = Features.GetString("DW"), UDW = Features.GetString("UDW"),
            Temat = Features.GetString("Temat"), Tresc = Features.GetString("Tresc")
        };

        // Makes the notification about a task from a template: the child notification task (for the task's user) is handed
        // to the providers that the add-on's provider factories make for the template.
        public Task Notify(Task task, ITemplate template)
        {
            var notification = AddNotification(task);
            notification.Name = Name;
            notification.TaskUser = task.TaskUser;
            foreach (var factory in Soneta.Business.UI.HostServices.NotificationProviderFactories)
                factory.MakeProvider(template)?.Notify(new SysNotificationProviderParams(task.Session, template, notification));
            notification.Progress = TaskProgress.Zakończone;
            return notification;
        }

        // The host runs the definition's condition script for a task: a script that calls the add-on's
        // "[!]Class.CanCreate...[<Request>](workflow, task, KrokiWorkflow.X, OperatorWorkflow.Y)" runs that call; where the
        // script answers true, the content is made by the class's CreateContent for that step and recipient, and mailed.
        public Task Notify(Task task)
        {
            var m = System.Text.RegularExpressions.Regex.Match(CanCreateCode ?? "", @"(?<nie>!\s*)?(?<klasa>\w+)\s*\.\s*(?<metoda>CanCreate\w*)\s*" +
                @"(<\s*(?<typ>\w+)\s*>)?\s*\(.*?KrokiWorkflow\s*\.\s*(?<krok>\w+).*?OperatorWorkflow\s*\.\s*(?<odbiorca>\w+)", System.Text.RegularExpressions.RegexOptions.Singleline);
            var klasa = !m.Success ? null : UI.HostServices.LoadedTypes()
                .FirstOrDefault(t => t.Name == m.Groups["klasa"].Value && t.GetMethods().Any(x => x.Name == m.Groups["metoda"].Value));
            if (klasa == null)
                return null;
            var content = new Soneta.CRM.SysNotificationContentHandleEventArgs();
            object[] Args(System.Reflection.MethodInfo method) => method.GetParameters().Select(p => p.ParameterType.IsEnum
                ? Enum.Parse(p.ParameterType, m.Groups[p.ParameterType.Name == "KrokiWorkflow" ? "krok" : "odbiorca"].Value)
                : p.ParameterType == typeof(Task) ? task : p.ParameterType.IsByRef ? content : (object)task.WFWorkflow).ToArray();
            var warunek = klasa.GetMethod(m.Groups["metoda"].Value);
            if (warunek.IsGenericMethodDefinition)
                warunek = warunek.MakeGenericMethod(klasa.Assembly.GetType(klasa.Namespace + "." + m.Groups["typ"].Value));
            if ((bool)warunek.Invoke(null, Args(warunek)) == m.Groups["nie"].Success)
                return null;
            var tresc = klasa.GetMethod("CreateContent");
            var args = Args(tresc);
            tresc.Invoke(null, args);
            return Notify(task, args.OfType<Soneta.CRM.SysNotificationContentHandleEventArgs>().Single());
        }

        private Task AddNotification(Task task)
        {
            var notification = new Task();
            BusinessModule.GetInstance(task).Tasks.AddRow(notification);
            notification.Parent = task;
            notification.SysNotification = this;
            notification.Definition = NotificationType;
            return notification;
        }

        public override string ToString() => Name;
    }

    public partial class TaskTrigger : BusinessModule.TaskTriggerRow
    {
        public TaskTrigger()
        {
        }
    }
}

namespace Soneta.Business.Db.Notifications.Provider
{
    // The host's template notifications: when a session that added workflow tasks is saved, every unlocked notification
    // definition with a template on the task's definition is sent through the registered providers; the others run their
    // condition script (Notify(task)).
    internal sealed class TemplateNotifications : ISessionListener
    {
        private readonly List<Task> added = new List<Task>();

        public void OnAdded(Row row)
        {
            if (row is Task task)
                lock (added)
                    added.Add(task);
        }

        public void Saving(Session session)
        {
            List<Task> tasks;
            lock (added)
            {
                tasks = added.Where(t => t.Session == session).ToList();
                added.RemoveAll(tasks.Contains);
            }
            foreach (var task in tasks.Where(t => t.State != RowState.Deleted && t.SysNotification == null && t.Definition != null))
                foreach (var definition in BusinessModule.GetInstance(session).SysNotifications.WgHost[task.Definition].Cast<SysNotification>().ToList())
                    if (!definition.Locked && definition.Template is SzablonEmail template)
                        definition.Notify(task, template);
                    else if (!definition.Locked)
                        definition.Notify(task);
        }

        public void Created(Session session) { }
        public void BusinessCommit(Session session) { }
        public void ServerSaving(Session session) { }
        public void ServerSaved(Session session) { }
        public void Saved(Session session) { }
        public void OnLoaded(Row row) { }
        public void OnDeleting(Row row) { }
        public void OnDeleted(Row row) { }
    }

    public interface ITemplate
    {
    }

    public interface ISysNotificationProvider
    {
        void Notify(SysNotificationProviderParams parameters);
    }

    public interface ISysNotificationProviderFactory
    {
        ISysNotificationProvider MakeProvider(ITemplate template);
    }

    // An e-mail template: "{Path}" placeholders are filled from the notified object.
    public class SzablonEmail : ITemplate
    {
        public string DO { get; set; }
        public string DW { get; set; }
        public string UDW { get; set; }
        public string Temat { get; set; }
        public string Tresc { get; set; }
        public List<Attachment> Attachments { get; } = new List<Attachment>();
    }

    public class SysNotificationProviderParams
    {
        public SysNotificationProviderParams(Session session, ITemplate template, object data)
        {
            Session = session;
            Template = template;
            Data = data;
        }

        public Session Session { get; }
        public ITemplate Template { get; }
        public object Data { get; }
    }

    public static class TemplateExtensions
    {
        // Fills the template's placeholders from the object (see Soneta.Core.PathDescriptorInfo).
        public static string Format(this string template, object source) => Soneta.Core.PathDescriptorInfo.Format(template, source);
    }
}
