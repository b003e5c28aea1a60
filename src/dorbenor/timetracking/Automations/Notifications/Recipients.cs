/*
 * Collects employees to notify and joins their email addresses with semicolons into one address
 * line. ToString skips null entries and empty addresses, and adds a separator only when text
 * already exists, so a first recipient without an address leaves no leading semicolon.
 */
using Soneta.Kadry;
using System.Collections.Generic;

namespace dorbenor.timetracking.Automations.Notifications
{
    public class Recipients
    {
        public List< Pracownik > NotificationRecipients = new List< Pracownik >();

        public override string ToString()
        {
            string recipients = "";

            for ( int i = 0; i < NotificationRecipients.Count; i++ )
            {
                if ( NotificationRecipients[i] != null )
                {
                    string email = NotificationRecipients[i].EMAIL;
                    if ( email.Length > 0 )
                    {
                        if ( ( i != 0 ) && ( recipients.Length > 0 ) )
                        {
                            recipients += ";";
                        }

                        recipients += email;
                    }
                }
            }

            return recipients;
        }
    }
}
