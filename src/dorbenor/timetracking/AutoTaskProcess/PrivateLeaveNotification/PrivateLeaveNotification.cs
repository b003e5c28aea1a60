/*
 * Carries one employee's private-leave balance into an HTML notification. TablePrivateLeave
 * renders a one-row table of time taken off for private purposes, time already worked off and the
 * remainder still to work off. LinkToEnova supplies the enova365 link from the web authorization
 * configuration.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Db;
using System.Text;

namespace dorbenor.timetracking.AutoTaskProcess.PrivateLeaveNotification
{
    public class PrivateLeaveNotification<T> : IRow where T : Row
    {
        public Pracownik Pracownik { get; set; }
        public Pracownik MatrixPracownika { get; set; }
        public Pracownik LineManagerPracownika { get; set; }
        public List<T> Rows { get; set; }
        /// <summary>
        /// Time values are written in their own string form, which the headers label hh:mm.
        /// </summary>
        public Time TimeOffForPrivatePurposes { get; set; }
        public Time PrivateTimeWorkedOff { get; set; }


        public string TablePrivateLeave
        {
            get
            {
                StringBuilder bodyPrivateLeave = new StringBuilder();
                bodyPrivateLeave.AppendLine("<table style=\"border-collapse: collapse\">");
                bodyPrivateLeave.AppendLine("<tr>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Time off for private purposes (hh:mm)</b></th>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Private time worked off (hh:mm)</b></th>");
                bodyPrivateLeave.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Number of hours that needs to be worked off (hh:mm)</b></th>");
                bodyPrivateLeave.AppendLine("</tr>");
                bodyPrivateLeave.AppendLine("<tr>");
                // AppendFormat adds no line break, so the three cells share one line of HTML
                // source; the rendered table is the same.
                bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", TimeOffForPrivatePurposes);
                bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", PrivateTimeWorkedOff);
                // The remainder is time off minus time worked off: 05:00 taken off and 03:30
                // worked off gives 01:30.
                bodyPrivateLeave.AppendFormat("<td style=\"padding: 4px; border: 1px solid black;\">{0}</td>", TimeOffForPrivatePurposes - PrivateTimeWorkedOff);
                bodyPrivateLeave.AppendLine("</tr>");
                bodyPrivateLeave.AppendLine("</table>");

                return bodyPrivateLeave.ToString();
            }
        }
        public string LinkToEnova
        {
            get
            {
                // The address is read through Pracownik's session, so Pracownik must be set first.
                string linkDoEnova = WebAuthorizationModule.GetInstance(Pracownik.Session).Config.Ogólne.enovaNetUrl;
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
