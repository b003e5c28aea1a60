/*
 * Carries one employee's list of rows into an HTML notification. TableStartHours renders the
 * StartHour rows as a bordered table of employee code, name and registration period. LinkToEnova
 * adds a link to the enova365 web address configured in the web authorization module.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Db;
using System.Text;

namespace dorbenor.timetracking.AutoTaskProcess.OpenStartHoursNotification
{
    public class OpenStartHours<T> : IRow where T : Row
    {
        public Pracownik Pracownik { get; set; }
        public List<T> Rows { get; set; }

        /// <summary>
        /// Only rows whose runtime type is exactly StartHour are listed, so other row types and
        /// StartHour subclasses are left out. An empty result still yields the header row, and a
        /// null Rows makes the Where call throw.
        /// </summary>
        public string TableStartHours
        {
            get
            {
                StringBuilder bodyStartHoursNotification = new StringBuilder();
                bodyStartHoursNotification.AppendLine("<table style=\"border-collapse: collapse\">");
                bodyStartHoursNotification.AppendLine("<tr>");
                bodyStartHoursNotification.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                bodyStartHoursNotification.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                bodyStartHoursNotification.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Start hour registration period</b></th>");
                bodyStartHoursNotification.AppendLine("</tr>");
                foreach (StartHour item in Rows.Where(x => x.GetType() == typeof(StartHour)).Cast<StartHour>())
                {
                    bodyStartHoursNotification.AppendLine("<tr>");
                    // Values are written into the HTML as they are, without encoding.
                    bodyStartHoursNotification.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.Pracownik.Kod}</td>");
                    bodyStartHoursNotification.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.Pracownik.NazwiskoImię}</td>");
                    bodyStartHoursNotification.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.OkresFt}</td>");
                    bodyStartHoursNotification.AppendLine("</tr>");
                }
                bodyStartHoursNotification.AppendLine("</table>");

                return bodyStartHoursNotification.ToString();
            }
        }
        /// <summary>
        /// The address is read through Pracownik's session, so Pracownik must be set first.
        /// </summary>
        public string LinkToEnova
        {
            get
            {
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
        /// Each read hashes a new Guid, so two reads on the same object are not expected to match
        /// and cannot serve as a key.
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
