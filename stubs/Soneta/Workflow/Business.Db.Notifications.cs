// Stand-in for the host framework: Soneta.Business.Db.Notifications (notification definitions made on task definitions,
// task triggers) and Soneta.Business.Db.Notifications.Provider (e-mail templates and the provider interfaces a
// notification is handed to).

using Soneta.Business;
using Soneta.Business.Db;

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
            var notification = new Task();
            BusinessModule.GetInstance(task).Tasks.AddRow(notification);
            notification.Parent = task;
            notification.SysNotification = this;
            notification.Definition = NotificationType;
            notification.Name = string.IsNullOrEmpty(content?.Subject) ? Name : content.Subject;
            notification.Progress = content != null && content.Send(task.Session) ? TaskProgress.Zakończone : TaskProgress.WTrakcie;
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
