/*
 * Builds the HTML parts of a notification to a manager about open items. Rows is split by exact
 * runtime type: StartHour rows go to TableStartHours. Every other row is mapped by
 * GlobalHelpers.GetTypeIWniosek to a request for TableIWniosek, where the two Retrieve* helpers
 * fill the type and period columns. Rows must be set before either table is read, and Kierownik
 * before LinkToEnova. The getters rebuild their strings on every read.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Web.Business.Db;
using Soneta.Zadania;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.AutoTaskProcess.OpenProcesManagerNotification
{
    /// <summary>
    /// The Row constraint lets one Rows list hold StartHour rows and request rows side by side when
    /// T is a common base type.
    /// </summary>
    public class OpenProcesManager<T> where T : Row
    {
        public Pracownik Kierownik { get; set; }
        public PoziomStruktura PoziomStruktury { get; set; }
        public List<Pracownik> ListaPracownikowWgPoziomu { get; set; }

        public List<T> Rows { get; set; }

        public string TableIWniosek {
            get {
                var str = new StringBuilder();

                str.AppendLine("<table style=\"border-collapse: collapse\">");

                str.AppendLine("<tr>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Request type</b></th>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Period</b></th>");
                str.AppendLine("</tr>");
                // GetType() compares exact types, so a class derived from StartHour is passed
                // through this loop rather than TableStartHours. A null Rows makes Where throw
                // ArgumentNullException.
                foreach (var row in Rows.Where(x => x.GetType() != typeof(StartHour)))
                {
                    var wniosek = GlobalHelpers.GetTypeIWniosek(row);
                    // Rows that GetTypeIWniosek maps to null are dropped without a trace. If no
                    // row maps, the result is a table holding only the header row.
                    if (wniosek != null)
                    {
                        str.AppendLine("<tr>");
                        str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{wniosek.Pracownik.Kod}</td>");
                        str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{wniosek.Pracownik.NazwiskoImię}</td>");
                        str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{RetrieveWorkflowNameByApplication(wniosek)}</td>");
                        str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{RetrievePeriodOrDateByApplication(wniosek)}</td>");
                        str.AppendLine("</tr>");
                    }
                }
                str.AppendLine("</table>");

                return str.ToString();
            }
        }

        public string TableStartHours {
            get {
                var str = new StringBuilder();
                str.AppendLine("<table style=\"border-collapse: collapse\">");
                str.AppendLine("<tr>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                str.AppendLine($"<th style=\"padding: 4px; border: 1px solid black;\"><b>Start hour registration period</b></th>");
                str.AppendLine("</tr>");
                // The exact-type filter means every item is a StartHour, so Cast<StartHour> cannot
                // throw here. For example, three StartHour rows among five give three data rows.
                foreach (StartHour row in Rows.Where(x => x.GetType() == typeof(StartHour)).Cast<StartHour>())
                {
                    str.AppendLine("<tr>");
                    str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.Pracownik.Kod}</td>");
                    str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.Pracownik.NazwiskoImię}</td>");
                    str.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.OkresFt}</td>");
                    str.AppendLine("</tr>");
                }
                str.AppendLine("</table>");

                return str.ToString();
            }
        }

        public string LinkToEnova {
            get {
                // The base URL comes from the WebAuthorizationModule instance of Kierownik's
                // session, so a null Kierownik throws NullReferenceException here.
                var enovaUrl = WebAuthorizationModule.GetInstance(this.Kierownik.Session).Config.Ogólne.enovaNetUrl;
                return "<a href=\"" + enovaUrl + "\">enova365</a>"; ;
            }
        }

        /// <summary>
        /// A request that has a cancellation workflow is labelled as a cancellation: NazwaEn
        /// "Remote work" gives "Cancellation remote work". ToLower follows the current culture.
        /// </summary>
        public string RetrieveWorkflowNameByApplication(IWniosek application)
        {
            return application.AnulowanieWFWorkflow == null
                ? application.Definicja.NazwaEn
                : $"Cancellation {application.Definicja.NazwaEn.ToLower()}";
        }

        public string RetrievePeriodOrDateByApplication(IWniosek application)
        {           
            // Only the exact RejestracjaNieobecnosci type reads the absence period. An Okres whose
            // From equals To prints one dd-MM-yyyy date; otherwise From and To are joined by three
            // dots.
            if (application.GetType() == typeof(RejestracjaNieobecnosci))
            {
                var rejestracjaNieobecnosci = (RejestracjaNieobecnosci)application;
                return rejestracjaNieobecnosci.WnisekNieobecnosc.Okres.From == rejestracjaNieobecnosci.WnisekNieobecnosc.Okres.To
                ? rejestracjaNieobecnosci.WnisekNieobecnosc.Okres.From.ToString("dd-MM-yyyy")
                : rejestracjaNieobecnosci.WnisekNieobecnosc.Okres.From.ToString("dd-MM-yyyy") + "..." + rejestracjaNieobecnosci.WnisekNieobecnosc.Okres.To.ToString("dd-MM-yyyy");
            }
            else
            {
               // Every other request shows its single Dzien in that value's own ToString format,
               // rather than the explicit dd-MM-yyyy pattern used above.
               return application.Dzien.ToString();                
            }
        }

        public int ID { get; set; }
    }
}
