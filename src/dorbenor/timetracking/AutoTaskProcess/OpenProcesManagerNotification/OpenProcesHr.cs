/*
 * Builds the HTML pieces of a notification about open processes, all derived from the inherited
 * Rows collection. Rows whose exact type is StartHour go to one table, and every other row goes to
 * a request table, so each row lands in exactly one of them. The link property reads the web
 * address from the configuration of the first row's session. The remaining row-like members are
 * overridden with fixed or default values.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using System.Linq;
using System.Text;
using Soneta.KadryPlace;
using Soneta.Web.Business.Db;
using dorbenor.timetracking.core.AutoTaskProcess;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;


namespace dorbenor.timetracking.AutoTaskProcess.OpenProcesManagerNotification
{
	public class OpenProcesHr : OpenProcesHrBase
	{
        /// <summary>
        /// Header cells and data cells share one inline style, so the table renders with borders in
        /// mail clients without a stylesheet.
        /// </summary>
        public override string TableIWniosek
        {
            get
            {
			
                StringBuilder tabela = new StringBuilder();
                tabela.AppendLine("<table style=\"border-collapse: collapse\">");
                tabela.AppendLine("<tr>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Line manager</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Request type</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Period</b></th>");
                tabela.AppendLine("</tr>");
                // The exact-type comparison is the mirror of the filter in TableStartHours; a
                // subclass of StartHour would fall into this table rather than that one.
                foreach (Row row in Rows.Where(x => x.GetType() != typeof(StartHour)))
                {
                    // Rows that GlobalHelpers cannot map to a request return null and produce no
                    // table line, so the request table can hold fewer lines than the rows it
                    // scans.
                    IWniosek wniosek = GlobalHelpers.GetTypeIWniosek(row);
                    if (wniosek != null)
                    {
                        tabela.AppendLine("<tr>");
                        // Every request type reaching here must implement both IWniosekPracownik
                        // and IWniosekKierownik; otherwise these casts throw InvalidCastException
                        // and the whole table fails.
                        tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{((IWniosekPracownik)wniosek).Pracownik.Kod}</td>");
                        tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{((IWniosekPracownik)wniosek).Pracownik.NazwiskoImię}</td>");
                        tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{((IWniosekKierownik)wniosek).Kierownik.NazwiskoImię}</td>");
                        tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{OpenProcessesHelper.NazwaWniosku(wniosek)}</td>");
                        tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{OpenProcessesHelper.WnioskowanyOkresData(wniosek)}</td>");
                        tabela.AppendLine("</tr>");
                    }
                }
                tabela.AppendLine("</table>");
                return tabela.ToString();
            }
        }

        public override string TableStartHours
        {
            get
            {
			
                StringBuilder tabela = new StringBuilder();
                tabela.AppendLine("<table style=\"border-collapse: collapse\">");
                tabela.AppendLine("<tr>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Line manager</b></th>");
                tabela.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Start hour registration period</b></th>");
                tabela.AppendLine("</tr>");
                // The filter keeps only rows whose exact type is StartHour, so the Cast that
                // follows cannot fail.
                foreach (StartHour row in Rows.Where(x => x.GetType() == typeof(StartHour)).Cast<StartHour>())
                {
                    tabela.AppendLine("<tr>");
                    tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.Pracownik.Kod}</td>");
                    tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.Pracownik.NazwiskoImię}</td>");
                    tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.Kierownik.NazwiskoImię}</td>");
                    // OkresFt supplies the period text as the row presents it, with no extra
                    // formatting here.
                    tabela.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{row.OkresFt}</td>");
                    tabela.AppendLine("</tr>");
                }
                tabela.AppendLine("</table>");
                return tabela.ToString();
            }
        }

        public override string LinkToEnova
        {
            get
            {
                // The session comes from the first row; when Rows is empty, s is null and is
                // passed on to GetInstance as null.
                Session s = Rows.FirstOrDefault()?.Session;
                string url = WebAuthorizationModule.GetInstance(s).Config.Ogólne.enovaNetUrl;
                // The address goes into the href as read from configuration, with no encoding
                // applied.
                return $"<a href=\"{url}\">enova365</a>";
            }
		}

        /// <summary>
        /// This and the other get-only auto-properties below have no initializer or assignment in
        /// this class, so they keep their type's default values.
        /// </summary>
        public override Session Session { get; }

        public override bool IsReadOnly()
        {
            return false;
        }

        public override VerifiersException GetVerifiers(bool withWarnings)
        {
            return new VerifiersException((Verifier[])null);
        }

        public override Table Table { get; }

        public override Row Root { get; }

        public override IRow Parent { get; }

        public override RowState State { get; }

        public override string Prefix { get; }

        public override bool IsLive { get; }

        public override int ID { get; }

        public override TableInfo TableInfo { get; }

        public override FeatureCollection Features { get; }
    }
}
