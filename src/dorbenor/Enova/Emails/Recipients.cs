/*
 * Holds the employees to be notified and joins their EMAIL values into one semicolon-separated
 * string. Null entries and empty addresses are skipped.
 */
using Soneta.Kadry;
using System.Collections.Generic;

namespace DorbeNor.Enova.Emails
{
    public class Recipients
    {
        public List<Pracownik> NotificationRecipients = new List<Pracownik>();

        public Pracownik this[int index] => NotificationRecipients[index];

        public override string ToString()
        {
            string emlStr = "";
            for (int rN = 0; rN < NotificationRecipients.Count; rN++)
            {
                if (NotificationRecipients[rN] != null)
                {
                    string pracEml = NotificationRecipients[rN].EMAIL;
                    if (pracEml.Length > 0)
                    {
                        // The separator is added only after something has been written, so a
                        // skipped first entry leaves no leading semicolon; for example, [null,
                        // a@x, b@x] gives "a@x;b@x".
                        if (rN != 0 && emlStr.Length > 0)
                        {
                            emlStr += ";";
                        }
                        emlStr += pracEml;
                    }
                }
            }
            return emlStr;
        }
    }
}
