/*
 * Builds HTML fragments for a manager's notification about open processes: a table of requests, a
 * table of start-hour registrations, and a link to the configured web address. The inherited Rows
 * collection is split by exact runtime type. Rows whose type is exactly StartHour go to the
 * start-hour table, and every other row goes to the request table, so each row appears in exactly
 * one table. Request rows are read dynamically, and their name and period come from type-based
 * dispatch to OpenProcessesHelper. The remaining row members required by the base class are
 * get-only auto-properties that are never assigned here, so they keep their default values.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Web.Business.Db;
using dorbenor.timetracking.core.AutoTaskProcess;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.pracazdalna.Model;

namespace dorbenor.timetracking.AutoTaskProcess.OpenProcesManagerNotification
{
    public class OpenProcesManager : OpenProcesManagerBase
    {
        public override string TableIWniosek
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("<table style=\"border-collapse: collapse\">");
                sb.AppendLine("<tr>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Request type</b></th>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Period</b></th>");
                sb.AppendLine("</tr>");

                // GetType() equality matches only the exact type, so a subclass of StartHour would
                // land in this table. Because item is dynamic, Pracownik, Kod and NazwiskoImię are
                // bound at run time, and a row without them throws while the table is being built.
                foreach (dynamic item in Rows.Where(x => x.GetType() != typeof(StartHour)))
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.Pracownik.Kod}</td>");
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.Pracownik.NazwiskoImię}</td>");
                    // Any row type not recognised by NazwaWniosku or WnioskowanyOkresData throws
                    // ArgumentException, which aborts the whole property rather than skipping that
                    // row.
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{NazwaWniosku(item)}</td>");
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{WnioskowanyOkresData(item)}</td>");
                    sb.AppendLine("</tr>");
                }

                sb.AppendLine("</table>");

                return sb.ToString();
            }
        }

        public override string TableStartHours
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("<table style=\"border-collapse: collapse\">");
                sb.AppendLine("<tr>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee ID</b></th>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Employee name</b></th>");
                sb.AppendLine("<th style=\"padding: 4px; border: 1px solid black;\"><b>Start hour registration period</b></th>");
                sb.AppendLine("</tr>");

                // This filter is the exact complement of the request table's filter, so the two
                // tables together cover every row once.
                foreach (StartHour item in Rows.Where(x => x.GetType() == typeof(StartHour)))
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.Pracownik.Kod}</td>");
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.Pracownik.NazwiskoImię}</td>");
                    sb.AppendLine($"<td style=\"padding: 4px; border: 1px solid black;\">{item.OkresFt}</td>");
                    sb.AppendLine("</tr>");
                }

                sb.AppendLine("</table>");

                return sb.ToString();
            }
        }

        public override string LinkToEnova
        {
            get
            {
                // The address is read from the web module configuration through Kierownik's
                // session, not through this object's Session property, which stays unset.
                string enovaNetUrl = WebAuthorizationModule.GetInstance(Kierownik.Session).Config.Ogólne.enovaNetUrl;

                return $"<a href=\"{enovaNetUrl}\">enova365</a>";
            }
        }

        public override Session Session { get; }

        public override bool IsReadOnly()
        {
            return false;
        }

        public override VerifiersException GetVerifiers(bool withWarnings)
        {
            // Passing null yields a verifier result that carries no verifiers, matching the
            // object's lack of state to validate.
            return new VerifiersException(null);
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

        /// <summary>
        /// The checks run in order and the first match wins, so WorkFromAbroad and
        /// RejestracjaPracyZdalnej get their own helper overloads even if they also match IWniosek.
        /// A null argument fails every pattern and throws, with an empty type name in the message.
        /// </summary>
        public string NazwaWniosku(object wniosek)
        {
            return (wniosek is WorkFromAbroad workFromAbroad) ? OpenProcessesHelper.NazwaWniosku(workFromAbroad) :
                  (wniosek is RejestracjaPracyZdalnej rejestracjaPracyZdalnej) ? OpenProcessesHelper.NazwaWniosku(rejestracjaPracyZdalnej) :
                  (wniosek is IWniosek iwniosek) ? OpenProcessesHelper.NazwaWniosku(iwniosek) :
                  throw new ArgumentException($"Nieobsługiwany typ wniosku: {wniosek?.GetType()?.FullName}", nameof(wniosek));
        }

        /// <summary>
        /// This uses the same dispatch order as NazwaWniosku. The two specific types go to
        /// WnioskowanyOkres, while the general IWniosek case goes to WnioskowanyOkresData.
        /// </summary>
        public string WnioskowanyOkresData(object wniosek)
        {
            return (wniosek is WorkFromAbroad workFromAbroad) ? OpenProcessesHelper.WnioskowanyOkres(workFromAbroad) :
                  (wniosek is RejestracjaPracyZdalnej rejestracjaPracyZdalnej) ? OpenProcessesHelper.WnioskowanyOkres(rejestracjaPracyZdalnej) :
                  (wniosek is IWniosek iwniosek) ? OpenProcessesHelper.WnioskowanyOkresData(iwniosek) :
                  throw new ArgumentException($"Nieobsługiwany typ wniosku: {wniosek?.GetType()?.FullName}", nameof(wniosek));
        }
    }
}
