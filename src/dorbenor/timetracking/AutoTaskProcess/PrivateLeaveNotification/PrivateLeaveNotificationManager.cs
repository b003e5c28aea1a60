/*
 * Carries a manager's summary of private leave for the employees they oversee into an HTML
 * notification. Each PrivateLeaveEmployee in Rows becomes one table row with the employee's code
 * and name, time taken off for private purposes, time worked off and the remainder still owed.
 * LinkToEnova adds the enova365 link, read through the manager's session.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Db;
using System.Text;

namespace dorbenor.timetracking.AutoTaskProcess.PrivateLeaveNotification
{
    public class PrivateLeaveNotificationManager<T> : IRow where T : Row
    {
        public Pracownik Kierownik { get; set; }
        /// <summary>
        /// The name refers to the PrivateLeaveNotificationManager namespace. This generic class
        /// takes a type parameter, so it does not match a reference written without one.
        /// </summary>
        public List<PrivateLeaveNotificationManager.PrivateLeaveEmployee> Rows { get; set; }


        public string TablePrivateLeaveManager
        {
            get
            {
                StringBuilder bodyPrivateLeave = new StringBuilder();
                bodyPrivateLeave.AppendLine("<table style=\"border-collapse: collapse\">");
                bodyPrivateLeave.AppendLine("<tr>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Time off for private purposes (hh:mm)</b></th>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Private time worked off (hh:mm)</b></th>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Number of hours that needs to be worked off (hh:mm)</b></th>");
                bodyPrivateLeave.AppendLine("</tr>");
                // Rows appear in list order. An empty list gives a header-only table, and a null
                // list throws.
                foreach (var permissionRequest in Rows)
                {
                    bodyPrivateLeave.AppendLine("<tr>");
                    bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", permissionRequest.Pracownik.Kod);
                    bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", permissionRequest.Pracownik.NazwiskoImię);
                    bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", permissionRequest.TimeOffForPrivatePurposes);
                    bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", permissionRequest.PrivateTimeWorkedOff);
                    // Remainder per employee: 08:00 taken off and 02:00 worked off gives 06:00.
                    bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", permissionRequest.TimeOffForPrivatePurposes - permissionRequest.PrivateTimeWorkedOff);
                    bodyPrivateLeave.AppendLine("</tr>");
                }
                bodyPrivateLeave.AppendLine("</table>");

                return bodyPrivateLeave.ToString();
            }
        }

        public string LinkToEnova
        {
            get
            {
                // Kierownik's session is used here, so Kierownik must be set before the link is
                // read.
                string linkDoEnova = WebAuthorizationModule.GetInstance(Kierownik.Session).Config.Ogólne.enovaNetUrl;
                return "<a href=\"" + linkDoEnova + "\">enova365</a>";
            }
        }
        public Table Table => throw new NotImplementedException();

        public Row Root => throw new NotImplementedException();

        public IRow Parent => throw new NotImplementedException();

        public RowState State => throw new NotImplementedException();

        public string Prefix => throw new NotImplementedException();

        public bool IsLive => throw new NotImplementedException();

        /// <summary>
        /// Each read hashes a new Guid, so ID is not stable for the same object.
        /// </summary>
        public int ID => Guid.NewGuid().GetHashCode();

        public Soneta.Business.App.TableInfo TableInfo => throw new NotImplementedException();

        public FeatureCollection Features => throw new NotImplementedException();

        public Session Session => throw new NotImplementedException();

        public bool IsReadOnly()
        {
            throw new NotImplementedException();
        }

        public VerifiersException GetVerifiers(bool withWarnings)
        {
            throw new NotImplementedException();
        }
    }

}
