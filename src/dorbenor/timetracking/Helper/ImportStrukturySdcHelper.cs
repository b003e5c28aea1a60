/*
 * Reassigns an employee's time-tracking requests, and for some statuses their workflow tasks, to
 * the default SDC manager, but only where the request's current manager is not among the
 * employee's SDC accepting managers. The two public overloads of PrzepnijProcesyWorkflow run
 * identical steps and differ only in where they log. One writes to a Soneta.Business.Log and the
 * other to an NLog Logger. Each overload opens its own session from the caller's login and a SQL
 * Server connection with its own transaction, then gathers requests from six module tables by
 * employee and status. Inside a transaction on that session it sets the new manager on each
 * selected request and rewrites task owners through the connection, then commits the connection,
 * commits the session transaction and saves the session, in that order.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;
using NLog;

namespace dorbenor.timetracking.Helper
{
    /// <summary>
    /// Stateless holder for the two static overloads; with no fields, calls share nothing in
    /// memory, only the database rows they read and write.
    /// </summary>
    public class ImportStrukturySdcHelper
    {
        /// <summary>
        /// prac may belong to any session, because it is looked up again in the new session before
        /// use, and session is used only for its Login. Each request that gets a new manager
        /// produces one line in log, so an empty log means no request was changed.
        /// </summary>
        public static void PrzepnijProcesyWorkflow(Pracownik prac, Session session, Soneta.Business.Log log)
        {
            // Every read and edit in this method goes through this separate session s. Nothing is
            // changed through the caller's session, which supplies only the login.
            using (var s = session.Login.CreateSession(false, false))
            {
                // This connection carries the raw SQL reads and writes of workflow tasks. Its
                // transaction stays open through the whole loop and is committed only at the end,
                // just before the session transaction.
                using (Connection cmn = s.Login.Database.OpenConnectionWithTransaction(DatabaseType.SqlServer))
                {
                    // The module instance is taken from s, so the tables read below return rows of
                    // s.
                    var timeTrackingModule = TimeTrackingModule.GetInstance(s);
                    // s[prac] yields the same employee as a row of s, so the index keys below and
                    // the manager lookups later use a row of the session that owns the tables.
                    var pracownik = (Pracownik)s[prac];
                    // Accumulates requests from six tables in a fixed order: PraZdalna,
                    // RejNadgodzin, RejNieob, OdbNadgodzin, WyjPrywatne, OdpWejPrywatne, and
                    // within each table by status. This list order is the order in which requests
                    // are reassigned and logged.
                    List<IWniosek> wnioski = new List<IWniosek>();
                    // WgPracownikStatusWniosku is keyed by employee and status. Cast<IWniosek>()
                    // views each row through the interface shared by all six tables, and ToList()
                    // materialises it. For PraZdalna only four statuses are read, because
                    // WyslanyOczekuje is not queried here, unlike the other five tables.
                    var PraZdalnaOczekiwanie = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (PraZdalnaOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaOczekiwanie);
                    }
                    // AddRange has already copied the references into wnioski, so clearing the
                    // temporary list leaves wnioski unchanged; every query below follows the same
                    // pattern.
                    PraZdalnaOczekiwanie.Clear();
                    var PraZdalnaWyslany = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (PraZdalnaWyslany.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaWyslany);
                    }
                    PraZdalnaWyslany.Clear();
                    var PraZdalnaPozytywny = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (PraZdalnaPozytywny.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaPozytywny);
                    }
                    PraZdalnaPozytywny.Clear();
                    var PraZdalnaNegatywny = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (PraZdalnaNegatywny.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaNegatywny);
                    }
                    PraZdalnaNegatywny.Clear();


                    // From here each of the remaining five tables is read with five statuses, in
                    // the order Oczekiwanie, WyslanyOczekuje, Wyslany, Pozytywny, Negatywny.
                    var RejNadgodzinOczekiwanie = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (RejNadgodzinOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinOczekiwanie);
                    }
                    RejNadgodzinOczekiwanie.Clear();
                    // Requests in WyslanyOczekuje are among the three statuses whose workflow
                    // tasks are rewritten later, not only their Kierownik.
                    var RejNadgodzinWyslanyOczekuje = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (RejNadgodzinWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinWyslanyOczekuje);
                    }
                    RejNadgodzinWyslanyOczekuje.Clear();
                    var RejNadgodzinWyslany = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (RejNadgodzinWyslany.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinWyslany);
                    }
                    RejNadgodzinWyslany.Clear();
                    var RejNadgodzinPozytywny = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (RejNadgodzinPozytywny.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinPozytywny);
                    }
                    RejNadgodzinPozytywny.Clear();
                    var RejNadgodzinNegatywny = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (RejNadgodzinNegatywny.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinNegatywny);
                    }
                    RejNadgodzinNegatywny.Clear();


                    // RejNieob rows get extra handling in the loop: when the runtime type is
                    // exactly RejestracjaNieobecnosci, its linked WnisekNieobecnosc is reassigned
                    // too.
                    var RejNieobecnoscOczekiwanie = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscOczekiwanie);
                    }
                    RejNieobecnoscOczekiwanie.Clear();
                    var RejNieobecnoscWyslanyOczekiwanie = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscWyslanyOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscWyslanyOczekiwanie);
                    }
                    RejNieobecnoscWyslanyOczekiwanie.Clear();
                    var RejNieobecnoscWyslany = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscWyslany.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscWyslany);
                    }
                    RejNieobecnoscWyslany.Clear();
                    var RejNieobecnoscPozytyw = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscPozytyw.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscPozytyw);
                    }
                    RejNieobecnoscPozytyw.Clear();
                    var RejNieobecnoscNegatyw = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscNegatyw.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscNegatyw);
                    }
                    RejNieobecnoscNegatyw.Clear();


                    // OdbNadgodzin uses the same five-status pattern as RejNadgodzin above.
                    var OdbNadgodzinyOczekiwanie = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyOczekiwanie);
                    }
                    OdbNadgodzinyOczekiwanie.Clear();
                    var OdbNadgodzinyWyslanyOczekuje = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyWyslanyOczekuje);
                    }
                    OdbNadgodzinyWyslanyOczekuje.Clear();
                    var OdbNadgodzinyWyslany = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyWyslany.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyWyslany);
                    }
                    OdbNadgodzinyWyslany.Clear();
                    var OdbNadgodzinyPozytywny = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyPozytywny.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyPozytywny);
                    }
                    OdbNadgodzinyPozytywny.Clear();
                    var OdbNadgodzinyNegatywny = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyNegatywny.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyNegatywny);
                    }
                    OdbNadgodzinyNegatywny.Clear();


                    // WyjPrywatne follows the same five-status pattern.
                    var WyjsciePrywatneOczekiwanie = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneOczekiwanie);
                    }
                    WyjsciePrywatneOczekiwanie.Clear();
                    var WyjsciePrywatneWyslanyOczekuje = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneWyslanyOczekuje);
                    }
                    WyjsciePrywatneWyslanyOczekuje.Clear();
                    var WyjsciePrywatneWyslany = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneWyslany.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneWyslany);
                    }
                    WyjsciePrywatneWyslany.Clear();
                    var WyjsciePrywatnePozytywny = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatnePozytywny.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatnePozytywny);
                    }
                    WyjsciePrywatnePozytywny.Clear();
                    var WyjsciePrywatneNegatywny = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneNegatywny.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneNegatywny);
                    }
                    WyjsciePrywatneNegatywny.Clear();


                    // After this last table, wnioski holds the results of 29 queries in all: 4 for
                    // PraZdalna plus 5 for each of the other five tables.
                    var OdpracowanieNaWejscieOczekiwanie = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejscieOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejscieOczekiwanie);
                    }
                    OdpracowanieNaWejscieOczekiwanie.Clear();
                    var OdpracowanieNaWejscieWyslanyOczekuje = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejscieWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejscieWyslanyOczekuje);
                    }
                    OdpracowanieNaWejscieWyslanyOczekuje.Clear();
                    var OdpracowanieNaWejscieWyslany = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejscieWyslany.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejscieWyslany);
                    }
                    OdpracowanieNaWejscieWyslany.Clear();
                    var OdpracowanieNaWejuciePozytywny = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejuciePozytywny.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejuciePozytywny);
                    }
                    OdpracowanieNaWejuciePozytywny.Clear();
                    var OdpracowanieNaWejuciNegatywny = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejuciNegatywny.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejuciNegatywny);
                    }
                    OdpracowanieNaWejuciNegatywny.Clear();

                    // Starts the transaction on s inside which the Kierownik edits are made. They
                    // persist only after tr.Commit and the s.Save that follows the closing of the
                    // connection block.
                    using (var tr = s.Logout(true))
                    {
                        // The set of managers that already count as accepting in the SDC structure
                        // is computed once, before any request is changed, so edits inside the
                        // loop cannot alter it.
                        var kierownicy = StrukturaWniosek.KierownicyAkceptacja(pracownik, TypStruktury.SDC);
                        // Keeps only requests whose current Kierownik is absent from kierownicy.
                        // Example: if kierownicy holds managers A and B, and wnioski has one
                        // request led by A and one led by C, then wnioskiDo contains only the C
                        // request.
                        var wnioskiDo = wnioski.Where(x => !kierownicy.Contains(x.Kierownik)).ToList();
                        // A single target manager is used for every selected request. The same
                        // value is written both to each request's Kierownik and, through SQL, to
                        // the user of its workflow tasks.
                        var szefSdc = StrukturaWniosek.DomyslnyKierownik(pracownik, TypStruktury.SDC);
                        // Only the filtered list is walked, so requests already held by an
                        // accepting manager are neither edited nor logged.
                        foreach (var wniosek in wnioskiDo)
                        {
                            // Only requests implementing IWniosekKierownikEditable expose a
                            // settable Kierownik; the interface is tested before writing.
                            var wniosekEdit = wniosek as IWniosekKierownikEditable;
                            if (wniosekEdit == null)
                                return;
                            else
                            {
                                // The request's own manager field is changed through the session
                                // here, so it is covered by tr rather than by cmn.
                                wniosekEdit.Kierownik = szefSdc;
                                // GetType() compares the exact runtime type, so a subclass of
                                // RejestracjaNieobecnosci would not match. When it matches and a
                                // linked WnisekNieobecnosc exists, that linked request receives
                                // the same manager so the pair agree.
                                if (wniosekEdit.GetType() == typeof(RejestracjaNieobecnosci) && ((RejestracjaNieobecnosci)wniosekEdit).WnisekNieobecnosc != null)
                                {
                                    ((RejestracjaNieobecnosci)wniosekEdit).WnisekNieobecnosc.Kierownik = szefSdc;
                                }
                                // Only Pozytywny, Negatywny and WyslanyOczekuje requests have
                                // their tasks rewritten, while Oczekiwanie and Wyslany requests
                                // get only the Kierownik change. A PraZdalna request reaches this
                                // branch only as Pozytywny or Negatywny, since WyslanyOczekuje is
                                // not read for that table.
                                switch (wniosek.StatusWniosku)
                                {
                                    case StatusWniosku.Pozytywny:
                                    case StatusWniosku.Negatywny:
                                    case StatusWniosku.WyslanyOczekuje:
                                        {
                                            // Tasks of the request's WFWorkflow are read through
                                            // cmn, inside the connection's open transaction, not
                                            // through session s.
                                            var tasks = StrukturaWniosek.SqlGetTasksByWorkflow(cmn, wniosek.WFWorkflow);
                                            foreach (var task in tasks)
                                            {
                                                // Each task's user is set to szefSdc by SQL on the
                                                // same connection. These writes do not pass through
                                                // s and become durable only with cmn.Commit.
                                                StrukturaWniosekKierownikSdc.SqlUstawTaskUser(cmn, task, szefSdc);
                                            }
                                        }
                                        break;
                                }
                                // The entry records the workflow ID, the employee and the new
                                // manager. It is written for every selected request, whether or
                                // not its tasks were rewritten.
                                log.WriteLine("Proces workflow {0} pracownika {1} przepięty do kierownika {2}", wniosek.WFWorkflow.ID, pracownik, szefSdc);
                            }
                        }
                        // The SQL task changes are committed first, on their own connection. Once
                        // committed they stay even if tr.Commit or s.Save below throws.
                        cmn.Commit();
                        tr.Commit();
                    }
                }
                // Runs after the connection block has closed and after tr.Commit, and writes the
                // session's committed request edits to the database.
                s.Save();
            }
        }

        /// <summary>
        /// Runs exactly the same sequence as the overload above. Only the log target differs: each
        /// selected request is reported with Logger.Info from NLog instead of Log.WriteLine, using
        /// the same message and arguments.
        /// </summary>
        public static void PrzepnijProcesyWorkflow(Pracownik prac, Session session, Logger log)
        {
            // As in the first overload, a fresh session from the caller's login carries all edits;
            // the caller's session is only read for Login.
            using (var s = session.Login.CreateSession(false, false))
            {
                // SQL task updates go through this connection's transaction, which is committed
                // before the session transaction at the end.
                using (Connection cmn = s.Login.Database.OpenConnectionWithTransaction(DatabaseType.SqlServer))
                {
                    var timeTrackingModule = TimeTrackingModule.GetInstance(s);
                    // Re-resolving the employee in s keeps the lookups and structure queries on
                    // rows of s.
                    var pracownik = (Pracownik)s[prac];
                    List<IWniosek> wnioski = new List<IWniosek>();
                    // PraZdalna is again read for four statuses only, with no WyslanyOczekuje
                    // query.
                    var PraZdalnaOczekiwanie = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (PraZdalnaOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaOczekiwanie);
                    }
                    PraZdalnaOczekiwanie.Clear();
                    var PraZdalnaWyslany = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (PraZdalnaWyslany.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaWyslany);
                    }
                    PraZdalnaWyslany.Clear();
                    var PraZdalnaPozytywny = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (PraZdalnaPozytywny.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaPozytywny);
                    }
                    PraZdalnaPozytywny.Clear();
                    var PraZdalnaNegatywny = timeTrackingModule.PraZdalna.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (PraZdalnaNegatywny.Count > 0)
                    {
                        wnioski.AddRange(PraZdalnaNegatywny);
                    }
                    PraZdalnaNegatywny.Clear();


                    // The next five tables each add five status queries in the same order as
                    // above.
                    var RejNadgodzinOczekiwanie = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (RejNadgodzinOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinOczekiwanie);
                    }
                    RejNadgodzinOczekiwanie.Clear();
                    var RejNadgodzinWyslanyOczekuje = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (RejNadgodzinWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinWyslanyOczekuje);
                    }
                    RejNadgodzinWyslanyOczekuje.Clear();
                    var RejNadgodzinWyslany = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (RejNadgodzinWyslany.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinWyslany);
                    }
                    RejNadgodzinWyslany.Clear();
                    var RejNadgodzinPozytywny = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (RejNadgodzinPozytywny.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinPozytywny);
                    }
                    RejNadgodzinPozytywny.Clear();
                    var RejNadgodzinNegatywny = timeTrackingModule.RejNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (RejNadgodzinNegatywny.Count > 0)
                    {
                        wnioski.AddRange(RejNadgodzinNegatywny);
                    }
                    RejNadgodzinNegatywny.Clear();


                    // These RejNieob rows may later have a linked WnisekNieobecnosc reassigned as
                    // well.
                    var RejNieobecnoscOczekiwanie = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscOczekiwanie);
                    }
                    RejNieobecnoscOczekiwanie.Clear();
                    var RejNieobecnoscWyslanyOczekiwanie = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscWyslanyOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscWyslanyOczekiwanie);
                    }
                    RejNieobecnoscWyslanyOczekiwanie.Clear();
                    var RejNieobecnoscWyslany = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscWyslany.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscWyslany);
                    }
                    RejNieobecnoscWyslany.Clear();
                    var RejNieobecnoscPozytyw = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscPozytyw.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscPozytyw);
                    }
                    RejNieobecnoscPozytyw.Clear();
                    var RejNieobecnoscNegatyw = timeTrackingModule.RejNieob.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (RejNieobecnoscNegatyw.Count > 0)
                    {
                        wnioski.AddRange(RejNieobecnoscNegatyw);
                    }
                    RejNieobecnoscNegatyw.Clear();


                    var OdbNadgodzinyOczekiwanie = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyOczekiwanie);
                    }
                    OdbNadgodzinyOczekiwanie.Clear();
                    var OdbNadgodzinyWyslanyOczekuje = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyWyslanyOczekuje);
                    }
                    OdbNadgodzinyWyslanyOczekuje.Clear();
                    var OdbNadgodzinyWyslany = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyWyslany.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyWyslany);
                    }
                    OdbNadgodzinyWyslany.Clear();
                    var OdbNadgodzinyPozytywny = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyPozytywny.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyPozytywny);
                    }
                    OdbNadgodzinyPozytywny.Clear();
                    var OdbNadgodzinyNegatywny = timeTrackingModule.OdbNadgodzin.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (OdbNadgodzinyNegatywny.Count > 0)
                    {
                        wnioski.AddRange(OdbNadgodzinyNegatywny);
                    }
                    OdbNadgodzinyNegatywny.Clear();


                    var WyjsciePrywatneOczekiwanie = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneOczekiwanie);
                    }
                    WyjsciePrywatneOczekiwanie.Clear();
                    var WyjsciePrywatneWyslanyOczekuje = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneWyslanyOczekuje);
                    }
                    WyjsciePrywatneWyslanyOczekuje.Clear();
                    var WyjsciePrywatneWyslany = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneWyslany.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneWyslany);
                    }
                    WyjsciePrywatneWyslany.Clear();
                    var WyjsciePrywatnePozytywny = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatnePozytywny.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatnePozytywny);
                    }
                    WyjsciePrywatnePozytywny.Clear();
                    var WyjsciePrywatneNegatywny = timeTrackingModule.WyjPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (WyjsciePrywatneNegatywny.Count > 0)
                    {
                        wnioski.AddRange(WyjsciePrywatneNegatywny);
                    }
                    WyjsciePrywatneNegatywny.Clear();


                    // OdpWejPrywatne is the last table gathered; its requests end up at the tail
                    // of wnioski.
                    var OdpracowanieNaWejscieOczekiwanie = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Oczekiwanie].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejscieOczekiwanie.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejscieOczekiwanie);
                    }
                    OdpracowanieNaWejscieOczekiwanie.Clear();
                    var OdpracowanieNaWejscieWyslanyOczekuje = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.WyslanyOczekuje].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejscieWyslanyOczekuje.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejscieWyslanyOczekuje);
                    }
                    OdpracowanieNaWejscieWyslanyOczekuje.Clear();
                    var OdpracowanieNaWejscieWyslany = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Wyslany].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejscieWyslany.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejscieWyslany);
                    }
                    OdpracowanieNaWejscieWyslany.Clear();
                    var OdpracowanieNaWejuciePozytywny = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Pozytywny].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejuciePozytywny.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejuciePozytywny);
                    }
                    OdpracowanieNaWejuciePozytywny.Clear();
                    var OdpracowanieNaWejuciNegatywny = timeTrackingModule.OdpWejPrywatne.WgPracownikStatusWniosku[pracownik, StatusWniosku.Negatywny].Cast<IWniosek>().ToList();
                    if (OdpracowanieNaWejuciNegatywny.Count > 0)
                    {
                        wnioski.AddRange(OdpracowanieNaWejuciNegatywny);
                    }
                    OdpracowanieNaWejuciNegatywny.Clear();

                    // The Kierownik edits happen inside this transaction on s, while task owners
                    // change through cmn.
                    using (var tr = s.Logout(true))
                    {
                        var kierownicy = StrukturaWniosek.KierownicyAkceptacja(pracownik, TypStruktury.SDC);
                        // The same filter as above: a request already led by any manager from
                        // kierownicy is skipped.
                        var wnioskiDo = wnioski.Where(x => !kierownicy.Contains(x.Kierownik)).ToList();
                        var szefSdc = StrukturaWniosek.DomyslnyKierownik(pracownik, TypStruktury.SDC);
                        foreach (var wniosek in wnioskiDo)
                        {
                            var wniosekEdit = wniosek as IWniosekKierownikEditable;
                            if (wniosekEdit == null)
                                return;
                            else
                            {
                                wniosekEdit.Kierownik = szefSdc;
                                // This exact-type test does not match subclasses; only the linked
                                // request of a RejestracjaNieobecnosci is updated.
                                if (wniosekEdit.GetType() == typeof(RejestracjaNieobecnosci) && ((RejestracjaNieobecnosci)wniosekEdit).WnisekNieobecnosc != null)
                                {
                                    ((RejestracjaNieobecnosci)wniosekEdit).WnisekNieobecnosc.Kierownik = szefSdc;
                                }
                                // Oczekiwanie and Wyslany requests skip the task rewrite; the
                                // other three listed statuses rewrite every task of the workflow.
                                switch (wniosek.StatusWniosku)
                                {
                                    case StatusWniosku.Pozytywny:
                                    case StatusWniosku.Negatywny:
                                    case StatusWniosku.WyslanyOczekuje:
                                        {
                                            // The task list comes from SQL on cmn, not from
                                            // session s.
                                            var tasks = StrukturaWniosek.SqlGetTasksByWorkflow(cmn, wniosek.WFWorkflow);
                                            foreach (var task in tasks)
                                            {
                                                StrukturaWniosekKierownikSdc.SqlUstawTaskUser(cmn, task, szefSdc);
                                            }
                                        }
                                        break;
                                }
                                // NLog formats the same three arguments into the message as the
                                // Log.WriteLine call in the first overload.
                                log.Info("Proces workflow {0} pracownika {1} przepięty do kierownika {2}", wniosek.WFWorkflow.ID, pracownik, szefSdc);
                            }
                        }
                        // Connection first, then session transaction, the same order as in the
                        // first overload.
                        cmn.Commit();
                        tr.Commit();
                    }
                }
                // Persists the session edits after both commits.
                s.Save();
            }
        }
    }
}
