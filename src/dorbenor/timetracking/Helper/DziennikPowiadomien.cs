/*
 * Records, for each session, what happened while a server-side save ran, so it can explain why a
 * request's notification task was or was not created. It then writes one log row per notification
 * definition. The save hooks DodanoZadanie, ServerSaving, ServerSaved and Saved, plus the
 * session's Disposed event, feed a per-session StanZapisu held in a weak table. Warunek and Tresc
 * add the add-on condition decisions and computed subjects to that same state. A thread-static
 * pointer to the state being observed lets a process-wide first-chance exception handler attach
 * exception messages and a call chain to it. After Saved, or on dispose after a started but
 * unfinished save, Zbierz describes the pending tasks, Wiersz builds the rows and ZapiszWiersze
 * writes them, and Zakoncz then drops the state and unsubscribes.
 */
using Microsoft.Extensions.Logging;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Business.Db.Notifications;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Text.RegularExpressions;
using Task = Soneta.Business.Db.Task;

namespace dorbenor.timetracking.Helper
{
    /// <summary>
    /// Rejestruje, dlaczego enova utworzyła albo nie utworzyła powiadomienia wniosku.
    ///
    /// <para>Włączenie jest w konfiguracji Time Tracking (logowanie powiadomień).
    /// Dziennik zbiera zadania dodane podczas zapisu, decyzje warunku dodatku, wyliczone
    /// treści, listę tabel wyzwalaczy enova przed zapisem i po nim oraz wyjątki zgłoszone
    /// w trakcie zapisu.</para>
    ///
    /// <para>Po udanym zapisie, a po nieudanym przy zamknięciu sesji, powstaje jeden wiersz
    /// na każdą definicję powiadomienia. Wiersze trafiają do logu serwera w kategorii
    /// <c>TimeTracking.Powiadomienia</c>, a przy włączonym logowaniu także do tabeli
    /// logów powiadomień, zapisywanej w osobnej sesji.</para>
    /// </summary>
    public static class DziennikPowiadomien
    {
        /// <summary>Kategoria logu serwerowego enova z przebiegiem analizy powiadomień.</summary>
        public const string Kategoria = "TimeTracking.Powiadomienia";

