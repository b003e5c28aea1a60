/*
 * Renders the parts of an open-processes notification as HTML: a table of pending requests, a
 * table of start-hour registrations and a link built from configuration. Both tables split the
 * same Rows collection by runtime type, so rows whose exact type is StartHour go to the second
 * table and all others are offered to the first. The row members are getter-only with no
 * initializer and IsReadOnly and GetVerifiers give fixed answers, so the object acts as a data
 * holder rather than a stored row.
 */
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Web.Business.Db;
using String = System.String;

namespace dorbenor.timetracking.AutoTaskProcess.OpenProcesEmployeeNotification
{
    public class OpenProcesEmployee : dorbenor.timetracking.core.AutoTaskProcess.OpenProcesEmployeeBase
    {
        /// <summary>
        /// The header row is always written, so with no matching rows the table still appears with
        /// its six column headings and no body rows.
        /// </summary>
        public override string TableIWniosek
        {
            get
            {
                var output = new System.Text.StringBuilder();

                output.AppendLine( "<table style=\"border-collapse: collapse\">" );
                output.AppendLine( "<tr>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Request type</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Period</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Line manager ID</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Line manager name</b></th>" );
                output.AppendLine( "</tr>" );

                // Exact type equality, matching the test in TableStartHours, so each row is
                // considered by exactly one of the two tables; a subtype of StartHour counts as a
                // non-StartHour row here.
                foreach ( var row in Rows.Where( x => x.GetType() != typeof( StartHour ) ) )
                {
                    IWniosek iWniosek = GlobalHelpers.GetTypeIWniosek(row);
                    // Rows for which GlobalHelpers.GetTypeIWniosek returns null get no table row.
                    if (iWniosek != null)
                    {
                        output.AppendLine( "<tr>" );
                        // The first two columns show the employee's code and surname-first name;
                        // the last two show the same fields for the manager on the request.
                        output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{iWniosek.Pracownik.Kod}</td>" );
                        output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{iWniosek.Pracownik.NazwiskoImię}</td>" );
                        output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{OpenProcessesHelper.NazwaWniosku(iWniosek)}</td>" );
                        output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{OpenProcessesHelper.WnioskowanyOkresData(iWniosek)}</td>" );
                        output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{iWniosek.Kierownik.Kod}</td>" );
                        output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{iWniosek.Kierownik.NazwiskoImię}</td>" );
                        output.AppendLine( "</tr>" );
                    }
                }

                output.AppendLine( "</table>" );

                return output.ToString();
            }
        }

        public override string TableStartHours
        {
            get
            {
                var output = new System.Text.StringBuilder();

                output.AppendLine( "<table style=\"border-collapse: collapse\">" );
                output.AppendLine( "<tr>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>" );
                output.AppendLine( "<th style=\"padding: 4px; border: 1px solid black;\"><b>Start hour registration period</b></th>" );
                output.AppendLine( "</tr>" );

                // The Cast cannot fail because the filter keeps only rows whose runtime type is
                // exactly StartHour.
                foreach ( var row in Rows.Where( x => ( x.GetType() == typeof( StartHour ) ) ).Cast< StartHour >() )
                {
                    output.AppendLine( "<tr>" );
                    output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{row.Pracownik.Kod}</td>" );
                    output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{row.Pracownik.NazwiskoImię}</td>" );
                    // The period is written as its string form, one row per StartHour.
                    output.AppendLine( $"<td style=\"padding: 4px; border: 1px solid black;\">{row.OkresFt}</td>" );
                    output.AppendLine( "</tr>" );
                }

                output.AppendLine( "</table>" );

                return output.ToString();
            }
        }
        public override string LinkToEnova
        {
            get
            {
                // The configuration is read on every access through the session of Pracownik, and
                // its URL goes into the href as it stands.
                var helper = WebAuthorizationModule.GetInstance( Pracownik.Session );
                var url = helper.Config.Ogólne.enovaNetUrl;
                return "<a href=\"" + url + "\">enova365</a>";
            }
        }
        /// <summary>
        /// Getter-only auto-properties with no initializer, so Session and the row members below
        /// stay null, zero or default for every instance.
        /// </summary>
        public override Session Session { get; }
        public override bool IsReadOnly()
        {
            return false;
        }

        public override VerifiersException GetVerifiers( bool withWarnings )
        {
            // Returns, rather than throws, a VerifiersException built from null.
            return new VerifiersException( null );
        }

        public override Table Table { get; }
        public override Row Root { get; }
        public override IRow Parent { get; }
        public override RowState State { get; }
        public override string Prefix { get; }
        public override bool IsLive { get; }
        public override int ID { get; }
        public override Soneta.Business.App.TableInfo TableInfo { get; }
        public override FeatureCollection Features { get; }
    }
}
