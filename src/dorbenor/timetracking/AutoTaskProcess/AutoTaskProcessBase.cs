using Soneta.Business;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// Template for a scheduled run. Subclasses fill ProcessObjectList and build one element per
    /// row; this class handles batching, retries, counters and the log.
    /// </summary>
    public abstract class AutoTaskProcessBase
    {
        #region Properties

        protected IList<IRow> ProcessObjectList { get; set; }
        protected AutoTask AutoTask { get; set; }
        public AutoTaskLog AutoTaskLog { get; protected set; }
        protected Session Session { get; set; }
        public YearMonth Miesiac { get; set; }

        /// <summary>
        /// Zewnętrzny odbiorca każdego niepustego wiersza dopisywanego do logu zadania.
        /// Błędy odbiorcy nie wpływają na przetwarzanie.
        /// </summary>
        public static Action<string> ZewnetrznyLog { get; set; }

        /// <summary>
        /// Akcje zbierane w trakcie wykonywania elementów paczki i wykonywane dopiero po zapisie paczki.
        /// Dzięki temu operacje poczty nie wykonują się, jeżeli zapis paczki nie powiedzie się.
        /// </summary>
        private readonly List<Action> poZapisie = new List<Action>();

        private int liczbaPaczek;
        private int numerPaczki;
        private int powiadomienWyslanych;
        private int powiadomienNieudanych;
        private int polaczenSmtp;
        private bool zalogowanoBrakWspolnegoPolaczenia;

        /// <summary>Prefiks wycofanych wierszy logu.</summary>
        private const string ZnacznikWycofane = "[WYCOFANE] ";

        private const string Separator = "--------------------------------------------------------------------------------------------------";
        private const string SeparatorElementu = "******************************************************************";
        #endregion

        public AutoTaskProcessBase(AutoTask autoTask, YearMonth miesiac, Session session)
        {
            Session = session;
            AutoTask = autoTask;
            Miesiac = miesiac;
            AutoTaskLog = new AutoTaskLog(autoTask);
            TimeTrackingModule.GetInstance(session).AutoTasksLog.AddRow(AutoTaskLog);
        }

        /// <summary>
        /// Uruchamia przetwarzanie elementów w paczkach po *AutoTask.PodzialPaczki*.
        /// Paczka wykonywana jest w jednej sesji z transakcją na każdy element; gdy zapis sesji paczki
        /// zwróci wyjątek, log (wiersze *AutoTaskLog.Log*) i liczniki wracają do stanu sprzed paczki,
        /// a jej elementy ponawiane są pojedynczo. Jeżeli pojedynczy element się nie zapisze, tylko on trafia do błędów.
        /// </summary>
        public void Process()
        {
            // A run broken by an error still leaves its log (as the older AutoTask.Process kept it).
            try { ProcessElementy(); }
            catch (Exception ex) { LogPrzerwanie(ex); throw; }
        }

        private void ProcessElementy()
        {
            var sw = Stopwatch.StartNew();
            GetProcessObjectList();
            AutoTaskLog.IloscProcesowanych = ProcessObjectList.Count;

            // PodzialPaczki of 0 means one batch holding everything. Max(...,1) avoids dividing by
            // zero on an empty list, which then gives 0 batches.
            var rozmiarPaczki = AutoTask.PodzialPaczki == 0 ?
                Math.Max(ProcessObjectList.Count, 1) : AutoTask.PodzialPaczki;
            // Ceiling division; for example 250 items in batches of 100 gives 3 batches.
            liczbaPaczek = (ProcessObjectList.Count + rozmiarPaczki - 1) / rozmiarPaczki;

            LogNaglowek(rozmiarPaczki);

            var paczki = SplitList(ProcessObjectList.ToList(), rozmiarPaczki);
            var i = 0;
            numerPaczki = 0;

            foreach (var list in paczki)
            {
                numerPaczki++;

                // Paczka padła przy zapisie – powtórka jej elementów jedno po drugim izoluje przyczynę,
                // gdy sam element (a nie przyczyna losowa) zawodzi.
                if (!ProcessBatch(list, ref i) && list.Count > 1)
                {
                    // These are snapshots taken after the failed batch has rolled back its
                    // counters, so the differences count only the per-item retry.
                    var poprawne = AutoTaskLog.IloscPoprawnych;
                    var bledy = AutoTaskLog.IloscBledow;
                    foreach (var obiekt in list)
                        ProcessBatch(new List<IRow> { obiekt }, ref i, ponowienie: true);
                    AddLog($"--- Paczka {numerPaczki}/{liczbaPaczek} ponowiona pojedynczo ({list.Count} elem., OK {AutoTaskLog.IloscPoprawnych - poprawne}, błędów {AutoTaskLog.IloscBledow - bledy}) {Teraz("HH:mm:ss")} ---");
                }
            }
            // -1 signals the progress listener that the run has finished.
            Trace.Write(-1, "Progress");
            AutoTaskLog.StatusZadania = AutoTaskLog.IloscBledow == 0 ?
                AutoTaskStatus.Poprawnie : AutoTaskStatus.PoprawnieZBledami;

            LogKoniec(sw.Elapsed);

            // Admin notifications go out after the final log line, so MailLog can carry the
            // summary. A failure is logged and does not stop the other notifications.
            foreach (var autoTaskPowiadomienie in AutoTask.PowiadomienieAutoTask.Where(x => x.Operator == AutoTaskOperator.Admin))
            {
                try
                {
                    autoTaskPowiadomienie.SendAdminEmail(this);
                }
                catch (Exception ex)
                {
                    AddLog($"Nie udało się wysłać powiadomienia administracyjnego: {OpisBledu(ex)}");
                }
            }
        }

        /// <summary>
        /// Wykonuje elementy paczki w jednej sesji z transakcją na element.
        /// Gdy zapis sesji zwróci wyjątek, paczka jest wycofana i zwracane jest *false*.
        /// </summary>
        private bool ProcessBatch(List<IRow> list, ref int i, bool ponowienie = false)
        {
            // These snapshots let a failed Save restore the counters, the log and the progress
            // index to their state before the batch.
            var poPoprzednichPaczkach = AutoTaskLog.IloscPoprawnych;
            var bledyPoPoprzednichPaczkach = AutoTaskLog.IloscBledow;
            var logPrzedPaczka = AutoTaskLog.Log.Count;
            var iPrzedPaczka = i;
            // Actions left over from an earlier batch are dropped, so mail only ever follows the
            // Save of its own batch.
            poZapisie.Clear();

            using (var loginSession = Session.Login.CreateSession(false, false))
            {
                foreach (var obiekt in list)
                {
                    i++;

                    var poElementuPoprawne = AutoTaskLog.IloscPoprawnych;
                    var poElementuBledy = AutoTaskLog.IloscBledow;
                    var logElementu = AutoTaskLog.Log.Count;

                    try
                    {
                        var obiektWSesji = obiekt;
                        if (obiekt is GuidedRow)
                            obiektWSesji = loginSession[(GuidedRow)obiekt];

                        ProcessOneObiect(obiektWSesji, loginSession);
                    }
                    catch (Exception ex)
                    {
                        // Wiersze logu elementu oznaczane są jako wycofane, a liczniki wracają do stanu
                        // sprzed elementu – element liczony jest wyłącznie jako błąd.
                        var wycofane = AutoTaskLog.Log.Count == logElementu;
                        OznaczWycofane(logElementu);
                        AddLog($"Element {OpisElementu(obiekt)} wycofany. Przyczyna: {OpisBledu(ex)}", newPrac: wycofane);
                        AutoTaskLog.IloscPoprawnych = poElementuPoprawne;
                        AutoTaskLog.IloscBledow = poElementuBledy + 1;
                    }

                    Trace.Write($"Przetwarzany element: {obiekt.ID}", "Progress");
                    // Percentage of all items; after a batch rollback i is rewound, so progress
                    // can move backwards during retries.
                    Trace.Write(100 * i / AutoTaskLog.IloscProcesowanych, "Progress");
                }

                try
                {
                    loginSession.Save();
                }
                catch (Exception ex)
                {
                    // Pending mail is discarded because nothing from this batch was saved.
                    poZapisie.Clear();

                    if (list.Count > 1)
                    {
                        // Zapis całej paczki nie powiódł się – liczniki, log i licznik postępu wracają
                        // do stanu sprzed paczki.
                        AutoTaskLog.IloscPoprawnych = poPoprzednichPaczkach;
                        AutoTaskLog.IloscBledow = bledyPoPoprzednichPaczkach;
                        // Lines are removed, not marked, because every element of the batch is
                        // retried singly and logs again.
                        CofnijLog(logPrzedPaczka);
                        i = iPrzedPaczka;
                        AddLog($"Zapis paczki {numerPaczki}/{liczbaPaczek} ({list.Count} elem.) nie powiódł się {Teraz("HH:mm:ss")}: {OpisBledu(ex)}. Ponawiam elementy pojedynczo.", line: true);
                    }
                    else
                    {
                        AutoTaskLog.IloscPoprawnych = poPoprzednichPaczkach;
                        AutoTaskLog.IloscBledow = bledyPoPoprzednichPaczkach + 1;
                        // For a single element the lines are kept and marked instead, since it
                        // will not be retried.
                        var wycofane = AutoTaskLog.Log.Count == logPrzedPaczka;
                        OznaczWycofane(logPrzedPaczka);
                        AddLog($"Zapis elementu {OpisElementu(list[0])} nie powiódł się, element wycofany. Przyczyna: {OpisBledu(ex)}", newPrac: wycofane);
                    }
                    return false;
                }

                WykonajPoZapisie();

                // Podsumowanie paczki tylko w regularnym uruchomieniu, nie przy ponowieniu pojedynczym.
                if (!ponowienie)
                {
                    DopiszLinie(AutoTaskLog, "");
                    AddLog($"--- Paczka {numerPaczki}/{liczbaPaczek} zapisana ({list.Count} elem., OK {AutoTaskLog.IloscPoprawnych - poPoprzednichPaczkach}, błędów {AutoTaskLog.IloscBledow - bledyPoPoprzednichPaczkach}) {Teraz("HH:mm:ss")} ---");
                }
                return true;
            }
        }

        private static string Teraz(string format = "yyyy-MM-dd HH:mm:ss") => DateTime.Now.ToString(format);

        /// <summary>
        /// Nagłówek logu - pozwala odtworzyć kiedy, w jakiej bazie, przez jakiego operatora i ilu elementów dotyczyło zadanie.
        /// Odczyt danych do nagłówka chroniony - błąd odczytu nie przerywa zadania.
        /// </summary>
        private void LogNaglowek(int rozmiarPaczki)
        {
            string baza = "?", operJakoLogin = "?", dzienBlokady = "?";
            try { baza = Session.Login.Database.Name; } catch { }
            try { operJakoLogin = Session.Login.Operator?.ToString() ?? "?"; } catch { }
            try { dzienBlokady = dorbenor.timetracking.core.Helper.GlobalHelper.DzienBlokady(Session).ToString(); } catch { }

            DopiszLinie(AutoTaskLog, Separator);
            DopiszLinie(AutoTaskLog, $"Start: {AutoTask} – {ToString()} | miesiąc {Miesiac} | baza {baza} | operator {operJakoLogin} | {Teraz()}");
            DopiszLinie(AutoTaskLog, $"Elementów: {ProcessObjectList.Count} | paczki po {rozmiarPaczki} ({liczbaPaczek}) | dzień blokady: {dzienBlokady}");
            DopiszLinie(AutoTaskLog, Separator);
        }

        private void LogKoniec(TimeSpan czas)
        {
            // This is negative when an element adds more than one to a counter, as overtime
            // reclassification does with per-employee errors; the skipped count is then omitted.
            var pominietych = AutoTaskLog.IloscProcesowanych - AutoTaskLog.IloscPoprawnych - AutoTaskLog.IloscBledow;
            var pominietychOpis = pominietych >= 0 ? $" | pominięto {pominietych}" : "";

            DopiszLinie(AutoTaskLog, "");
            AddLog($"Koniec: {Teraz()} | czas {czas:hh\\:mm\\:ss} | przetworzono {AutoTaskLog.IloscProcesowanych} | OK {AutoTaskLog.IloscPoprawnych}{pominietychOpis} | błędy {AutoTaskLog.IloscBledow} | powiadomień wysłano {powiadomienWyslanych}, nieudanych {powiadomienNieudanych} | połączeń SMTP {polaczenSmtp}", line: true);
        }

        /// <summary>
        /// Wykonuje pojedynczy element w osobnej transakcji sesji paczki.
        /// </summary>
        private void ProcessOneObiect(IRow obiekt, Session session)
        {
            // Wartości sprzed elementu – przywracane, gdy zatwierdzenie transakcji się nie powiedzie.
            var poElementuPoprawne = AutoTaskLog.IloscPoprawnych;
            var poElementuBledy = AutoTaskLog.IloscBledow;
            var logElementu = AutoTaskLog.Log.Count;

            using (var transactionGlobal = session.Logout(true))
            {
                var autoTaskElem = CreateElem(obiekt, session);
                // A null element or a false result from Process is still inside the transaction;
                // disposing it without CommitUI discards the changes. The counters are whatever
                // the element itself set.
                if (autoTaskElem == null)
                    return;

                if (!autoTaskElem.Process())
                    return;

                try
                {
                    session.Verifiers.VerifyAllErrors();
                    transactionGlobal.CommitUI();
                }
                catch (Exception ex)
                {
                    var wycofane = AutoTaskLog.Log.Count == logElementu;
                    OznaczWycofane(logElementu);
                    AddLog($"Nie można zatwierdzić zmian dla elementu {OpisElementu(obiekt)}, element wycofany. Przyczyna: {OpisBledu(ex)}", newPrac: wycofane);
                    AutoTaskLog.IloscPoprawnych = poElementuPoprawne;
                    AutoTaskLog.IloscBledow = poElementuBledy + 1;
                    return;
                }

                // Poczta z operacji elementu wysyłana jest dopiero po zapisie paczki.
                poZapisie.AddRange(autoTaskElem.PoZapisie);
            }
        }

        /// <summary>Usuwa wiersze logu od wskazanej liczby i przekazuje odbiorcy zewnętrznemu uwagę o ich ponowieniu pojedynczo.</summary>
        private void CofnijLog(int doIlosci)
        {
            // The number of removed lines, reported to the external listener because those lines
            // were already streamed live.
            var usunietych = AutoTaskLog.Log.Count - doIlosci;
            while (AutoTaskLog.Log.Count > doIlosci)
                AutoTaskLog.Log.RemoveAt(AutoTaskLog.Log.Count - 1);

            if (usunietych > 0)
                DoZewnetrznego($"(w logu enova cofnięto {usunietych} poprzednich linii tej paczki – elementy zostaną ponowione pojedynczo)");
        }

        /// <summary>Oznacza wiersze logu od wskazanej liczby jako wycofane.</summary>
        private void OznaczWycofane(int odIlosci)
        {
            var zmienione = 0;
            for (var j = odIlosci; j < AutoTaskLog.Log.Count; j++)
            {
                var wiersz = AutoTaskLog.Log[j];
                // Puste wiersze, separatory i wiersze już oznaczone zostają nietknięte.
                if (string.IsNullOrWhiteSpace(wiersz)
                    || wiersz.Trim('-', '*', ' ').Length == 0
                    || wiersz.StartsWith(ZnacznikWycofane))
                    continue;

                AutoTaskLog.Log[j] = ZnacznikWycofane + wiersz;
                zmienione++;
            }
            if (zmienione > 0)
                DoZewnetrznego($"{ZnacznikWycofane}dotyczy {zmienione} poprzednich linii tego elementu");
        }
        internal static void DopiszLinie(AutoTaskLog log, string linia)
        {
            log.Log.Add(linia);
            if (!string.IsNullOrEmpty(linia))
                DoZewnetrznego(linia);
        }

        /// <summary>Przekazuje pojedynczy wiersz logu na zewnątrz; błędy odbiorcy nigdy nie wpływają na przetwarzanie.</summary>
        private static void DoZewnetrznego(string linia)
        {
            try { ZewnetrznyLog?.Invoke(linia); }
            catch { }
        }

        internal static void Dopisz(AutoTaskLog log, string message, bool line, bool newPrac)
        {
            if (line)
                DopiszLinie(log, Separator);

            if (newPrac)
            {
                DopiszLinie(log, "");
                DopiszLinie(log, SeparatorElementu);
            }

            DopiszLinie(log, message ?? "");

            if (line)
                DopiszLinie(log, Separator);
        }
        private void WykonajPoZapisie()
        {
            if (poZapisie.Count == 0)
                return;

            // Wszystkie wysyłki paczki idą przez jedno połączenie SMTP; brak wspólnego połączenia
            // logowany jest tylko raz na wykonanie.
            using (var poczta = PolaczeniePoczty.Otworz(Session))
            {
                foreach (var operacja in poZapisie)
                {
                    try
                    {
                        operacja();
                        powiadomienWyslanych++;
                    }
                    catch (Exception ex)
                    {
                        powiadomienNieudanych++;
                        AddLog($"Nie udało się wysłać powiadomienia: {OpisBledu(ex)}");
                    }
                }
                polaczenSmtp += poczta.Polaczen;
                if (poczta.BrakWspolnegoPolaczenia != null && !zalogowanoBrakWspolnegoPolaczenia)
                {
                    zalogowanoBrakWspolnegoPolaczenia = true;
                    AddLog($"Powiadomienia wysyłane pojedynczo (EnovaMail), bez wspólnego połączenia SMTP: {poczta.BrakWspolnegoPolaczenia}");
                }
            }
            poZapisie.Clear();
        }

        /// <summary>
        /// Lazy: each batch is copied by GetRange only when enumerated. nSize must be positive, or
        /// the loop never advances.
        /// </summary>
        public static IEnumerable<List<T>> SplitList<T>(List<T> listIn, int nSize = 100)
        {
            for (int i = 0; i < listIn.Count; i += nSize)
            {
                yield return listIn.GetRange(i, Math.Min(nSize, listIn.Count - i));
            }
        }

        #region AbstractMethods
        protected abstract IAutoTaskElem CreateElem(IRow obiekt, Session session);
        protected abstract void GetProcessObjectList();
        #endregion
        #region Log
        protected void AddLog(string message, bool line = false, bool newPrac = false)
        {
            Dopisz(AutoTaskLog, message, line, newPrac);
        }

        public void LogPrzerwanie(Exception ex)
        {
            AddLog($"Zadanie przerwane błędem: {ex}", line: true);
            AutoTaskLog.StatusZadania = AutoTaskStatus.Bledne;
        }

        /// <summary>
        /// Czytelny opis identyfikujący obiekt (typ, ID i - gdy dostępny - wynik ToString).
        /// Wywołanie ToString chronione - błędne obiekty pozostają opisane w logu.
        /// </summary>
        public static string OpisElementu(IRow obiekt)
        {
            if (obiekt == null)
                return "(null)";

            var wynik = $"{obiekt.GetType().Name} ID={obiekt.ID}";
            try
            {
                var tekst = obiekt.ToString();
                if (!string.IsNullOrEmpty(tekst))
                    wynik += $" ({tekst})";
            }
            catch { }
            return wynik;
        }

        /// <summary>
        /// Pełny opis wyjątku - Message z dołączonymi komunikatami kolejnych wyjątków wewnętrznych.
        /// </summary>
        public static string OpisBledu(Exception ex)
        {
            var wynik = ex.Message;
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                wynik += $" -> {inner.Message}";
            return wynik;
        }
        /// <summary>
        /// Last line that is not blank and not a separator, usually the closing summary.
        /// </summary>
        public string MailLog => AutoTaskLog.Log.ToArray().LastOrDefault(x => !string.IsNullOrWhiteSpace(x) && x.Trim('-', '*', ' ').Length > 0) ?? "";


        #endregion
    }
}