        /// <summary>
        /// Reflection handle to the database's TaskTriggersTables field, looked up with public and
        /// non-public instance flags so it is found whatever its visibility. When the field does
        /// not exist this is null: Lista then returns null and OpisListy reports the list as
        /// unavailable.
        /// </summary>
        private static readonly FieldInfo PoleWyzwalaczy = typeof(Database)
            .GetField("TaskTriggersTables", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        /// <summary>
        /// The machine and process description is computed once on first use and appended as the
        /// last line of every row's Przebieg.
        /// </summary>
        private static readonly Lazy<string> ProcesSerwera = new Lazy<string>(OpisProcesuSerwera);

        /// <summary>
        /// Per-session state. The ConditionalWeakTable holds keys weakly, so a state does not keep
        /// its session alive. GetValue creates the entry on the first task, condition or content
        /// call, and Zakoncz removes it.
        /// </summary>
        private static readonly ConditionalWeakTable<Session, StanZapisu> Stany
            = new ConditionalWeakTable<Session, StanZapisu>();

        /// <summary>
        /// One observation per Database instance. OpisListy uses it to tell whether the
        /// trigger-table array object changed between reads, and since when it has been the same.
        /// </summary>
        private static readonly ConditionalWeakTable<Database, ObserwacjaListy> Obserwacje
            = new ConditionalWeakTable<Database, ObserwacjaListy>();

        /// <summary>
        /// Parses a notification definition's condition code: a call
        /// PowiadomienieWniosek.CanCreate…, optionally with a generic type, whose later text
        /// contains KrokiWorkflow.X and then OperatorWorkflow.Y. Singleline lets the lazy .*? cross
        /// line breaks, so the first step and recipient after the call are taken. For
        /// "PowiadomienieWniosek.CanCreate&lt;T&gt;(w, KrokiWorkflow.A, OperatorWorkflow.B)" the
        /// groups are metoda CanCreate, typ T, krok A and odbiorca B.
        /// </summary>
        private static readonly Regex KodWarunku = new Regex(
            @"PowiadomienieWniosek\s*\.\s*(?<metoda>CanCreate\w*)\s*(<\s*(?<typ>\w+)\s*>)?\s*\(" +
            @".*?KrokiWorkflow\s*\.\s*(?<krok>\w+)\s*,.*?OperatorWorkflow\s*\.\s*(?<odbiorca>\w+)",
            RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// The generic GetWniosekGeneric definition, closed over a concrete request type in
        /// ZnajdzWniosek. FlattenHierarchy also finds it when it is declared as a static member of
        /// a base class.
        /// </summary>
        private static readonly MethodInfo WniosekGeneric
            = typeof(PowiadomienieWniosek).GetMethod(nameof(PowiadomienieWniosek.GetWniosekGeneric), BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);

        /// <summary>
        /// The state observed on this thread. PierwszyWyjatek has no session to look up, so it
        /// reads this instead. RozpocznijZapis sets it, and Zakoncz clears it only while it still
        /// points to the state being finished.
        /// </summary>
        [ThreadStatic] private static StanZapisu biezacy;
        /// <summary>
        /// The trigger-table array read by ServerSaving on this thread. If no state existed at
        /// ServerSaving time, DodanoZadanie passes this to RozpocznijZapis so the pre-save list is
        /// still reported.
        /// </summary>
        [ThreadStatic] private static TableInfo[] listaPrzedZapisem;
        /// <summary>
        /// Re-entrancy guard. Work inside PierwszyWyjatek, such as building the stack text, may
        /// throw first-chance exceptions of its own, which would call the handler again.
        /// </summary>
        [ThreadStatic] private static bool wObsludzeWyjatku;

        static DziennikPowiadomien()
        {
            // Subscribed once per AppDomain, so every first-chance exception in the process
            // reaches PierwszyWyjatek. The handler returns at once when this thread has no
            // observed save.
            AppDomain.CurrentDomain.FirstChanceException += PierwszyWyjatek;
        }

        /// <summary>Czy dziennik jest włączony w konfiguracji Time Tracking.</summary>
        public static bool Wlaczony(Session session)
            => TimeTrackingConfig.GetTimeTrackingConfig(session)?.LogowaniePowiadomien == LogowaniePowiadomien.Wlaczone;

        // ---- gromadzenie ---------------------------------------------

        /// <summary>
        /// Wywoływana po dodaniu zadania: notuje zadanie dla sesji, a w trakcie zapisu
        /// serwerowego rozpoczyna obserwację zapisu.
        /// </summary>
        internal static void DodanoZadanie(Task task)
        {
            // Every exception is swallowed, so recording a task can never disturb the code that
            // added it.
            try
            {
                var session = task.Session;
                if (session == null) return;
                // The first task of a session creates its state. Later tasks of the same session
                // reuse it until Zakoncz removes it.
                var stan = Stany.GetValue(session, _ => new StanZapisu());
                lock (stan.Blokada)
                {
                    stan.Zadania.Add(task);
                    // Disposed is attached only once per state, so SesjaZamknieta runs once
                    // however many tasks are added.
                    if (!stan.Subskrypcja)
                    {
                        stan.Subskrypcja = true;
                        session.Disposed += SesjaZamknieta;
                    }
                }
                // When the task arrives during a server save, observation starts here.
                // RozpocznijZapis ignores later calls, so the order of ServerSaving and the first
                // DodanoZadanie does not matter.
                if (session.InServerSaving) RozpocznijZapis(session, stan, listaPrzedZapisem);
            }
            catch (Exception) { }
        }

        /// <summary>Przed zapisem serwerowym: odczytuje listę tabel wyzwalaczy enova.</summary>
        internal static void ServerSaving(Session session)
        {
            try
            {
                // The pre-save list is kept thread-static even when no state exists yet, so a task
                // added later in this save can still report it.
                listaPrzedZapisem = Lista(session);
                // A state exists only if a task, condition or content call was already noted for
                // this session.
                if (Stany.TryGetValue(session, out var stan))
                {
                    RozpocznijZapis(session, stan, listaPrzedZapisem);
                }
            }
            catch (Exception) { }
        }

        /// <summary>Po zapisie serwerowym: lista tabel po zapisie i opis zadań.</summary>
        internal static void ServerSaved(Session session)
        {
            try
            {
                // Without state nothing was noted, so there is nothing to describe.
                if (!Stany.TryGetValue(session, out var stan)) return;
                // Reading the list again after the save lets the row show whether this save built
                // or replaced it.
                stan.ListaPo = OpisListy(session.Login.Database, Lista(session));
                // Describes the tasks added so far, including the notification tasks the save
                // created, while the save's objects are still at hand.
                Zbierz(session, stan);
            }
            catch (Exception) { }
        }

        /// <summary>Po udanym zapisie: zapisuje wiersze logu.</summary>
        internal static void Saved(Session session)
        {
            // This check sits outside the try, so the finally with Zakoncz runs only for sessions
            // that have state.
            if (!Stany.TryGetValue(session, out var stan)) return;
            try
            {
                // Setting this first stops PierwszyWyjatek from recording further exceptions for
                // this state.
                stan.Zapisany = true;
                Zbierz(session, stan);
                // Rows are written only if at least one task produced a ZadanieWpis. Notification
                // tasks, tasks without a matching definition and tasks whose description failed
                // are stored as null.
                if (stan.Wpisy.Values.Any(x => x != null))
                {
                    // The call chain and context are filled in here if no exception or earlier
                    // start captured them.
                    stan.Stos = stan.Stos ?? Stos();
                    stan.Kontekst = stan.Kontekst ?? Kontekst(session);
                    // false means a successful save, so Wiersz may mark notifications as created.
                    ZapiszWiersze(session.Login, stan, false);
                }
            }
            catch (Exception wyjatek)
            {
                DoLoguSerwera("Błąd logu powiadomień po zapisie: " + wyjatek.GetType().Name + ": " + wyjatek.Message);
            }
            finally
            {
                // The state is released whether or not writing succeeded, so the session's next
                // save starts with empty collections.
                Zakoncz(session, stan);
            }
        }

        /// <summary>Zamknięcie sesji bez udanego zapisu: wiersze logu z informacją o nieudanym zapisie.</summary>
        private static void SesjaZamknieta(object sender, EventArgs e)
        {
            var session = sender as Session;
            // Sessions without state, such as those whose Saved already ran Zakoncz, are ignored.
            if (session == null || !Stany.TryGetValue(session, out var stan)) return;
            try
            {
                // Only a save that began observation but never reached Saved is reported. A
                // session disposed without any save writes nothing.
                if (!stan.Zapisany && stan.Rozpoczety)
                {
                    // Collection errors are ignored, so the rows can still be written from
                    // whatever was gathered.
                    try { Zbierz(session, stan); }
                    catch (Exception) { }
                    if (stan.Wpisy.Values.Any(x => x != null))
                    {
                        // true makes every row report the failed save. No row is marked as
                        // created.
                        ZapiszWiersze(session.Login, stan, true);
                    }
                }
            }
            catch (Exception wyjatek)
            {
                DoLoguSerwera("Błąd logu powiadomień po nieudanym zapisie: " + wyjatek.GetType().Name + ": " + wyjatek.Message);
            }
            finally
            {
                // Releases the state and the Disposed subscription even if writing failed.
                Zakoncz(session, stan);
            }
        }

        /// <summary>Notuje do dziesięciu wyjątków zgłoszonych w trakcie obserwowanego zapisu.</summary>
        private static void PierwszyWyjatek(object sender, FirstChanceExceptionEventArgs e)
        {
            // Because the state is thread-static, only exceptions on the thread running the
            // observed save are counted.
            var stan = biezacy;
            // Skips when no save is observed on this thread, when the save already succeeded, or
            // when the handler was re-entered.
            if (stan == null || stan.Zapisany || wObsludzeWyjatku) return;
            wObsludzeWyjatku = true;
            try
            {
                lock (stan.Blokada)
                {
                    // At most ten messages are kept, and the eleventh and later ones are dropped.
                    // The fixed-width time prefix is cut off again in Wiersz by its length.
                    if (stan.Bledy.Count < 10)
                    {
                        stan.Bledy.Add($"{DateTime.Now:HH:mm:ss.fff} {e.Exception.GetType().Name}: {e.Exception.Message}");
                    }
                }
                // The first recorded exception also captures the call chain, unless
                // RozpocznijZapis or an earlier exception already did.
                if (stan.Stos == null) stan.Stos = Stos();
            }
            catch (Exception) { }
            finally
            {
                wObsludzeWyjatku = false;
            }
        }

        /// <summary>Zebrane dane jednego zapisu sesji.</summary>
        private sealed class StanZapisu
        {
            /// <summary>
            /// Ensures SesjaZamknieta is attached at most once.
            /// </summary>
            public bool Subskrypcja;      // czy przypięto Disposed do sesji
            public bool Rozpoczety;       // czy rozpoczęto obserwację zapisu
            public bool Zapisany;         // czy zapis się powiódł
            public bool SesjaWewnetrzna;  // zapis przez sesję wewnętrzną
            public bool BezOperatora;     // zapis bez zalogowanego operatora
            public bool ListaPustaPrzed;  // lista tabel nie była zbudowana przed zapisem
            public string ListaPrzed;     // TaskTriggersTables przed zapisem
            public string ListaPo;        // TaskTriggersTables po zapisie
            public string Kontekst;       // opis sesji i loginu
            public string Stos;           // wywołanie dziennika
            /// <summary>
            /// Lock object for the collections below, taken where they are read or changed
            /// together.
            /// </summary>
            public readonly object Blokada = new object();
            public readonly List<Task> Zadania = new List<Task>();               // zadania dodane podczas zapisu
            /// <summary>
            /// A null value marks a task already handled that yields no row. Zbierz skips any task
            /// that is present as a key, whatever the value.
            /// </summary>
            public readonly Dictionary<Task, ZadanieWpis> Wpisy = new Dictionary<Task, ZadanieWpis>();
            /// <summary>
            /// The first Guid is the Guid of the notification task's parent. Wiersz compares it
            /// with the ZadanieGuid of the workflow task, together with the definition Guid.
            /// </summary>
            public readonly List<(Guid Zadanie, Guid Powiadomienie, Guid Wyzwalacz)> Powiadomienia
                = new List<(Guid, Guid, Guid)>(); // utworzone powiadomienia
            /// <summary>
            /// Holds only the latest decision per task, workflow, step and recipient, because
            /// Warunek removes earlier matches.
            /// </summary>
            public readonly List<WarunekWpis> Warunki = new List<WarunekWpis>();
            /// <summary>
            /// Holds only the latest content per workflow, step and recipient. No task is part of
            /// the key.
            /// </summary>
            public readonly List<TrescWpis> Tresci = new List<TrescWpis>();
            public readonly List<string> Bledy = new List<string>();
        }

        /// <summary>Lista tabel wyzwalaczy widziana w tej bazie.</summary>
        private sealed class ObserwacjaListy
        {
            /// <summary>
            /// The last array object seen. It is compared by reference, not by content.
            /// </summary>
            public TableInfo[] Lista;
            /// <summary>
            /// When the current array was first seen. MinValue means no differing array has been
            /// observed yet.
            /// </summary>
            public DateTime Od = DateTime.MinValue;
            /// <summary>
            /// The time of the most recent read, used as the start of the "changed between"
            /// interval.
            /// </summary>
            public DateTime Ostatnio = DateTime.MinValue;
        }

        private sealed class ZadanieWpis  // jedno zadanie utworzone podczas zapisu
        {
            public Guid ZadanieGuid;        // identyfikator zadania
            public string Zadanie;
            public Guid ProcesGuid;
            public string Proces;
            public string Wniosek;
            public string DefinicjaWniosku;
            /// <summary>
            /// 0 when the request has no employee.
            /// </summary>
            public int PracownikId;
            public string PracownikKod;
            public string Krok;
            /// <summary>
            /// 0 when the task's user is not a Pracownik.
            /// </summary>
            public int UzytkownikId;
            public string UzytkownikKod;
            public List<DefinicjaWpis> Definicje;   // definicje powiadomień na definicji zadania
        }

        private sealed class DefinicjaWpis  // jedna definicja powiadomienia na definicji zadania
        {
            public Guid Guid;
            public string Nazwa;
            public bool Zablokowana;
            public string Metoda;     // CanCreate* z warunku
            public string TypWniosku; // typ z C# w warunku
            /// <summary>
            /// Null when the captured name is not a member of the enum.
            /// </summary>
            public KrokiWorkflow? Krok;
            public OperatorWorkflow? Odbiorca;
            public string Typ;        // definicja zadania enova wyzwolonego przez powiadomienie
            public bool TypZablokowany;
            public bool TypAlgorytm;
            public bool TypNaZadaniach;
            /// <summary>
            /// Resolved in Wpis from Odbiorca. 0 when no recipient was found.
            /// </summary>
            public int AdresatId;
            public string AdresatKod;
        }

        private sealed class WarunekWpis  // decyzja warunku dodatku i dane, które porównuje
        {
            public Guid ZadanieGuid;
            public Guid ProcesGuid;
            public KrokiWorkflow Krok;
            public OperatorWorkflow Odbiorca;
            public string Powod; // null: wysłać
            public string Dane;  // opis danych warunku
        }

        private sealed class TrescWpis  // treść e-mail wyliczona dla tej samej definicji powiadomienia
        {
            public Guid ProcesGuid;
            public KrokiWorkflow Krok;
            public OperatorWorkflow Odbiorca;
            public int AdresatId;
            public string AdresatKod;
            public string Temat;
            public string Powod; // null: enova wygenerowała treść
        }

        private sealed class WierszLogu  // jeden wiersz logu na jedną definicję powiadomienia
        {
            public string Wniosek;
            public int PracownikId;
            public string PracownikKod;
            public string DefinicjaWniosku;
            public string Krok;
            public string DefinicjaPowiadomienia;
            public Guid DefinicjaGuid;
            /// <summary>
            /// Brak when the condition was never called, Tak when it decided to send, and Nie when
            /// it gave a reason to skip.
            /// </summary>
            public CzyPowiadomienie Czy;
            public int AdresatId;
            public string AdresatKod;
            public bool Utworzone;
            public string Opis;
            public string Temat;
            public Guid ProcesGuid;
            public Guid ZadanieGuid;
            public string Przebieg;
        }

        private static void RozpocznijZapis(Session session, StanZapisu stan, TableInfo[] lista)
        {
            // Only the first call records anything. Later calls from ServerSaving or DodanoZadanie
            // in the same save leave the snapshot unchanged.
            if (stan.Rozpoczety) return;
            stan.Rozpoczety = true;
            stan.ListaPrzed = OpisListy(session.Login.Database, lista);
            // A null list means it was not yet built. PrzyczynaEnova uses this to say whether this
            // save built it.
            stan.ListaPustaPrzed = lista == null;
            stan.SesjaWewnetrzna = session.IsInternal;
            // Recorded because PrzyczynaEnova treats an internal session or a missing operator as
            // the reason no notification was analysed.
            stan.BezOperatora = session.Login.Operator == null;
            stan.Kontekst = Kontekst(session);
            // From here on, first-chance exceptions on this thread are added to this state.
            biezacy = stan;
        }

        private static void Zakoncz(Session session, StanZapisu stan)
        {
            Stany.Remove(session);
            // Cleared only if it still refers to this state, so a state started later on the same
            // thread is not dropped.
            if (ReferenceEquals(biezacy, stan)) biezacy = null;
            // Detaching is attempted even when Saved already ran, and any failure is ignored.
            try { session.Disposed -= SesjaZamknieta; } catch (Exception) { }
        }

        /// <summary>
        /// Wywoływana z warunku dodatku;
        /// <paramref name="powodPominiecia"/> jest null, gdy wysłać.
        /// </summary>
        public static void Warunek(IWniosekRow wniosek, WFWorkflow workflow, Task task,
            KrokiWorkflow krok, OperatorWorkflow odbiorca, string powodPominiecia)
        {
            try
            {
                var sesja = wniosek?.Session;
                if (sesja == null) return;
                // A condition may be evaluated before any task is noted, so the state is created
                // here too.
                var stan = Stany.GetValue(sesja, _ => new StanZapisu());
                var wpis = new WarunekWpis
                {
                    ZadanieGuid = task?.Guid ?? Guid.Empty,
                    ProcesGuid = workflow?.Guid ?? Guid.Empty,
                    Krok = krok,
                    Odbiorca = odbiorca,
                    Powod = powodPominiecia,
                    Dane = OpisWarunkow(wniosek, task, krok, odbiorca, powodPominiecia)
                };
                lock (stan.Blokada)
                {
                    // Re-evaluating the same task, workflow, step and recipient replaces the
                    // earlier decision, so only the last one reaches the row.
                    stan.Warunki.RemoveAll(x => x.ZadanieGuid == wpis.ZadanieGuid
                        && x.ProcesGuid == wpis.ProcesGuid && x.Krok == krok && x.Odbiorca == odbiorca);
                    stan.Warunki.Add(wpis);
                }
                // Describes any tasks still pending. Tasks already described are skipped, so
                // repeated calls do only new work.
                Zbierz(sesja, stan);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Wywoływana po wyliczeniu treści dla definicji powiadomienia.
        /// </summary>
        public static void Tresc(IWniosekRow wniosek, WFWorkflow workflow, KrokiWorkflow krok,
            OperatorWorkflow odbiorca, Pracownik adresat, string powod, string temat = null)
        {
            try
            {
                var sesja = wniosek?.Session;
                if (sesja == null) return;
                var stan = Stany.GetValue(sesja, _ => new StanZapisu());
                var wpis = new TrescWpis
                {
                    ProcesGuid = workflow?.Guid ?? Guid.Empty,
                    Krok = krok,
                    Odbiorca = odbiorca,
                    AdresatId = adresat?.ID ?? 0,
                    AdresatKod = adresat?.Kod,
                    Temat = temat,
                    Powod = powod ?? (adresat == null ? "brak adresata albo niepoprawny adres e-mail" : null)
                };
                lock (stan.Blokada)
                {
                    // The key is workflow, step and recipient. Tresc has no task to match on.
                    stan.Tresci.RemoveAll(x => x.ProcesGuid == wpis.ProcesGuid && x.Krok == krok && x.Odbiorca == odbiorca);
                    stan.Tresci.Add(wpis);
                }
                Zbierz(sesja, stan);
            }
            catch (Exception) { }
        }

        // ---- opis zadań ----------------------------------------------

        /// <summary>
        /// Opisuje zadania dodane podczas zapisu, których jeszcze nie opisano. Zadania
        /// powiadomień notuje jako utworzone powiadomienia.
        /// </summary>
        private static void Zbierz(Session session, StanZapisu stan)
        {
            List<Task> oczekujace;
            lock (stan.Blokada)
            {
                // The list is copied under the lock and processed outside it, so describing tasks
                // does not hold the lock.
                oczekujace = stan.Zadania.Where(x => !stan.Wpisy.ContainsKey(x)).ToList();
            }
            foreach (var task in oczekujace)
            {
                try
                {
                    // A task with a SysNotification is a created notification. It is recorded
                    // against its parent and marked null, so it produces no row of its own.
                    if (task.SysNotification != null)
                    {
                        var wniosek = task.Parent;
                        lock (stan.Blokada)
                        {
                            stan.Powiadomienia.Add((wniosek?.Guid ?? Guid.Empty,
                                task.SysNotification.Guid, task.Guid));
                            stan.Wpisy[task] = null;
                        }
                        continue;
                    }
                    // Tasks without a definition or workflow get no entry, so a later Zbierz call
                    // looks at them again.
                    if (task.Definition == null || task.WFWorkflow == null) continue;
                    var wpis = Wpis(session, task);
                    lock (stan.Blokada)
                    {
                        stan.Wpisy[task] = wpis;
                    }
                }
                catch (Exception)
                {
                    // A failed description is marked null, so it is not retried and produces no
                    // row.
                    lock (stan.Blokada) { stan.Wpisy[task] = null; }
                }
            }
        }

        private static ZadanieWpis Wpis(Session session, Task task)
        {
            var definicje = new List<DefinicjaWpis>();
            var bm = BusinessModule.GetInstance(session);
            // Goes through every notification definition hosted on the task's definition.
            foreach (SysNotification wyzwalacz in bm.SysNotifications.WgHost[task.Definition])
            {
                var kodWarunku = wyzwalacz.CanCreateSysNotificationCode?.Code;
                // Definitions without condition code, or whose code does not match KodWarunku, are
                // skipped. Only those calling PowiadomienieWniosek.CanCreate… are reported.
                if (string.IsNullOrEmpty(kodWarunku)) continue;
                var mt = KodWarunku.Match(kodWarunku);
                if (!mt.Success) continue;
                var typ = wyzwalacz.NotificationType;
                definicje.Add(new DefinicjaWpis
                {
                    Guid = wyzwalacz.Guid,
                    Nazwa = wyzwalacz.Name,
                    Zablokowana = wyzwalacz.Locked,
                    Metoda = mt.Groups["metoda"].Value,
                    TypWniosku = mt.Groups["typ"].Success ? mt.Groups["typ"].Value : null,
                    Krok = Enum.TryParse<KrokiWorkflow>(mt.Groups["krok"].Value, out var k) ? k : (KrokiWorkflow?)null,
                    Odbiorca = Enum.TryParse<OperatorWorkflow>(mt.Groups["odbiorca"].Value, out var o) ? o : (OperatorWorkflow?)null,
                    Typ = typ != null ? $"{typ.ID} „{typ.Name}”" : "brak",
                    TypZablokowany = typ?.Locked ?? false,
                    TypAlgorytm = typ?.IsAlgorithm ?? false,
                    TypNaZadaniach = typ != null && bm.TaskTriggers.WgTaskDefinition[typ].Cast<TaskTrigger>()
                        .Any(x => string.Equals(x.TableName, "Tasks", StringComparison.OrdinalIgnoreCase))
                });
            }
            // A task without any matching definition yields null, so no rows are written for it.
            if (definicje.Count == 0) return null;

            var workflow = (WFWorkflow)task.WFWorkflow;
            var wniosek = ZnajdzWniosek(workflow, definicje);
            // Without a request found through the definitions' types, the task is not reported.
            if (wniosek == null) return null;
            // Null when the task user is not a Pracownik. The fallbacks below then stay null as
            // well.
            var uzytkownik = task.TaskUser as Pracownik;
            foreach (var wpis in definicje)
            {
                Pracownik adresat;
                // Pracownik resolves to the request's employee. DodatkowyKierownik resolves to the
                // second-approval manager, falling back to the task user. Every other value,
                // including a null Odbiorca, resolves to the task user.
                switch (wpis.Odbiorca)
                {
                    case OperatorWorkflow.Pracownik:
                        adresat = (wniosek as IWniosekPracownik)?.Pracownik;
                        break;
                    case OperatorWorkflow.DodatkowyKierownik:
                        adresat = (wniosek as IWniosekDodatkowyKierownik)?.KierownikPodwojnaAkceptacja ?? uzytkownik;
                        break;
                    default:
                        adresat = uzytkownik;
                        break;
                }
                wpis.AdresatId = adresat?.ID ?? 0;
                wpis.AdresatKod = adresat?.Kod;
            }

            return new ZadanieWpis
            {
                ZadanieGuid = task.Guid,
                Zadanie = task.Definition?.Name + " (dla " + (uzytkownik?.Kod ?? task.TaskUser?.ToString()) + ")",
                ProcesGuid = workflow.Guid,
                Proces = workflow.Number?.NumerPelny,
                Wniosek = NumerWniosku(wniosek),
                DefinicjaWniosku = wniosek.Definicja?.ToString(),
                PracownikId = (wniosek as IWniosekPracownik)?.Pracownik?.ID ?? 0,
                PracownikKod = (wniosek as IWniosekPracownik)?.Pracownik?.Kod,
                Krok = wniosek is IWniosekStatus<StatusWniosku> krokWniosku
                    ? Podpis(krokWniosku.StatusWniosku)
                    : "",
                UzytkownikId = uzytkownik?.ID ?? 0,
                UzytkownikKod = uzytkownik?.Kod,
                Definicje = definicje
            };
        }

        /// <summary>
        /// Wniosek procesu, którego typ wynika z warunku dodatku w definicji powiadomienia.
        /// </summary>
        private static IWniosekRow ZnajdzWniosek(WFWorkflow workflow, List<DefinicjaWpis> definicje)
        {
            foreach (var wpis in definicje)
            {
                // Two method names map to fixed type names, and every other method uses the
                // generic argument. For example, CanCreateStartHour resolves to the type
                // dorbenor.timetracking.Model.StartHour.
                var typ = wpis.Metoda == "CanCreateStartHour" ? "StartHour"
                    : wpis.Metoda == "CanCreateStartHourTakeOver" ? "StartHourTakeOver"
                    : wpis.TypWniosku;
                if (string.IsNullOrEmpty(typ)) continue;
                // Unknown names give null and the next definition is tried. The first definition
                // that yields a request wins.
                var t = typeof(PowiadomienieWniosek).Assembly.GetType("dorbenor.timetracking.Model." + typ);
                if (t == null) continue;
                // Results that are not an IWniosekRow, including null, are skipped.
                if (WniosekGeneric.MakeGenericMethod(t).Invoke(null, new object[] { workflow }) is IWniosekRow w)
                {
                    return w;
                }
            }
            return null;
        }

        // ---- przepisanie na wiersze i zapis --------------------------

        /// <summary>
        /// Zapisuje wiersze do logu serwera, a przy włączonym logowaniu także do tabeli
        /// logów powiadomień w osobnej sesji. Błąd zapisu trafia tylko do logu serwera.
        /// </summary>
        private static void ZapiszWiersze(Login login, StanZapisu stan, bool nieudany)
        {
            List<(ZadanieWpis Zadanie, DefinicjaWpis Definicja)> wiersze;
            lock (stan.Blokada)
            {
                // One pair for each definition of each non-null entry. Two tasks with three and
                // two definitions give five rows.
                wiersze = stan.Wpisy.Values.Where(x => x != null)
                    .SelectMany(x => x.Definicje.Select(d => (x, d))).ToList();
            }
            // With nothing to write, or no login, neither the server log nor the table is written.
            if (wiersze.Count == 0 || login == null) return;

            // One timestamp is shared by every row of this save.
            var czas = DateTime.Now;
            var wpisyLogu = wiersze.Select(p => Wiersz(stan, p.Zadanie, p.Definicja, nieudany, czas)).ToList();

            // The server log is written first, so the rows are reported even when the table write
            // fails or the setting is off.
            foreach (var w in wpisyLogu)
            {
                DoLoguSerwera($"{w.Wniosek}; pracownik {w.PracownikKod}; {w.DefinicjaPowiadomienia}; czy powiadomienie: {Podpis(w.Czy)}; " +
                    $"do {w.AdresatKod}; utworzone: {(w.Utworzone ? "tak" : "nie")}; " +
                    $"{w.Opis} | {w.Przebieg.Replace(Environment.NewLine, " | ")}");
            }

            try
            {
                // A separate session keeps the log rows independent of the observed session, whose
                // save may have failed.
                using (var sesja = login.CreateSession(false, false, "LogPowiadomien"))
                {
                    // The setting is read in the new session. When it is off, the table is skipped
                    // and only the server log lines remain.
                    if (!Wlaczony(sesja)) return;
                    using (var transakcja = sesja.Logout(true))
                    {
                        var logi = TimeTrackingModule.GetInstance(sesja).LogiPowiadomien;
                        var pracownicy = KadryModule.GetInstance(sesja).Pracownicy;
                        foreach (var wiersz in wpisyLogu)
                        {
                            var log = new LogPowiadomien();
                            logi.AddRow(log);
                            log.Czas = czas;
                            // Utnij cuts each text to the column length and turns null into an
                            // empty string.
                            log.Wniosek = Utnij(wiersz.Wniosek, 80);
                            // ID 0 means no employee. Otherwise the employee is looked up by ID.
                            log.Pracownik = wiersz.PracownikId > 0 ? pracownicy[wiersz.PracownikId] : null;
                            log.DefinicjaWniosku = Utnij(wiersz.DefinicjaWniosku, 120);
                            log.Krok = Utnij(wiersz.Krok, 80);
                            log.DefinicjaPowiadomienia = Utnij(wiersz.DefinicjaPowiadomienia, 200);
                            log.CzyPowiadomienie = wiersz.Czy;
                            log.Adresat = wiersz.AdresatId > 0 ? pracownicy[wiersz.AdresatId] : null;
                            log.Utworzone = wiersz.Utworzone;
                            log.Opis = Utnij(wiersz.Opis, 400);
                            log.Temat = Utnij(wiersz.Temat, 200);
                            log.ProcesGuid = wiersz.ProcesGuid;
                            log.ZadanieGuid = wiersz.ZadanieGuid;
                            log.DefinicjaPowiadomieniaGuid = wiersz.DefinicjaGuid;
                            log.Przebieg = (MemoText)wiersz.Przebieg;
                        }
                        // The transaction is committed before the session is saved, so the added
                        // rows are included in Save.
                        transakcja.Commit();
                    }
                    sesja.Save();
                }
            }
            catch (Exception wyjatek)
            {
                DoLoguSerwera($"Nie zapisano wierszy logu powiadomień ({wiersze.Count}): {wyjatek.GetType().Name}: {wyjatek.Message}");
            }
        }

        /// <summary>
        /// Jeden wiersz logu dla zadania i definicji powiadomienia, z opisem i przebiegiem.
        /// </summary>
        private static WierszLogu Wiersz(StanZapisu stan, ZadanieWpis z, DefinicjaWpis d,
            bool nieudany, DateTime czas)
        {
            WarunekWpis warunek;
            TrescWpis tresc;
            bool utworzone;
            List<string> bledy;
            lock (stan.Blokada)
            {
                // Matched by task Guid, step and recipient, taking the last match. The workflow is
                // not part of this key.
                warunek = stan.Warunki.LastOrDefault(x => x.ZadanieGuid == z.ZadanieGuid
                    && x.Krok == d.Krok && x.Odbiorca == d.Odbiorca);
                // Content is matched by workflow instead of task, because Tresc records no task.
                tresc = stan.Tresci.LastOrDefault(x => x.ProcesGuid == z.ProcesGuid && x.Krok == d.Krok && x.Odbiorca == d.Odbiorca);
                // Created only on a successful save where a notification with this definition's
                // Guid was recorded against this task's Guid.
                utworzone = !nieudany && stan.Powiadomienia.Any(x => x.Zadanie == z.ZadanieGuid && x.Powiadomienie == d.Guid);
                bledy = stan.Bledy.ToList();
            }

            var czy = warunek == null ? CzyPowiadomienie.Brak
                : warunek.Powod == null ? CzyPowiadomienie.Tak : CzyPowiadomienie.Nie;
            // A subject is shown only for notifications that were actually created.
            if (!utworzone) tresc = null;
            // The first match wins: failed save, created, condition said no, condition said yes
            // but nothing was created, condition never called. For a last error "12:00:00.000 X:
            // y." the 13-character time prefix and the trailing dot are removed, giving "X: y".
            var opis = nieudany ? $"Zapis nie powiódł się: {(bledy.Count > 0 ? bledy.Last().Substring("HH:mm:ss.fff ".Length).TrimEnd('.', ' ') : "przyczyna nieznana (brak wyjątku)")}. Ani wniosek, ani powiadomienie nie zostały zapisane."
                : utworzone ? $"Powiadomienie utworzone{(tresc?.Temat != null ? ", temat „" + tresc.Temat + "”" : "")}."
                : czy == CzyPowiadomienie.Nie ? $"Warunek dodatku: nie wysyłać – {warunek.Powod}."
                : czy == CzyPowiadomienie.Tak ? "Warunek dodatku: wysłać, ale powiadomienie nie powstało. " + PrzyczynaEnova(stan, d)
                : "enova nie sprawdziła warunku tego powiadomienia: " + PrzyczynaEnova(stan, d);

            // A multi-line trace stored in Przebieg. It is built even for rows that were created.
            var przebieg = new StringBuilder();
            przebieg.AppendLine($"Kiedy: {czas:dd.MM.yyyy HH:mm:ss}")
                .AppendLine($"Zapis: {stan.Kontekst}")
                .AppendLine($"Wniosek: {z.Wniosek} ({z.DefinicjaWniosku}), pracownik {z.PracownikKod}, status {z.Krok}, proces {z.Proces} {z.ProcesGuid}")
                .AppendLine($"Zadanie: {z.Zadanie}, {z.ZadanieGuid}")
                .AppendLine($"Definicja powiadomienia: „{d.Nazwa}” {d.Guid}, zablokowana: {TakNie(d.Zablokowana)}, warunek dodatku: {d.Metoda}{(d.TypWniosku != null ? "<" + d.TypWniosku + ">" : "")}, krok {d.Krok}, odbiorca {d.Odbiorca}")
                .AppendLine($"Typ powiadomienia (definicja zadania enova): {d.Typ}, zablokowana: {TakNie(d.TypZablokowany)}, algorytm: {TakNie(d.TypAlgorytm)}, " +
                    $"wyzwalacz na tabeli zadań: {TakNie(d.TypNaZadaniach)}")
                .AppendLine($"Lista tabel wyzwalaczy enova przed analizą: {stan.ListaPrzed ?? "nie odczytano"}")
                .AppendLine($"Lista tabel wyzwalaczy enova po zapisie: {stan.ListaPo ?? "nie odczytano"}")
                .AppendLine(warunek == null ? "Warunek dodatku: nie został wywołany" : "Warunek dodatku (wywołany):" + Environment.NewLine + warunek.Dane);
            if (tresc != null) przebieg.AppendLine($"Treść: adresat {tresc?.AdresatKod ?? "brak"}, temat „{tresc?.Temat}”{(tresc?.Powod != null ? ", " + tresc.Powod : "")}");
            if (bledy.Count > 0) przebieg.AppendLine("Wyjątki w trakcie zapisu: " + string.Join(" | ", bledy));
            if (!string.IsNullOrEmpty(stan.Stos)) przebieg.AppendLine("Wywołanie: " + stan.Stos);
            przebieg.Append("Serwer: " + ProcesSerwera.Value);

            return new WierszLogu
            {
                Wniosek = z.Wniosek,
                PracownikId = z.PracownikId,
                PracownikKod = z.PracownikKod,
                DefinicjaWniosku = z.DefinicjaWniosku,
                Krok = z.Krok,
                DefinicjaPowiadomienia = d.Nazwa,
                DefinicjaGuid = d.Guid,
                Czy = czy,
                AdresatId = tresc != null && tresc.AdresatId > 0 ? tresc.AdresatId : (d.AdresatId > 0 ? d.AdresatId : z.UzytkownikId),
                AdresatKod = tresc?.AdresatKod ?? d.AdresatKod ?? z.UzytkownikKod,
                Utworzone = utworzone,
                Opis = opis,
                Temat = tresc?.Temat,
                ProcesGuid = z.ProcesGuid,
                ZadanieGuid = z.ZadanieGuid,
                Przebieg = przebieg.ToString()
            };
        }

        private static string PrzyczynaEnova(StanZapisu stan, DefinicjaWpis d)
        {
            // Checks run in a fixed order and the first that applies is returned: internal
            // session, no operator, definition locked, task definition locked, no algorithm, no
            // trigger on Tasks, and a post-save list without Tasks.
            if (stan.SesjaWewnetrzna)
            {
                return "zapis w sesji wewnętrznej – enova w takim zapisie nie analizuje powiadomień (" + stan.Kontekst + ").";
            }
            if (stan.BezOperatora)
            {
                return "zapis bez zalogowanego operatora – enova w takim zapisie nie analizuje powiadomień (" + stan.Kontekst + ").";
            }
            if (d.Zablokowana) return "definicja powiadomienia „" + d.Nazwa + "” jest zablokowana.";
            if (d.TypZablokowany) return "definicja zadania enova " + d.Typ + ", z której korzysta powiadomienie, jest zablokowana.";
            if (!d.TypAlgorytm) return "definicja zadania enova " + d.Typ + ", z której korzysta powiadomienie, nie ma algorytmu.";
            if (!d.TypNaZadaniach) return "definicja zadania enova " + d.Typ + ", z której korzysta powiadomienie, nie ma wyzwalacza na tabeli zadań.";
            // Relies on the "BEZ tabeli zadań" text that OpisListy produces for a list without the
            // Tasks table.
            if (stan.ListaPo != null && stan.ListaPo.Contains("BEZ tabeli zadań"))
            {
                return "lista tabel, przy których enova sprawdza powiadomienia, nie zawiera tabeli zadań (" +
                    (stan.ListaPustaPrzed ? "listę zbudował ten zapis" : "lista zbudowana wcześniej") +
                    "; tabele i czas zmiany w przebiegu).";
            }
            return "definicje i lista tabel enova w porządku, a enova nie wywołała warunku dodatku – szczegóły w przebiegu.";
        }

        /// <summary>
        /// Dane, które porównuje warunek dodatku, oraz jego decyzja.
        /// </summary>
        private static string OpisWarunkow(IWniosekRow wniosek, Task task, KrokiWorkflow krok, OperatorWorkflow odbiorca, string powod)
        {
            var opis = new StringBuilder();
            try
            {
                var definicja = wniosek.Definicja;
                var wiadomosci = TimeTrackingModule.GetInstance(wniosek.Session).PowiadomWnioski;
                // The message is looked up by request definition, step and recipient. Null means
                // no message is configured.
                var wiadomosc = wiadomosci.WgPracownikDefinicja[definicja, krok, odbiorca];
                opis.AppendLine($"- wiadomość w definicji wniosku „{definicja}” (Powiadomienia mail, krok „{Podpis(krok)}”, odbiorca „{Podpis(odbiorca)}”): " +
                    (wiadomosc == null ? "brak" : (wiadomosc.Zablokowana ? "jest, zablokowana" : "jest, niezablokowana")));
                Pracownik adresat;
                string co;
                // The default branch covers DodatkowyKierownik and any other recipient value.
                switch (odbiorca)
                {
                    case OperatorWorkflow.Pracownik: adresat = (wniosek as IWniosekPracownik)?.Pracownik; co = "pracownik"; break;
                    case OperatorWorkflow.Kierownik: adresat = (wniosek as IWniosekKierownik)?.Kierownik; co = "kierownik wybrany we wniosku"; break;
                    default: adresat = (wniosek as IWniosekDodatkowyKierownik)?.KierownikPodwojnaAkceptacja; co = "dodatkowy kierownik"; break;
                }
                opis.AppendLine($"- odbiorca: {co} {adresat?.Kod ?? "brak"}, adres e-mail: " +
                    (adresat == null ? "–" : (string.IsNullOrWhiteSpace(adresat.EMAIL) ? "pusty" : (Soneta.Core.EnovaMail.TestMail(adresat.EMAIL) ? "poprawny" : "niepoprawny"))));
                if (wniosek is IWniosekStatus<StatusWniosku> wniosekStatus)
                {
                    opis.AppendLine($"- status wniosku: „{Podpis(wniosekStatus.StatusWniosku)}”");
                }
                if (definicja != null)
                {
                    opis.AppendLine($"- wysyłka maili w definicji wniosku: „{Podpis(definicja.RozszezonePowiadomiaMail)}”; zadanie dla " +
                        $"{(task?.TaskUser as Pracownik)?.Kod ?? task?.TaskUser?.ToString() ?? "–"}, " +
                        $"kierownik wybrany {(wniosek as IWniosekKierownik)?.Kierownik?.Kod ?? "brak"}");
                }
                if (wniosek is IWniosek wn)
                    opis.AppendLine($"- dodatkowa akceptacja: {(wn.BylaDodatkowaAkceptacja ? "była" : "nie było")}, dodatkowa akceptacja anulowania: {(wn.BylaDodatkowaAkceptacjaAnulowanie ? "była" : "nie było")}");
            }
            catch (Exception exception)
            {
                // Lines written before the failure are kept, and the decision line below is
                // appended in every case.
                opis.AppendLine($"- odczyt danych warunku: {exception.GetType().Name}: {exception.Message}");
            }
            opis.Append(powod == null ? "- decyzja dodatku: wysłać" : "- decyzja dodatku: nie wysyłać – " + powod);
            return opis.ToString();
        }

        /// <summary>Lista tabel, przy których enova sprawdza wyzwalacze zadań (pole TaskTriggersTables bazy).</summary>
        private static TableInfo[] Lista(Session session)
        {
            try
            {
                // Null when the field does not exist, when the value is not a TableInfo[], or when
                // reading throws.
                return PoleWyzwalaczy?.GetValue(session.Login.Database) as TableInfo[];
            }
            catch (Exception) { return null; }
        }

        private static string OpisListy(Database db, TableInfo[] lista)
        {
            // The observation is kept per database. It is updated even when the field is
            // unavailable.
            var obserwacja = Obserwacje.GetValue(db, _ => new ObserwacjaListy());
            string stabilnosc;
            lock (obserwacja)
            {
                var teraz = DateTime.Now;
                // Arrays are compared by reference. On the first read with a null list, the stored
                // null equals it, so no suffix is added and Od stays MinValue.
                stabilnosc = ReferenceEquals(lista, obserwacja.Lista)
                    ? obserwacja.Od == DateTime.MinValue ? "" : $"; ta sama lista od {obserwacja.Od:dd.MM.yyyy HH:mm:ss}"
                    : obserwacja.Od == DateTime.MinValue ? "; pierwsza obserwacja w tym procesie"
                    : $"; zmieniona między {obserwacja.Ostatnio:dd.MM.yyyy HH:mm:ss} a {teraz:dd.MM.yyyy HH:mm:ss}";
                // Only a different array object resets Od. Ostatnio moves on every read, which
                // makes the "changed between" interval the gap since the previous read.
                if (!ReferenceEquals(lista, obserwacja.Lista))
                {
                    obserwacja.Lista = lista;
                    obserwacja.Od = teraz;
                }
                obserwacja.Ostatnio = teraz;
            }
            if (PoleWyzwalaczy == null) return "niedostępna (zmiana enova)";
            if (lista == null) return "jeszcze nie zbudowana (zbuduje ją ten zapis)" + stabilnosc;
            // A list without Tasks is listed by name. PrzyczynaEnova searches for this prefix.
            if (!lista.Any(x => string.Equals(x.TableName, "Tasks", StringComparison.OrdinalIgnoreCase)))
                return $"BEZ tabeli zadań ({lista.Length} tabel: {string.Join(", ", lista.Select(x => x.TableName))}){stabilnosc}";
            return $"z tabelą zadań ({lista.Length} tabel){stabilnosc}";
        }

        private static string Kontekst(Session session)
        {
            try
            {
                var login = session.Login;
                var kontekst = new StringBuilder();
                kontekst.Append($"sesja „{session.Name}”{(session.IsInternal ? " (wewnętrzna)" : "")}; operator {login.OperatorName ?? "brak"}");
                if (login.Operator == null) kontekst.Append(" (brak operatora)");
                if (login.IsWebUser) kontekst.Append($", użytkownik portalu {login.WebUser}");
                if (login.IsInternal) kontekst.Append(", logowanie wewnętrzne");
                kontekst.Append($", zalogowany od {login.StartTime:dd.MM.yyyy HH:mm:ss}");
                // Activity.Current is set when the save runs inside a traced operation. The tags
                // are tried in the order url.path, http.target, http.url.
                var activity = Activity.Current;
                if (activity != null)
                {
                    kontekst.Append($"; żądanie {activity.DisplayName}, TraceId {activity.TraceId}");
                    var sciezka = activity.GetTagItem("url.path") ?? activity.GetTagItem("http.target") ?? activity.GetTagItem("http.url");
                    if (sciezka != null) kontekst.Append($", {sciezka}");
                }
                return kontekst.ToString();
            }
            catch (Exception exception) { return "kontekst niedostępny: " + exception.GetType().Name; }
        }

        /// <summary>
        /// Najbliższe metody nad dziennikiem, bez metod System, Microsoft i samego dziennika.
        /// </summary>
        private static string Stos()
        {
            try
            {
                // The two most recent frames are skipped. The filter below also drops System,
                // Microsoft and this class's methods.
                var metody = new StackTrace(2, false).GetFrames() ?? Array.Empty<StackFrame>();
                var nazwy = metody.Select(f => f.GetMethod())
                    .Where(m => m?.DeclaringType != null)
                    .Select(m => m.DeclaringType.FullName + "." + m.Name)
                    .Where(n => !n.StartsWith("System.") && !n.StartsWith("Microsoft.")
                        && !n.StartsWith("dorbenor.timetracking.Helper.DziennikPowiadomien"))
                    .Distinct().Take(25);
                // Distinct names, at most 25 of them, joined with arrows from the nearest caller
                // outward.
                return string.Join(" ← ", nazwy);
            }
            catch (Exception) { return null; }
        }

        private static string OpisProcesuSerwera()
        {
            try
            {
                // The Process object is disposed. If any property fails, only the machine name is
                // returned.
                using (var proces = Process.GetCurrentProcess())
                {
                    return $"{Environment.MachineName}, {proces.ProcessName}, PID {proces.Id}, start {proces.StartTime:yyyy-MM-dd HH:mm:ss}";
                }
            }
            catch (Exception) { return Environment.MachineName; }
        }

        private static void DoLoguSerwera(string tekst)
        {
            ILogger logger = null;
            try
            {
                // The logger factory comes from the application's services. If it is missing or
                // fails, the Log class with the same category is used instead.
                logger = (((IServiceProvider)BusApplication.Instance).GetService(typeof(ILoggerFactory)) as ILoggerFactory)
                    ?.CreateLogger(Kategoria);
            }
            catch (Exception) { }
            try
            {
                // Failures of both loggers are swallowed, so logging errors never reach the save.
                if (logger != null) logger.LogInformation("{Kategoria}: {Wpis}", Kategoria, tekst);
                else new Log(Kategoria).WriteLine(tekst);
            }
            catch (Exception) { }
        }

        private static string NumerWniosku(IWniosekRow wniosek)
        {
            var symbol = wniosek.Definicja?.Symbol ?? "";
            var numer = (wniosek as IDokument)?.Numer?.NumerPelny ?? "";
            // With symbol "AB", a number "AB/5" is returned as is, "5" becomes "AB 5", and an
            // empty number gives "AB". An empty symbol matches every number.
            if (numer.Length == 0) return symbol;
            if (!numer.StartsWith(symbol, StringComparison.OrdinalIgnoreCase)) return (symbol + " " + numer).Trim();
            return numer;
        }

        internal static string Podpis(Enum wartosc)
        {
            if (wartosc == null) return "";
            // Uses the Caption text of the enum member. Values without a matching field, such as
            // flag combinations, fall back to ToString.
            var field = wartosc.GetType().GetField(wartosc.ToString());
            return field?.GetCustomAttribute<CaptionAttribute>()?.Text ?? wartosc.ToString();
        }

        private static string TakNie(bool b) => b ? "tak" : "nie";

        private static string Utnij(string tekst, int dlugosc)
        {
            // Null or empty text becomes "". Longer text is cut, so 500 characters with a limit of
            // 400 keep the first 400.
            if (string.IsNullOrEmpty(tekst)) return "";
            return tekst.Length > dlugosc ? tekst.Substring(0, dlugosc) : tekst;
        }
    }
}
