// Stand-in for the host framework: Soneta.CRM (the CRM module with its e-mail messages and mail account settings, the
// content of a notification mail, the command button of forms) and Soneta.Commerce.FlowContainer. A message is "sent"
// by writing it as an .eml file (see Soneta.Core.EnovaMail).

using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Core;

[assembly: Module(typeof(Soneta.CRM.CRMModule))]

namespace Soneta.CRM
{
    public partial class CRMModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(CRMModule), "CRM");
        internal static readonly TableInfo tableInfoWiadomosciEmail = new TableInfo(moduleInfo, "WiadomosciEmail", typeof(WiadomosciEmailTable), typeof(WiadomoscRobocza));

        public CRMModule(Session session) : base(session)
        {
        }

        public static CRMModule GetInstance(ISessionable session) => (CRMModule)session?.Session?.Modules[moduleInfo];

        public CRMConfig Config => new CRMConfig();

        public class CRMConfig
        {
            public CRMOgolne Ogólne { get; } = new CRMOgolne();
        }

        public class CRMOgolne
        {
            // The mail account of the CRM: none is set up in the stand-in.
            public KontoPocztowe KontoPocztyCRM => null;
        }

        public class WiadomoscEmailRecord : GuidedRecord
        {
            public string Do = "";
            public string DW = "";
            public string UDW = "";
            public string Temat = "";
            public string Tresc = "";
            public bool Wyslana;
        }

        public abstract class WiadomoscEmailRow : GuidedRow
        {
            private WiadomoscEmailRecord record;

            protected WiadomoscEmailRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoWiadomosciEmail;

            protected override void AssignRecord(Record rec)
            {
                record = (WiadomoscEmailRecord)rec;
            }

            private string Get(Func<WiadomoscEmailRecord, string> get)
            {
                if (record == null)
                    GetRecord();
                return get(record);
            }

            private void Set(Action<WiadomoscEmailRecord> set)
            {
                GetEdit(record == null);
                set(record);
            }

            public string Do { get => Get(r => r.Do); set => Set(r => r.Do = value ?? ""); }
            public string DW { get => Get(r => r.DW); set => Set(r => r.DW = value ?? ""); }
            public string UDW { get => Get(r => r.UDW); set => Set(r => r.UDW = value ?? ""); }
            public string Temat { get => Get(r => r.Temat); set => Set(r => r.Temat = value ?? ""); }
            public string Tresc { get => Get(r => r.Tresc); set => Set(r => r.Tresc = value ?? ""); }

            public bool Wyslana
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Wyslana;
                }
                set => Set(r => r.Wyslana = value);
            }
        }

        public class WiadomosciEmailTable : GuidedTable
        {
            public new WiadomoscRobocza this[int id] => (WiadomoscRobocza)base[id];
        }
    }

    public static class StaticsCRMModule
    {
        public static CRMModule GetCRM(this Session session) => CRMModule.GetInstance(session);
    }

    public class KontoPocztowe
    {
    }

    public partial class WiadomoscEmail : CRMModule.WiadomoscEmailRow
    {
        public KontoPocztowe KontoPocztowe { get; set; }
    }

    // A message being written (a draft) in the CRM.
    public partial class WiadomoscRobocza : WiadomoscEmail
    {
    }

    public static class MailHelper
    {
        // Sends the message: writes it as an .eml file with its attachments.
        public static void SendMessage(WiadomoscEmail message)
        {
            var mail = new EnovaMail(message.Session);
            mail.AddTo(message.Do);
            mail.AddToCC(message.DW);
            mail.AddToBCC(message.UDW);
            mail.AddSubject(message.Temat);
            mail.AddBody(message.Tresc, true);
            foreach (Soneta.Business.Db.Attachment attachment in Soneta.Business.Db.BusinessModule.GetInstance(message).Attachments.WgParent[message])
            {
                using var stream = attachment.SaveToStream();
                mail.AddAttachment(stream, attachment.Name);
            }
            mail.SendMail();
            message.Wyslana = true;
        }
    }

    // The content of a notification: the host fills it by the notification's script and mails it.
    public class SysNotificationContentHandleEventArgs : EventArgs
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        // Mails the content (as an .eml file); false when there is no valid recipient.
        public bool Send(Session session)
        {
            if (!EnovaMail.TestMail(To))
                return false;
            var mail = new EnovaMail(session);
            mail.AddTo(To);
            mail.AddSubject(Subject);
            mail.AddBody(Body, true);
            mail.SendMail();
            return true;
        }
    }

    // A button of a form that calls a method of the form's object.
    public class CommandElement : UIElement
    {
        public string MethodName { get; set; }
        public string ClassNames { get; set; }
    }
}

namespace Soneta.Commerce
{
    // A container whose elements flow side by side.
    public class FlowContainer : ContainerElement
    {
    }
}
