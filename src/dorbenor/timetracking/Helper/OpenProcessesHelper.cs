/*
 * Finds time-tracking requests that are still open, either filed by a given employee or waiting on
 * a given approver, and formats request names and periods for display. The constructor resolves
 * one table per request type from the session's module. The generic retrieval methods pick a table
 * by the type argument, cast its rows and filter them by person and by one of three open statuses.
 * The aggregate methods call them once per request type and concatenate the results.
 */
using System;
using System.Collections.Generic;
using Soneta.Types;
using System.Linq;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Helper
{
    using global::dorbenor.timetracking.Model;
    using dorbenor.timetracking.Core;
    using dorbenor.timetracking.Helper;
    using dorbenor.timetracking.pracazdalna.Model;
    using Soneta.Business;
    using Soneta.Kadry;
    using Soneta.Web.Business.Kadry;

    public class OpenProcessesHelper
    {
        /// <summary>
        /// Keyed by request class; a type argument that is not one of the six keys makes the
        /// retrieval methods throw KeyNotFoundException at the indexer.
        /// </summary>
        private readonly Dictionary<Type, GuidedTable> _typeToTableMap;

        public OpenProcessesHelper(Session session)
        {
            // The tables are resolved once from the session passed here, so the helper stays bound
            // to that session's module instance.
            _typeToTableMap = new Dictionary<Type, GuidedTable>
            {
                { typeof(RejestracjaNieobecnosci), TimeTrackingModule.GetInstance(session).RejNieob },
                { typeof(RejestracjaNadgodzin), TimeTrackingModule.GetInstance(session).RejNadgodzin },
                { typeof(OdbiorNadgodzin), TimeTrackingModule.GetInstance(session).OdbNadgodzin },
                { typeof(PracaZdalna), TimeTrackingModule.GetInstance(session).PraZdalna },
                { typeof(WyjsciePrywatne), TimeTrackingModule.GetInstance(session).WyjPrywatne },
                { typeof(OdbiorNadgodzinKierownik), TimeTrackingModule.GetInstance(session).OdbNadgodzinKier },
            };
        }
        
        public IEnumerable<T> RetrieveOpenProcessesByWorker<T>(Pracownik worker) where T : IWniosek
        {
            // Each row is cast to T and then to IWniosekStruktura for the predicate, so rows of
            // the mapped table must implement both. Filtering is deferred until the result is
            // enumerated.
            return _typeToTableMap[typeof(T)]
                .Cast<T>()
                .Where(x => OpenProcessByWorkerPredicate((IWniosekStruktura)x, worker));
        }

        public IEnumerable<T> RetrieveOpenProcessesByApprover<T>(Pracownik approver) where T : IWniosek
        {
            // Same deferred filtering, but the person is compared with the approver resolved for
            // each request rather than with the request's own employee.
            return _typeToTableMap[typeof(T)]
                .Cast<T>()
                .Where(x => OpenProcessByApproverPredicate(x, approver));
        }

        private bool OpenProcessByWorkerPredicate(IWniosekStruktura wniosek, ISessionable worker)
        {
            // The static object.Equals is used, so a request whose Pracownik is null does not
            // throw; it just fails to match a non-null worker.
            if (Equals(wniosek.Pracownik, worker))
            {
                // Only these three statuses count as open; any other status excludes the request
                // even when the person matches.
                return wniosek.StatusWniosku == StatusWniosku.Nowe
                       || wniosek.StatusWniosku == StatusWniosku.NowePracownik
                       || wniosek.StatusWniosku == StatusWniosku.NoweOczekujacyDodatkowyKierownik;
            }
            
            return false;
        }

        private bool OpenProcessByApproverPredicate(IWniosek wniosek, ISessionable worker)
        {
            if (Equals(RetrieveApproverByApplication(wniosek), worker))
            {
                return wniosek.StatusWniosku == StatusWniosku.Nowe
                       || wniosek.StatusWniosku == StatusWniosku.NowePracownik
                       || wniosek.StatusWniosku == StatusWniosku.NoweOczekujacyDodatkowyKierownik;
            }

            return false;
        }

        public Pracownik RetrieveApproverByApplication(IWniosek application)
        {
            // A cancellation workflow takes precedence, and its approver is returned whatever the
            // status. Otherwise a request waiting for an additional manager goes to
            // KierownikPodwojnaAkceptacja, and every other status goes to Kierownik.
            return
                application.AnulowanieWFWorkflow == null
                    ? ((application.StatusWniosku != StatusWniosku.NoweOczekujacyDodatkowyKierownik)
                        ? application.Kierownik
                        : application.KierownikPodwojnaAkceptacja)
                    : application.AnulowanieKierownik;
        }
        
        public static string NazwaWniosku(WorkFromAbroad wfa)
        {
            // Builds the English display name; for a cancellation it is prefixed and lowercased,
            // so 'Remote Work' becomes 'Cancellation remote work'.
            return (wfa.AnulowanieWFWorkflow == null)
                ? wfa.Definicja.NazwaEn
                : "Cancellation " + wfa.Definicja.NazwaEn.ToLower();
        }
        
        public static string WnioskowanyOkres(WorkFromAbroad wfa)
        {
            // A one-day period prints a single dd-MM-yyyy date; a longer one prints both ends
            // joined by '...'.
            return (wfa.Okres.From != wfa.Okres.To)
                ? wfa.Okres.From.ToString("dd-MM-yyyy") + "..." + wfa.Okres.To.ToString("dd-MM-yyyy")
                : wfa.Okres.From.ToString("dd-MM-yyyy");
        }
        
        public static string NazwaWniosku(RejestracjaPracyZdalnej rpz)
        {
            return (rpz.AnulowanieWFWorkflow == null)
                ? rpz.DefPracaZdalna.NazwaEn
                : "Cancellation " + rpz.DefPracaZdalna.NazwaEn.ToLower();
        }
        public static string WnioskowanyOkres(RejestracjaPracyZdalnej rpz)
        {
            // Formats OkresRzeczywisty with the same one-date or 'from...to' rule.
            return (rpz.OkresRzeczywisty.From != rpz.OkresRzeczywisty.To)
                ? rpz.OkresRzeczywisty.From.ToString("dd-MM-yyyy") + "..." +
                  rpz.OkresRzeczywisty.To.ToString("dd-MM-yyyy")
                : rpz.OkresRzeczywisty.From.ToString("dd-MM-yyyy");
        }
        
        public static string NazwaWniosku(IWniosek wniosek)
        {
            return (wniosek.AnulowanieWFWorkflow == null) ? wniosek.Definicja.NazwaEn :
                "Cancellation " + wniosek.Definicja.NazwaEn.ToLower();
        }
        
        /// <summary>
        /// Method to fit to used columns' type
        /// </summary>
        public static string WnioskowanyOkresData(IWniosek wniosek)
        {
            // The exact runtime type is compared, so a subclass of RejestracjaNieobecnosci falls
            // back to Dzien.ToString() like every other request type.
            if (wniosek.GetType() != typeof(RejestracjaNieobecnosci))
                return wniosek.Dzien.ToString();
            
            var rejNiob = (RejestracjaNieobecnosci) wniosek;
            // Absence registrations show the period of their WnisekNieobecnosc instead of a single
            // day.
            return (rejNiob.WnisekNieobecnosc.Okres.From != rejNiob.WnisekNieobecnosc.Okres.To)
                ? rejNiob.WnisekNieobecnosc.Okres.From.ToString("dd-MM-yyyy") + "..." +
                  rejNiob.WnisekNieobecnosc.Okres.To.ToString("dd-MM-yyyy")
                : rejNiob.WnisekNieobecnosc.Okres.From.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Reads through the helper argument, not this instance, so that helper's session tables
        /// are used. Results are grouped by request type in call order.
        /// </summary>
        public List<IWniosek> RetrieveApplicationsWithoutStartHourByWorker(Pracownik worker, OpenProcessesHelper helper)
        {
            List<IWniosek> wnioski = new List<IWniosek>();
            
            wnioski.AddRange(helper.RetrieveOpenProcessesByWorker<RejestracjaNieobecnosci>(worker));
            wnioski.AddRange(helper.RetrieveOpenProcessesByWorker<RejestracjaNadgodzin>(worker));
            wnioski.AddRange(helper.RetrieveOpenProcessesByWorker<OdbiorNadgodzin>(worker));

            wnioski.AddRange(helper.RetrieveOpenProcessesByWorker<PracaZdalna>(worker));
            wnioski.AddRange(helper.RetrieveOpenProcessesByWorker<WyjsciePrywatne>(worker));
            
            // Non-managers, as decided by PodwladniKalkulator, get an empty array, so manager
            // overtime pickups are skipped for them.
            foreach (var k in new PodwladniKalkulator(worker.Session, worker).JestKierownikiem 
                              ? helper.RetrieveOpenProcessesByWorker<OdbiorNadgodzinKierownik>(worker) : new OdbiorNadgodzinKierownik[]{}) 
                wnioski.Add(k);
            
            return wnioski;
        }
          
        public List<IWniosek> RetrieveApplicationsWithoutStartHourByApprover(Pracownik approver)
        {
            List<IWniosek> wnioski = new List<IWniosek>();
            
            wnioski.AddRange(RetrieveOpenProcessesByApprover<RejestracjaNieobecnosci>(approver));
            wnioski.AddRange(RetrieveOpenProcessesByApprover<RejestracjaNadgodzin>(approver));
            wnioski.AddRange(RetrieveOpenProcessesByApprover<OdbiorNadgodzin>(approver));
            
            wnioski.AddRange(RetrieveOpenProcessesByApprover<PracaZdalna>(approver));
            wnioski.AddRange(RetrieveOpenProcessesByApprover<WyjsciePrywatne>(approver));
            
            // Like the lines above, manager overtime pickups are matched with the approver as
            // the approver.
            foreach (var k in new PodwladniKalkulator(approver.Session, approver).JestKierownikiem 
                              ? RetrieveOpenProcessesByApprover<OdbiorNadgodzinKierownik>(approver) : new OdbiorNadgodzinKierownik[]{}) 
                wnioski.Add(k);

            return wnioski;
        }

    }
}
