/*
 * Tests the time-request kinds (overtime, pickups, transfers, private exits, absences, remote
 * work) by driving Host.Program.Run with text commands and matching the text it prints. MakeBase
 * builds one base database per test run, and each test works on its own temporary copy, so no test
 * sees another's writes. NewRequest adds a request kind and generates row 1 of the request table
 * in workflow 1. Tests then edit that row, step it through named workflow actions and check the
 * output of list commands. Ok and Fails turn every command into an assertion. xUnit runs the tests
 * of the "host" collection one at a time.
 */
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>Time requests (A1-A9) through the start: created by the workflow, sent, accepted; zones written; verifier stops.</summary>
    [Collection("host")]
    public class TimeRequestTests
    {
        /// <summary>
        /// Built once, on first use of the class, by the static initializer. If any base command
        /// fails, every test in the class fails with a type-initialization error rather than its
        /// own assertion.
        /// </summary>
        static readonly string BaseDb = MakeBase();

        // Working days of next month (open period) and one of two months back (closed period).
        static readonly string[] Days = WorkDays(DateTime.Today.AddMonths(1)).Take(5).ToArray();
        /// <summary>
        /// Tests expect validation on this day to stop with the closed-period message, while the
        /// days in Days pass that check. Both values move with today's date.
        /// </summary>
        static readonly string Closed = WorkDays(DateTime.Today.AddMonths(-2)).First();

        /// <summary>
        /// Walks day by day from the 1st until the month changes. It skips Saturdays, Sundays and
        /// days that Soneta.Types.Date.IsHoliday reports, and yields yyyy-MM-dd strings, the form
        /// the commands take. The iterator is lazy, so each caller enumerates it afresh.
        /// </summary>
        static IEnumerable<string> WorkDays(DateTime month)
        {
            for (var d = new DateTime(month.Year, month.Month, 1); d.Month == month.Month; d = d.AddDays(1))
                if (d.DayOfWeek is not DayOfWeek.Saturday and not DayOfWeek.Sunday && !Soneta.Types.Date.IsHoliday(d))
                    yield return d.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// args[0] is the command and the rest are its arguments. An empty args array throws inside
        /// the try and comes back as code 1 with an "error: " message.
        /// </summary>
        static (int code, string text) Run(string db, params string[] args)
        {
            var output = new StringWriter();
            try
            {
                // The exit code and everything written to the StringWriter are returned together,
                // so callers can check both.
                return (Host.Program.Run(db, args[0], args.Skip(1).ToArray(), output), output.ToString());
            }
            catch (Exception e)
            {
                // Exceptions raised through reflection arrive wrapped, possibly more than once.
                // Unwrapping to the innermost one keeps the message the tests match, such as the
                // validation texts.
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                // Thrown failures are reported like printed ones (code 1, text starting with
                // "error"), so Ok and Fails handle both the same way.
                return (1, "error: " + e.Message);
            }
        }

        static string Ok(string db, params string[] args)
        {
            var (code, text) = Run(db, args);
            // Both a non-zero code and an "error" text count as failure. The assertion message
            // shows the command line and its output.
            Assert.True(code == 0 && !text.StartsWith("error"), string.Join(" ", args) + " => " + text);
            return text;
        }

        static string Fails(string db, params string[] args)
        {
            var (code, text) = Run(db, args);
            // Only the "error" prefix is checked, not the code. The returned text lets callers
            // look for a specific message.
            Assert.StartsWith("error", text);
            return text;
        }

        /// <summary>Employee P1 with manager K1 in the request structure, calendar with an 8h day, zone definitions, config.</summary>
        static string MakeBase()
        {
            // GetTempFileName creates an empty file; "init" then sets it up as a database.
            var db = Path.GetTempFileName();
            Ok(db, "init");
            // Each line is split on single spaces, so no value may contain a space. Row ids follow
            // insertion order and the tests rely on them. DefinicjeDni:1 is P, :2 W and :3 S.
            // PracHistorie 1 and 2 are the employment records of P1 and K1, each edited right
            // after its employee is added. WFDefinitions:1 is RW, so the first kind a test adds
            // becomes WFDefinitions:2.
            var script = new List<string>
            {
                "add DefinicjeStref Kod=PN Nazwa=Praca Typ=CzasPracy Wchodzi=true",
                "add DefinicjeDni Kod=P Nazwa=Pracy Typ=Pracy OdGodziny=08:00 Czas=08:00",
                "add StrefyKalendarza DefinicjaDnia=DefinicjeDni:1 Definicja=DefinicjeStref:1 OdGodziny=08:00 Czas=08:00",
                "add DefinicjeDni Kod=W Nazwa=Wolny Typ=Wolny",
                "add DefinicjeDni Kod=S Nazwa=Swieto Typ=Swieto",
                "add Kalendarze Nazwa=Standard DefinicjaDnia=DefinicjeDni:1 DefinicjaWolnego=DefinicjeDni:2 DefinicjaSwieta=DefinicjeDni:3 NormaDobowa=08:00",
                "add Wydzialy Kod=W1 Nazwa=Produkcja",
                "add Pracownicy Kod=P1 Imie=Jan Nazwisko=Kowalski",
                "edit PracHistorie 1 Etat.Okres=2024-01-01..9999-12-31 Etat.Wydzial=Wydzialy:1 Etat.Kalendarz=Kalendarze:1",
                "add Pracownicy Kod=K1 Imie=Anna Nazwisko=Nowak",
                "edit PracHistorie 2 Etat.Okres=2024-01-01..9999-12-31 Etat.Wydzial=Wydzialy:1 Etat.Kalendarz=Kalendarze:1",
                "add TimeTracConfig MonoznikNadgodzin=1 LimitWyjscPrywatnych=08:00",
                "add PoziomStruktury Nazwa=Kierownik Poziom=1 Akceptacja=true",
                "edit CoreConfig 1 DomyslnyKierownik=PoziomStruktury:1 DzienBlokady=40",
                "add StrukturyWniosek Pracownik=Pracownicy:1 Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1",
                "add WFDefinitions Symbol=RW Name=Reczny",
                "add DefNieobecnosci Kod=UW Nazwa=Urlop",
                "add FeatureDefs TableName=StrefyPracy Name=NDODni TypeName=int",
                "add FeatureDefs TableName=StrefyPracy Name=NDOCzas TypeName=Time",
            };
            // After PN (DefinicjeStref:1), this order fixes NDO as :2, ONG :3, PZD :4, OWP :5, AN
            // :6 and PSN :7. A1 checks :6 for a cancelled overtime and A4 checks :3 for the
            // manager pickup.
            foreach (var kod in new[] { "NDO", "ONG", "PZD", "OWP", "AN", "PSN" })
                script.Add($"add DefinicjeStref Kod={kod} Nazwa={kod} Typ=CzasPracy Wchodzi=true");
            // WP comes last, as DefinicjeStref:8, and is the only zone typed as an absence.
            script.Add("add DefinicjeStref Kod=WP Nazwa=WP Typ=Nieobecnosc");
            foreach (var line in script)
                Ok(db, line.Split(' '));
            return db;
        }

        /// <summary>A copy of the base database with one request kind (WFDefinitions:2, DefWnioski:3, WFWorkflows:1) and its request generated.</summary>
        static string NewRequest(string symbol, string table, params string[] definition)
        {
            var db = Path.GetTempFileName();
            // Overwrite must be true because GetTempFileName has already created the target file;
            // without it File.Copy throws.
            File.Copy(BaseDb, db, true);
            Ok(db, "add", "WFDefinitions", "Symbol=" + symbol, "Name=" + symbol);
            // Any extra definition arguments, such as TypRejestracjiNadgodzin=Podstawowa, are
            // appended to the DefWnioski command.
            Ok(db, new[] { "add", "DefWnioski", "Symbol=" + symbol, "Nazwa=" + symbol, "DefWfWorkflow=WFDefinitions:2" }.Concat(definition).ToArray());
            Ok(db, "add", "WFWorkflows", "definition=WFDefinitions:2");
            // Generates the request for Pracownicy:1 (P1) in workflow 1. It becomes row 1 of the
            // given table, which is the row every test edits and steps.
            Ok(db, "workflow", "GenerujWniosek", "WFWorkflows", "1", table, "Pracownicy:1");
            return db;
        }

        /// <summary>
        /// Always acts on row 1, and Ok makes the step itself an assertion.
        /// </summary>
        static void Step(string db, string table, string action) => Ok(db, "workflow", "WykonajAkcje", table, "1", action);

        static void SendAndAccept(string db, string table)
        {
            // Each action is preceded by its validating step. This is the path from a new request
            // to manager acceptance used by most tests.
            foreach (var action in new[] { "Walidacja", "DoAkceptacji", "OkKieWalid", "OkKie" })
                Step(db, table, action);
        }

        [Fact]
        public void A1_Overtime_ClosedPeriodStops_AcceptWritesLinkedZone()
        {
            // Overtime kind with the basic registration type. The request is first placed on the
            // closed-period day.
            var db = NewRequest("RN", "RejNadgodzin", "TypRejestracjiNadgodzin=Podstawowa");
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + Closed, "OdGodz=16:00", "Czas=02:00");
            Assert.Contains("Okres jest zamknięty", Fails(db, "workflow", "WykonajAkcje", "RejNadgodzin", "1", "Walidacja"));
            // Moving the request to the first open day lets the same request go through.
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=02:00");
            SendAndAccept(db, "RejNadgodzin");
            Assert.Contains("StatusWniosku=Zaakceptowany", Ok(db, "list", "RejNadgodzin"));
            // On acceptance a 2h zone from 16:00 is written, and WnioskiStrefy links it back to
            // the request.
            Assert.Contains("OdGodziny=16:00 Czas=02:00", Ok(db, "list", "StrefyPracy"));
            Assert.Contains("RejestracjeNadgodzin=RejNadgodzin:1", Ok(db, "list", "WnioskiStrefy"));
            Assert.Contains("StatusWniosku=Zaakceptowany", Ok(db, "list", "ZmianyIWnioski"));
            // cancelled: the overtime zone is kept under the AN definition
            foreach (var action in new[] { "AnulowanieDoAkceptacjiWalidacja", "AnulowanieDoAkceptacji", "AnulowanieAkceptacjaWalidacja", "AnulowanieAkceptacja" })
                Step(db, "RejNadgodzin", action);
            Assert.Contains("StatusWniosku=AnulujAkceptacja", Ok(db, "list", "RejNadgodzin"));
            Assert.Contains("Definicja=DefinicjeStref:6 OdGodziny=16:00 Czas=02:00", Ok(db, "list", "StrefyPracy"));
        }

        [Fact]
        public void A1_Overtime_Rejected()
        {
            // Same overtime kind, but here the manager rejects it.
            var db = NewRequest("RN", "RejNadgodzin", "TypRejestracjiNadgodzin=Podstawowa");
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=01:00");
            foreach (var action in new[] { "Walidacja", "DoAkceptacji", "OdrzucWalid", "Odrzuc" })
                Step(db, "RejNadgodzin", action);
            Assert.Contains("StatusWniosku=Odrzuc", Ok(db, "list", "RejNadgodzin"));
            // A rejected request leaves no zone link behind.
            Assert.DoesNotContain("RejestracjeNadgodzin", Ok(db, "list", "WnioskiStrefy"));
        }

        [Fact]
        public void A1_Overtime_EarlyOnAMondayStartsItsDayAtTheSundayHour()
        {
            var db = NewRequest("RN", "RejNadgodzin", "TypRejestracjiNadgodzin=Podstawowa");
            // The first Monday that is a working day next month, so the request falls in an open
            // period.
            var monday = WorkDays(DateTime.Today.AddMonths(1)).First(d => DateTime.Parse(d).DayOfWeek == DayOfWeek.Monday);
            // Sets the hour at which a Sunday or holiday work day begins; the test expects the
            // early Monday hours to be booked on that Monday.
            Ok(db, "edit", "TimeTracConfig", "1", "RozpoczeciePracyNiedzielaSwieto=06:00");
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + monday, "OdGodz=06:00", "Czas=02:00");
            SendAndAccept(db, "RejNadgodzin");
            // All 2h go to time off, the Monday gets its DniPracy row, and the zone keeps the
            // 06:00 start.
            Assert.Contains("CzasDoOdbioru=02:00", Ok(db, "list", "RejNadgodzin"));
            Assert.Contains("Data=" + monday, Ok(db, "list", "DniPracy"));
            Assert.Contains("OdGodziny=06:00 Czas=02:00", Ok(db, "list", "StrefyPracy"));
        }

        [Fact]
        public void A1_Overtime_PartTimersShortPartOnAWorkingDayIsPaidWhole()
        {
            var db = NewRequest("RN", "RejNadgodzin", "TypRejestracjiNadgodzin=Podstawowa");
            var days = WorkDays(DateTime.Today.AddMonths(1)).ToList();
            // A Monday whose Tuesday is also a working day, since the 9h from 22:00 run into
            // Tuesday until 07:00.
            var monday = days.First(d => DateTime.Parse(d).DayOfWeek == DayOfWeek.Monday && days.Contains(DateTime.Parse(d).AddDays(1).ToString("yyyy-MM-dd")));
            // Halves the calendar zone to 4h and makes P1 half-time, so an 8h top-up applies to
            // P1.
            Ok(db, "edit", "StrefyKalendarza", "1", "Czas=04:00");
            Ok(db, "edit", "PracHistorie", "1", "Etat.Wymiar=1/2");
            Ok(db, "edit", "TimeTracConfig", "1", "RozpoczeciePracyNiedzielaSwieto=06:00", "DopełnienieNiepelnoetatowiec=08:00");
            // Monday 22:00-06:00: 4h topping up to 8h paid, 4h off; Tuesday 06:00-07:00 is paid as the 1h entered
            Assert.Contains("CzasDoOdbioru=04:00 CzasDoWyplaty=05:00", Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + monday, "OdGodz=22:00", "Czas=09:00"));
        }

        [Fact]
        public void A1_Overtime_WeeklyLimitHoldsOnTheLastDayOfAWeek()
        {
            // weeks are 7-day blocks from the settlement period's first day, so the 7th of a month ends the first one
            var month = Enumerable.Range(1, 12).Select(i => DateTime.Today.AddMonths(i)).First(m => WorkDays(m).Contains($"{m:yyyy-MM}-07"));
            var db = NewRequest("RN", "RejNadgodzin", "TypRejestracjiNadgodzin=Podstawowa");
            // A 4h weekly limit with the forced, summing verifier.
            Ok(db, "edit", "TimeTracConfig", "1", "LimitTygodniowyNadgodzin=04:00", "WeryfikatorLimitTygodniowyNadgodzin=wymuszone_z_sumowaniem");
            // 3h of overtime entered by HR by hand (B2) earlier in that week
            Ok(db, "add", "RejNadgodzin", "definicja=DefWnioski:3", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + WorkDays(month).First(), "OdGodz=16:00", "Czas=03:00");
            Ok(db, "edit", "RejNadgodzin", "1", $"Dzien={month:yyyy-MM}-07", "OdGodz=16:00", "Czas=02:00");
            // 3h already registered plus 2h requested is 5h, over the 4h limit, so validation
            // stops with the limit in the message.
            Assert.Contains("Przekroczono tygodniowy limit nadgodzin (04:00)", Fails(db, "workflow", "WykonajAkcje", "RejNadgodzin", "1", "Walidacja"));
        }

        [Fact]
        public void A1_Overtime_TimeOffOnlySettingTurnsAPartTimersSaturdayPayoutToTimeOff()
        {
            var db = NewRequest("RN", "RejNadgodzin", "TypRejestracjiNadgodzin=Podstawowa");
            var next = DateTime.Today.AddMonths(1);
            // Days 1–7 always contain exactly one Saturday, so First never fails.
            var saturday = Enumerable.Range(1, 7).Select(i => new DateTime(next.Year, next.Month, i)).First(d => d.DayOfWeek == DayOfWeek.Saturday);
            Ok(db, "edit", "PracHistorie", "1", "Etat.Wymiar=1/2");
            // 10h over the 8h norm of a free Saturday, payout chosen while the setting was off
            Ok(db, "edit", "RejNadgodzin", "1", $"Dzien={saturday:yyyy-MM-dd}", "OdGodz=08:00", "Czas=10:00", "RodzajAkcji=Wyplata");
            // The setting is switched on only after payout has been chosen.
            Ok(db, "edit", "TimeTracConfig", "1", "NadgodzinyTylkoOdbior=true");
            // Any later edit (here Czas to 09:00) recalculates the request, and its output shows
            // the action switched to time off.
            Assert.Contains("RodzajAkcji=Odbior", Ok(db, "edit", "RejNadgodzin", "1", "Czas=09:00"));
        }

        [Fact]
        public void A2_ManagerRequest_ZeroTimeStops_EmployeeAgreesManagerAccepts()
        {
            // The manager-request kind; the type value is used exactly as the definition expects
            // it.
            var db = NewRequest("RNP", "RejNadgodzin", "TypRejestracjiNadgodzin=ProsbaNabadgodziny");
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + Days[1], "OdGodz=16:00", "Czas=00:00");
            // For this kind the zero-time check runs at the manager's own validating step, not at
            // Walidacja.
            Assert.Contains("Czas nie może być równy zero", Fails(db, "workflow", "WykonajAkcje", "RejNadgodzin", "1", "ProsbaNadgodzinyValid"));
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + Days[1], "OdGodz=16:00", "Czas=01:00");
            // The manager asks, the employee agrees, then the manager accepts, each action after
            // its validating step.
            foreach (var action in new[] { "ProsbaNadgodzinyValid", "ProsbaNadgodziny", "AkceptacjaProsbaNadgodzinyValid", "AkceptacjaProsbaNadgodziny", "OkKieWalid", "OkKie" })
                Step(db, "RejNadgodzin", action);
            Assert.Contains("OdGodziny=16:00 Czas=01:00", Ok(db, "list", "StrefyPracy"));
        }

        [Fact]
        public void A2_ManagerRequest_EmployeeRejectsWithAComment_CommentKept()
        {
            var db = NewRequest("RNP", "RejNadgodzin", "TypRejestracjiNadgodzin=ProsbaNabadgodziny");
            Ok(db, "edit", "RejNadgodzin", "1", "Dzien=" + Days[1], "OdGodz=16:00", "Czas=01:00");
            Step(db, "RejNadgodzin", "ProsbaNadgodzinyValid");
            Step(db, "RejNadgodzin", "ProsbaNadgodziny");
            // The comment is saved on the request before the employee's rejection.
            Ok(db, "edit", "RejNadgodzin", "1", "Komentarz=Urlop");
            Step(db, "RejNadgodzin", "OdrzucPracownik");
            var list = Ok(db, "list", "RejNadgodzin");
            // The employee's rejection returns the request to the new status rather than ending
            // it.
            Assert.Contains("StatusWniosku=NowyWniosek", list);
            // The comment text appears in the list output, followed by a closing paragraph tag.
            Assert.Contains(": Urlop</P>", list);
        }

        [Fact]
        public void A3_Pickup_NeedsBalance_AcceptedAfterOvertime()
        {
            // Pickup kind with no extra definition arguments.
            var db = NewRequest("ON", "OdbNadgodzin");
            Ok(db, "edit", "OdbNadgodzin", "1", "Dzien=" + Days[2], "TypOdbioru=Godzinowy", "OdGodz=08:00", "Czas=02:00");
            // With no overtime registered yet, the hourly pickup fails validation.
            Assert.Contains("Należy podać odbierany czas", Fails(db, "workflow", "WykonajAkcje", "OdbNadgodzin", "1", "Walidacja"));
            // 3h of overtime entered by HR by hand (B2): accepted on save, zone NDO written
            Ok(db, "add", "WFDefinitions", "Symbol=RN", "Name=RN");
            // The second kind gets WFDefinitions:3 and DefWnioski:4, as the pickup kind already
            // holds :2 and :3.
            Ok(db, "add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:3");
            Ok(db, "add", "RejNadgodzin", "definicja=DefWnioski:4", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=03:00");
            // Entered by hand, it is accepted on save with no workflow steps.
            Assert.Contains("StatusWniosku=Zaakceptowany", Ok(db, "list", "RejNadgodzin"));
            SendAndAccept(db, "OdbNadgodzin");
            Assert.Contains("OdbiorNadgodzin=OdbNadgodzin:1", Ok(db, "list", "WnioskiStrefy"));
            // the overtime cannot be cancelled now: 2h of it were picked up
            Assert.Contains("Bilans nadgodzin do odbioru byłby ujemny", Fails(db, "workflow", "WykonajAkcje", "RejNadgodzin", "1", "AnulowanieDoAkceptacjiWalidacja"));
        }

        [Fact]
        public void A4_ManagerPickup_EnteredByHand_IsAcceptedOnSaveWithZone()
        {
            var db = Path.GetTempFileName();
            // No generated request is needed here, so the base is copied directly instead of
            // through NewRequest.
            File.Copy(BaseDb, db, true);
            Ok(db, "add", "WFDefinitions", "Symbol=ONK", "Name=ONK");
            Ok(db, "add", "DefWnioski", "Symbol=ONK", "Nazwa=ONK", "DefWfWorkflow=WFDefinitions:2");
            // A hand-entered pickup created by K1 for P1, carrying both an employee time and a
            // manager time.
            Ok(db, "add", "OdbNadgodzinKier", "definicja=DefWnioski:3", "kierownik=Pracownicy:2", "reczny=true", "Pracownik=Pracownicy:1",
               "Dzien=" + Days[3], "TypOdbioru=Godzinowy", "OdGodz=08:00", "Czas=01:00", "CzasKiero=01:00");
            var row = Ok(db, "list", "OdbNadgodzinKier");
            Assert.Contains("StatusWniosku=Zaakceptowany", row);
            // Saving it also creates a workflow row with this name.
            Assert.Contains("Name=Ręczny wniosek", Ok(db, "list", "WFWorkflows"));
            Assert.Contains("OdbiorNadgodzinKierownik=OdbNadgodzinKier:1", Ok(db, "list", "WnioskiStrefy"));
        }

        [Fact]
        public void A4_ManagerPickup_ManagerGeneratesPicksEmployee_ZeroTimeStops_AcceptWritesOngZone()
        {
            var db = Path.GetTempFileName();
            File.Copy(BaseDb, db, true);
            // 3h of overtime of P1 entered by HR by hand (B2): WFDefinitions:2 RN, DefWnioski:3, its closed workflow WFWorkflows:1
            Ok(db, "add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Ok(db, "add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:2");
            Ok(db, "add", "RejNadgodzin", "definicja=DefWnioski:3", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=03:00");
            Ok(db, "add", "WFDefinitions", "Symbol=ONK", "Name=ONK");
            Ok(db, "add", "DefWnioski", "Symbol=ONK", "Nazwa=ONK", "DefWfWorkflow=WFDefinitions:3");
            // A second workflow for ONK; workflow 1 belongs to the hand-entered overtime, as noted
            // above.
            Ok(db, "add", "WFWorkflows", "definition=WFDefinitions:3");
            // the manager K1 generates it and picks the employee in the request's form
            Ok(db, "workflow", "GenerujWniosek", "WFWorkflows", "2", "OdbNadgodzinKier", "Pracownicy:2", "Pracownik=Pracownicy:1");
            Assert.Contains("Pracownik=Pracownicy:1 Kierownik=Pracownicy:2 WFWorkflow=WFWorkflows:2", Ok(db, "list", "OdbNadgodzinKier"));
            // With the manager time at zero, validation must stop.
            Ok(db, "edit", "OdbNadgodzinKier", "1", "Dzien=" + Days[3], "TypOdbioru=Godzinowy", "OdGodz=08:00", "CzasKiero=00:00");
            Assert.Contains("Czas nie może być równy zero", Fails(db, "workflow", "WykonajAkcje", "OdbNadgodzinKier", "1", "Walidacja"));
            Ok(db, "edit", "OdbNadgodzinKier", "1", "Dzien=" + Days[3], "TypOdbioru=Godzinowy", "OdGodz=08:00", "CzasKiero=01:30");
            SendAndAccept(db, "OdbNadgodzinKier");
            Assert.Contains("StatusWniosku=Zaakceptowany", Ok(db, "list", "OdbNadgodzinKier"));
            // the manager's 1:30 is booked as the ONG zone (DefinicjeStref:3), linked to the request
            Assert.Contains("Definicja=DefinicjeStref:3 OdGodziny=08:00 Czas=01:30", Ok(db, "list", "StrefyPracy"));
            Assert.Contains("OdbiorNadgodzinKierownik=OdbNadgodzinKier:1", Ok(db, "list", "WnioskiStrefy"));
            // without the employee the generated request is not saved
            Ok(db, "add", "WFWorkflows", "definition=WFDefinitions:3");
            Assert.Contains("Pole 'Pracownik' musi być wypełnione", Fails(db, "workflow", "GenerujWniosek", "WFWorkflows", "3", "OdbNadgodzinKier", "Pracownicy:2"));
        }

        [Fact]
        public void A5_Transfer_ZeroTimeStops_AcceptMovesOvertimeToNextPeriod()
        {
            // Transfer kind PSN as WFDefinitions:2 and DefWnioski:3; the RN kind added next takes
            // :3 and :4.
            var db = NewRequest("PSN", "PrzeniesNadg", "TypPrzeniesieniaNadgodzin=Podstawowa");
            Ok(db, "add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Ok(db, "add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:3");
            // 2h of overtime in the current month give the balance that the transfer moves
            // forward.
            Ok(db, "add", "RejNadgodzin", "definicja=DefWnioski:4", "pracownik=Pracownicy:1", "reczny=true",
               "Dzien=" + WorkDays(DateTime.Today).First(), "OdGodz=16:00", "Czas=02:00");
            Ok(db, "edit", "PrzeniesNadg", "1", "Czas=00:00");
            // This kind is validated at the manager's page step; no employee send steps are used.
            Assert.Contains("Czas nie może być równy zero", Fails(db, "workflow", "WykonajAkcje", "PrzeniesNadg", "1", "OkKieValidPage"));
            Ok(db, "edit", "PrzeniesNadg", "1", "Czas=01:00");
            Step(db, "PrzeniesNadg", "OkKieValidPage");
            Step(db, "PrzeniesNadg", "OkKie");
            // The transferred hour is recorded as a transfer position.
            Assert.Contains("PrzeniesionyCzas=01:00", Ok(db, "list", "PozPrzeniesStref"));
            Assert.Contains("PrzeniesienieNadg=PrzeniesNadg:1", Ok(db, "list", "WnioskiStrefy"));
            // the hour moved counts in next month's balance: a 1h pickup there passes its check
            Ok(db, "add", "WFDefinitions", "Symbol=ON", "Name=ON");
            Ok(db, "add", "DefWnioski", "Symbol=ON", "Nazwa=ON", "DefWfWorkflow=WFDefinitions:4");
            Ok(db, "add", "WFWorkflows", "definition=WFDefinitions:4");
            Ok(db, "workflow", "GenerujWniosek", "WFWorkflows", "3", "OdbNadgodzin", "Pracownicy:1");
            Ok(db, "edit", "OdbNadgodzin", "1", "Dzien=" + Days[2], "TypOdbioru=Godzinowy", "OdGodz=08:00", "Czas=01:00");
            // Step asserts success, so a 1h pickup next month validates against the transferred
            // hour.
            Step(db, "OdbNadgodzin", "Walidacja");
        }

        [Fact]
        public void A6_PrivateExit_ZeroTimeStops_AcceptWritesZone()
        {
            // Private-exit kind, zone WP.
            var db = NewRequest("WP", "WyjPrywatne");
            Ok(db, "edit", "WyjPrywatne", "1", "Dzien=" + Days[3], "OdGodz=10:00", "Czas=00:00");
            Assert.Contains("Czas nie może być równy zero", Fails(db, "workflow", "WykonajAkcje", "WyjPrywatne", "1", "Walidacja"));
            Ok(db, "edit", "WyjPrywatne", "1", "Dzien=" + Days[3], "OdGodz=10:00", "Czas=01:00");
            SendAndAccept(db, "WyjPrywatne");
            Assert.Contains("WyjsciePrywatne=WyjPrywatne:1", Ok(db, "list", "WnioskiStrefy"));
            Assert.Contains("OdGodziny=10:00 Czas=01:00", Ok(db, "list", "StrefyPracy"));
        }

        [Fact]
        public void A7_WorkingOff_ZeroTimeStops_StepsReachTheRequest()
        {
            var db = NewRequest("OWP", "OdpWejPrywatne");
            Ok(db, "edit", "OdpWejPrywatne", "1", "Dzien=" + Days[4], "OdGodz=16:00", "Czas=00:00");
            Assert.Contains("Czas nie może być równy zero", Fails(db, "workflow", "WykonajAkcje", "OdpWejPrywatne", "1", "Walidacja"));
            Ok(db, "edit", "OdpWejPrywatne", "1", "Dzien=" + Days[4], "OdGodz=16:00", "Czas=01:00");
            // After the zero-time fix, validation still fails because no private exit exists to
            // work off yet.
            Assert.Contains("Brak wyjścia prywatnego do odpracowania", Fails(db, "workflow", "WykonajAkcje", "OdpWejPrywatne", "1", "Walidacja"));
            // a private exit of 1h, entered by HR by hand (B2)
            Ok(db, "add", "WFDefinitions", "Symbol=WP", "Name=WP");
            Ok(db, "add", "DefWnioski", "Symbol=WP", "Nazwa=WP", "DefWfWorkflow=WFDefinitions:3");
            // The 1h exit is on Days[3], the working day before the request's Days[4].
            Ok(db, "add", "WyjPrywatne", "definicja=DefWnioski:4", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + Days[3], "OdGodz=10:00", "Czas=01:00");
            SendAndAccept(db, "OdpWejPrywatne");
            Assert.Contains("StatusWniosku=Zaakceptowany", Ok(db, "list", "OdpWejPrywatne"));
            Assert.Contains("OdpracowanieWyjsciaPrywatnego=OdpWejPrywatne:1", Ok(db, "list", "WnioskiStrefy"));
        }

        [Fact]
        public void A8_Absence_ClosedPeriodAndHourLimitStop_AcceptRegistersTheAbsence_CancelDeletesIt()
        {
            var db = NewRequest("WN", "RejNieob");
            // DefNieobecnosci:1 is UW from the base, placed here on the single closed day.
            Ok(db, "edit", "RejNieob", "1", "DefinicjaNieobecnosci=DefNieobecnosci:1", $"WnisekNieobecnosc.Okres={Closed}..{Closed}");
            Assert.Contains("Okres jest zamknięty", Fails(db, "workflow", "WykonajAkcje", "RejNieob", "1", "Walidacja"));
            // an hour-based limit of 16h: three working days (24h) are more than is left
            Ok(db, "add", "DefinicjeLimitow", "Nazwa=Opieka", "NaliczanieNaGodziny=true");
            // Days[0][..4] is the year of next month, and the limit covers that whole calendar
            // year.
            Ok(db, "add", "LimNieobecnosci", "Pracownik=Pracownicy:1", "Definicja=DefinicjeLimitow:1", $"Okres={Days[0][..4]}-01-01..{Days[0][..4]}-12-31", "Limit=16");
            Ok(db, "edit", "DefNieobecnosci", "1", "Limit=DefinicjeLimitow:1");
            Ok(db, "edit", "RejNieob", "1", $"WnisekNieobecnosc.Okres={Days[1]}..{Days[3]}");
            Assert.Contains("Przekroczono limit nieobecności: Opieka", Fails(db, "workflow", "WykonajAkcje", "RejNieob", "1", "Walidacja"));
            // Two working days make 2 × 8h = 16h, which does not go over the 16h limit, so the
            // request passes.
            Ok(db, "edit", "RejNieob", "1", $"WnisekNieobecnosc.Okres={Days[2]}..{Days[3]}");
            SendAndAccept(db, "RejNieob");
            Assert.Contains("StatusWniosku=Zaakceptowany", Ok(db, "list", "RejNieob"));
            Assert.Contains("Stan=Zaakceptowany", Ok(db, "list", "WnioskiUrlopowe"));
            // the approved leave request's period is the employee's absence; cancelling the acceptance deletes it
            Assert.Contains($"Pracownik=Pracownicy:1 Definicja=DefNieobecnosci:1 Okres={Days[2]}..{Days[3]}", Ok(db, "list", "Nieobecnosci"));
            Assert.Contains("Nieobecnosc=Nieobecnosci:1", Ok(db, "list", "NieobecnosciIdx"));
            foreach (var action in new[] { "AnulowanieDoAkceptacjiWalidacja", "AnulowanieDoAkceptacji", "AnulowanieAkceptacjaWalidacja", "AnulowanieAkceptacja" })
                Step(db, "RejNieob", action);
            // The leave request goes back to the accepted-by-HR state, and no absence rows remain.
            Assert.Contains("Stan=Przyjety", Ok(db, "list", "WnioskiUrlopowe"));
            Assert.DoesNotContain("Nieobecnosci:", Ok(db, "list", "Nieobecnosci"));
        }

        [Fact]
        public void A8_HourlyAbsenceOverSeveralDays_OvertimeOnALaterDayClashes()
        {
            var db = NewRequest("WN", "RejNieob");
            Ok(db, "add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Ok(db, "add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:3");
            // overtime entered by HR by hand (B2): 16:00-17:00 before the absence, 16:00-18:00 on its second day
            Ok(db, "add", "RejNadgodzin", "definicja=DefWnioski:4", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=01:00");
            // Days[2] lies inside the absence period Days[1]..Days[3].
            Ok(db, "add", "RejNadgodzin", "definicja=DefWnioski:4", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + Days[2], "OdGodz=16:00", "Czas=02:00");
            Ok(db, "edit", "RejNieob", "1", "DefinicjaNieobecnosci=DefNieobecnosci:1", $"WnisekNieobecnosc.Okres={Days[1]}..{Days[3]}");
            // The absence covers one hour a day from 16:00. The 16:00–18:00 overtime on Days[2]
            // overlaps it, while Days[0] lies outside the period. The clash is therefore found on
            // a later day of the period, not its first.
            Ok(db, "edit", "RejNieob", "1", "WnisekNieobecnosc.OdGodziny=16:00", "WnisekNieobecnosc.Norma=01:00");
            Assert.Contains("W podanych godzinach istnieje już wniosek: RN", Fails(db, "workflow", "WykonajAkcje", "RejNieob", "1", "Walidacja"));
        }

        [Fact]
        public void A9_RemoteWork_ClosedPeriodStops_AcceptWritesZone()
        {
            // Remote-work kind, zone PZD.
            var db = NewRequest("PZD", "PraZdalna");
            Ok(db, "edit", "PraZdalna", "1", "Dzien=" + Closed, "OdGodz=08:00", "Czas=08:00");
            Assert.Contains("Okres jest zamknięty", Fails(db, "workflow", "WykonajAkcje", "PraZdalna", "1", "Walidacja"));
            Ok(db, "edit", "PraZdalna", "1", "Dzien=" + Days[1], "OdGodz=08:00", "Czas=08:00");
            SendAndAccept(db, "PraZdalna");
            Assert.Contains("PracaZdalna=PraZdalna:1", Ok(db, "list", "WnioskiStrefy"));
        }
    }
}
