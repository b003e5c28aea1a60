/*
 * Defines the notification templates attached to an automatic task and sends them by email.
 * Subject and body are the Temat and Tresc templates, expanded by PathDescriptorInfo.Format
 * against the object passed in. One overload mails the task's administrator address and acts only
 * for Admin notifications. The other mails a given recipient, optionally with CC, acts only for
 * non-Admin ones, and tries the current mail connection before EnovaMail. Every sending failure
 * surfaces as InvalidOperationException naming the notification and the recipient.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.AutoTaskProcess;
using dorbenor.timetracking.AutoTaskProcess.OpenProcesManagerNotification;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    public class AutoTaskPowiadom : TimeTrackingCoreModule.AutoTaskPowiadomienieTable { }

    public class AutoTaskPowiadomienie : TimeTrackingCoreModule.AutoTaskPowiadomienieRow
    {
        public AutoTaskPowiadomienie(RowCreator creator) : base(creator)
        {
        }

        public AutoTaskPowiadomienie(AutoTask autotask)
            : base(autotask)
        {
        }

        /// <summary>
        /// Hides the generated Tresc property only to mark it for a multi-line memo editor.
        /// </summary>
        [Soneta.Types.ControlEdit(ControlEditKind.MemoEdit)]
        public new MemoText Tresc { get => base.Tresc; set => base.Tresc = value; }

        public void SendAdminEmail(AutoTaskProcessBase autoTaskLog)
        {
            // Returns quietly for non-Admin notifications; the other overload handles those.
            if (Operator != AutoTaskOperator.Admin)
                return;
            var mailTo = this.AutoTask.AdresEmailAdministrator;

            // An address that fails TestMail throws before any message is built.
            if (!EnovaMail.TestMail(mailTo))
                throw new System.InvalidOperationException(
                    $"Powiadomienie '{Temat}': brak poprawnego adresu administratora ('{mailTo}').");

            var mail = new EnovaMail(this.Session);
            mail.IsHtmlMail(true);
            mail.AddSubject(PathDescriptorInfo.Format(Temat, autoTaskLog));
            mail.AddBody(PathDescriptorInfo.Format((string)Tresc, autoTaskLog), true);
            mail.AddTo(mailTo);
            try
            {
                // The asynchronous send is blocked on, so the method returns only after the send
                // completes or throws.
                mail.SendMailAsync().GetAwaiter().GetResult();
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception, and its message is
                // prefixed with the notification topic and the address.
                throw new System.InvalidOperationException(
                    $"Powiadomienie '{Temat}' do {mailTo}: {ex.Message}", ex);
            }
        }

        public void SendAdminEmail(object autoTaskLog, string mailTo, string mailCC = "")
        {
            if (autoTaskLog.GetType() == typeof(Soneta.Business.Row))
                autoTaskLog = (Soneta.Business.Row)autoTaskLog;
            if (autoTaskLog.GetType() == typeof(OpenProcesManager<Row>))
                autoTaskLog = (OpenProcesManager<Row>)autoTaskLog;

            // Mirrors the first overload's check: Admin notifications return here without sending.
            if (Operator == AutoTaskOperator.Admin)
                return;

            if (!EnovaMail.TestMail(mailTo))
                throw new System.InvalidOperationException(
                    $"Powiadomienie '{Temat}': brak poprawnego adresu odbiorcy ('{mailTo}').");

            var subject = PathDescriptorInfo.Format(Temat, autoTaskLog);
            var body = PathDescriptorInfo.Format((string)Tresc, autoTaskLog);
            // CC is kept only when it passes TestMail and is not empty; for example, mailCC ""
            // gives null, and no CC is added in either path.
            var cc = EnovaMail.TestMail(mailCC) && mailCC != "" ? mailCC : null;

            // 1. Proba przez biezace polaczenie poczty.
            var polaczenie = PolaczeniePoczty.Biezace;
            if (polaczenie != null)
            {
                try
                {
                    // A true result ends the method. A false result falls through to EnovaMail,
                    // while an exception is wrapped and thrown without trying EnovaMail.
                    if (polaczenie.Wyslij(mailTo, cc, subject, body))
                        return;
                }
                catch (System.Exception ex)
                {
                    throw new System.InvalidOperationException(
                        $"Powiadomienie '{Temat}' do {mailTo}{(mailCC != "" ? ", CC: " + mailCC : "")}: {ex.Message}", ex);
                }
            }

            // 2. Wysylka przez EnovaMail.
            var mail = new EnovaMail(this.Session);
            mail.IsHtmlMail(true);
            mail.AddSubject(subject);
            mail.AddBody(body, true);
            mail.AddTo(mailTo);
            // Uses the validated cc, so a CC that failed TestMail is dropped and not sent.
            if (cc != null)
                mail.AddToCC(cc);

            try
            {
                mail.SendMailAsync().GetAwaiter().GetResult();
            }
            catch (System.Exception ex)
            {
                throw new System.InvalidOperationException(
                    $"Powiadomienie '{Temat}' do {mailTo}{(mailCC != "" ? ", CC: " + mailCC : "")}: {ex.Message}", ex);
            }
        }
    }
}
