// Stand-in for the host framework: Soneta.Core.EnovaMail, the host's e-mail message. Nothing is sent over the network:
// SendMail writes the message as an .eml file into the folder named by TIMETRACKING_MAIL_DIR (default "mail" under the
// current directory), through SmtpClient's pickup-directory delivery.

using System.Net.Mail;
using System.Text;
using Soneta.Business;

namespace Soneta.Core
{
    public partial class EnovaMail
    {
        public const string MailDirVariable = "TIMETRACKING_MAIL_DIR";

        private readonly Session session;

        public EnovaMail(Session session)
        {
            this.session = session;
            Mail = new MailMessage { From = new MailAddress("timetracking@localhost"), BodyEncoding = Encoding.UTF8, SubjectEncoding = Encoding.UTF8 };
        }

        public MailMessage Mail { get; }

        // The folder into which mails are written.
        public static string MailDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable(MailDirVariable);
                return Path.GetFullPath(string.IsNullOrWhiteSpace(dir) ? "mail" : dir);
            }
        }

        // True when the text holds one or more well-formed addresses separated by ';' or ','.
        public static bool TestMail(string address)
        {
            var parts = Split(address);
            if (parts.Length == 0)
                return false;
            foreach (var p in parts)
            {
                if (!MailAddress.TryCreate(p, out var a) || !a.Host.Contains('.') && a.Host != "localhost")
                    return false;
            }
            return true;
        }

        private static string[] Split(string addresses)
            => (addresses ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        private static void Add(MailAddressCollection list, string addresses)
        {
            foreach (var p in Split(addresses))
                list.Add(p);
        }

        public void AddTo(string addresses) => Add(Mail.To, addresses);
        public void AddToCC(string addresses) => Add(Mail.CC, addresses);
        public void AddToBCC(string addresses) => Add(Mail.Bcc, addresses);
        public void AddSubject(string subject) => Mail.Subject = (subject ?? "").Replace('\r', ' ').Replace('\n', ' ');
        public void AddBody(string body) => Mail.Body = body ?? "";

        public void AddBody(string body, bool isHtml)
        {
            Mail.Body = body ?? "";
            Mail.IsBodyHtml = isHtml;
        }

        public void IsHtmlMail(bool isHtml) => Mail.IsBodyHtml = isHtml;

        public void AddAttachment(Stream stream, string name)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            Mail.Attachments.Add(new System.Net.Mail.Attachment(copy, name));
        }

        // Writes the message as an .eml file; returns its path.
        public string SendMail()
        {
            if (Mail.To.Count == 0 && Mail.CC.Count == 0 && Mail.Bcc.Count == 0)
                throw new InvalidOperationException("Brak adresata wiadomości.");
            var dir = MailDirectory;
            Directory.CreateDirectory(dir);
            var before = new HashSet<string>(Directory.GetFiles(dir, "*.eml"));
            using (var client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = dir })
                client.Send(Mail);
            return Directory.GetFiles(dir, "*.eml").FirstOrDefault(f => !before.Contains(f));
        }

        public System.Threading.Tasks.Task SendMailAsync() => System.Threading.Tasks.Task.Run(SendMail);
    }
}
