/*
 * Runs request workflows end to end through the host's command interface and checks the printed
 * log. Each test builds a command script, Job copies a base database that Script built once from
 * Base, and Script tokenizes each line, runs it through Host.Program.Run and gathers output or
 * errors into one string for the asserts. Dates start from the first of next month so the date
 * checks don't depend on the run day. Definition appends the rows a request type needs, so later
 * ids such as DefWnioski:3 depend on how many rows came before. TIMETRACKING_WEB_USER is
 * process-wide state, set per line and cleared after each script.
 */
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The other requests (A10-A20) from the start: a person's input through the host's commands, the request taken
    /// through its workflow steps to its result, and once stopped by one of its verifiers on a harmless mistake.
    /// </summary>
    public class OtherRequestsTests
    {
        // An employee P1 (Pracownicy:1) with manager K1 (Pracownicy:2) in the request structure, a calendar, zones, config.
        const string Base = @"
init
add DefinicjeStref Kod=PN Nazwa=Praca Wchodzi=true
add DefinicjeStref Kod=PS Nazwa=PodrozSluzbowa Wchodzi=true
add DefinicjeStref Kod=CWPS Nazwa=WolnePodroz Wchodzi=true
add DefinicjeDni Kod=P8 Nazwa=Pracy Typ=Pracy OdGodziny=08:00 Czas=08:00
add DefinicjeDni Kod=W Nazwa=Wolny Typ=Wolny
add DefinicjeDni Kod=S Nazwa=Swieto Typ=Swieto
add DefinicjeDni Kod=DW-ŚS Nazwa=DzienWolnySwieto Typ=Wolny
add Kalendarze Nazwa=Podstawowy DefinicjaDnia=DefinicjeDni:1 DefinicjaWolnego=DefinicjeDni:2 DefinicjaSwieta=DefinicjeDni:3
add Wydzialy Kod=W1 Nazwa=Biuro
add Pracownicy Kod=P1 Imie=Jan Nazwisko=Kowalski EMAIL=jan@example.com
edit PracHistorie 1 Etat.Okres=2024-01-01..9999-12-31 Etat.Stanowisko=Sprzedawca Etat.Wydzial=Wydzialy:1 Etat.Kalendarz=Kalendarze:1 Etat.Wymiar=1/1 Etat.TypUmowy=EtatNieokreslony
add Pracownicy Kod=K1 Imie=Anna Nazwisko=Nowak EMAIL=anna@example.com
edit PracHistorie 2 Etat.Okres=2024-01-01..9999-12-31 Etat.Wydzial=Wydzialy:1 Etat.Kalendarz=Kalendarze:1 Etat.Wymiar=1/1 Etat.TypUmowy=EtatNieokreslony
add PoziomStruktury Nazwa=Kierownik Poziom=1 Akceptacja=true
edit CoreConfig 1 DomyslnyKierownik=PoziomStruktury:1 DzienBlokady=3650
add TimeTracConfig RodzajStruktury=Nowa
add StrukturyWniosek pracownik=Pracownicy:1 Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1
add StrukturyWniosek pracownik=Pracownicy:1 TypStruktury=Grupy Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1
add DefStanowisk Nazwa=Sprzedawca
add Dictionary Category=F.Zakład Value=Centrum
add FeatureDefs TableName=Pracownicy Name=Zakład TypeName=HistoryFeature";

        // Dates the code compares with today (closed periods, a month from the current one on, starts more than 10 days
        // ahead, the schedule window of this and next month) are taken from next month on, so the tests hold on any day.
        static readonly DateTime Next = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
        /// <summary>
        /// Every weekday of next month that Soneta.Types.Date.IsHoliday does not mark. Days[0] is
        /// its first working day, and the StartHours tests edit one DaysStartHour row per entry,
        /// keyed by its day of month.
        /// </summary>
        static readonly DateTime[] Days = WorkDays(Next).ToArray();
        // A working Monday followed by a working Tuesday, and the Saturday before it in the same month (not a holiday).
        static readonly DateTime Mon = Days.First(d => d.DayOfWeek == DayOfWeek.Monday && d.Day >= 3 && Days.Contains(d.AddDays(1))
            && !Soneta.Types.Date.IsHoliday(d.AddDays(-2)));
        /// <summary>
        /// Because Mon.Day is at least 3, Mon.AddDays(-2) cannot fall into the previous month. For
        /// example, a Monday on the 5th gives a Saturday on the 3rd.
        /// </summary>
        static readonly string Sat = D(Mon.AddDays(-2));
        /// <summary>
        /// Year and month only, the form the StartHours okres field is given in.
        /// </summary>
        static readonly string Month = Next.ToString("yyyy-MM");
        /// <summary>
        /// First to last day of next month. Next.AddMonths(1).AddDays(-1) steps back from the
        /// following month's first day, so a 30-day month gives 1st..30th. The schedule tests
        /// compare this exact text against the printed Okres.
        /// </summary>
        static readonly string MonthPeriod = $"{D(Next)}..{D(Next.AddMonths(1).AddDays(-1))}";
        // The start of employment for the HR requests (more than 10 days ahead) and the change date two months later.
        static readonly DateTime Hire = Next.AddMonths(1);
        /// <summary>
        /// The contract-change test expects the old history row to end on Change minus one day and
        /// the new one to start on Change.
        /// </summary>
        static readonly DateTime Change = Hire.AddMonths(2);

        /// <summary>
        /// Same format as the dates the host prints, so expected lines can be built with string
        /// interpolation.
        /// </summary>
        static string D(DateTime d) => d.ToString("yyyy-MM-dd");

        /// <summary>
        /// Yields the working days from the given date to the end of that date's month. Callers
        /// pass a first-of-month, so the whole month is covered.
        /// </summary>
        static IEnumerable<DateTime> WorkDays(DateTime month)
        {
            // The loop stops as soon as AddDays crosses into the next month.
            for (var d = month; d.Month == month.Month; d = d.AddDays(1))
                if (d.DayOfWeek is not DayOfWeek.Saturday and not DayOfWeek.Sunday && !Soneta.Types.Date.IsHoliday(d))
                    yield return d;
        }

        /// <summary>
        /// The base script runs at most once, and every Job works on its own copy. Rows one test
        /// adds are therefore never seen by another.
        /// </summary>
        static readonly Lazy<string> BaseDb = new(() =>
        {
            // GetTempFileName creates an empty file, which Script fills by running the Base
            // commands through the host.
            var db = Path.GetTempFileName();
            Script(db, Base);
            return db;
        });

        /// <summary>Runs the commands on a copy of the base database; the log holds what each printed, or "error: message".
        /// (In one process a refused add still takes its row id, so the row added after it has the next id.)</summary>
        static string Job(string script)
        {
            // The temp file already exists at this point.
            var db = Path.GetTempFileName();
            // The overwrite flag is needed because the destination file already exists. Without
            // it, File.Copy would throw instead of copying.
            File.Copy(BaseDb.Value, db, true);
            return Script(db, script);
        }

        static string Script(string db, string script)
        {
            // Output stays in command order. Asserts such as EndsWith, LastIndexOf and lines[^4]
            // depend on that order.
            var log = new StringWriter();
            // Trim removes the '\r' of Windows line ends and the script indentation, and empty
            // lines are dropped. Scripts may therefore start with a newline or join fragments
            // freely.
            foreach (var line in script.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                // A token is either a double-quoted run or a run of non-space characters, with the
                // quotes then trimmed. For example, add Dzialy "Nazwa=Dział IT" gives three
                // arguments, the last still holding its space.
                var args = System.Text.RegularExpressions.Regex.Matches(line, "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToArray();
                // "TIMETRACKING_WEB_USER=<code> <command>", as in a shell: the command runs as that employee's web login.
                var web = args[0].StartsWith("TIMETRACKING_WEB_USER=") ? 1 : 0;
                // The variable is set or cleared on every line, so a prefix affects only its own
                // line. For "TIMETRACKING_WEB_USER=K1", Split('=')[1] gives K1, and the command
                // name is then args[1].
                Environment.SetEnvironmentVariable("TIMETRACKING_WEB_USER", web == 1 ? args[0].Split('=')[1] : null);
                try
                {
                    // The first argument after any prefix is the command name. The rest are its
                    // arguments, and the command writes its output to log.
                    Host.Program.Run(db, args[web], args.Skip(web + 1).ToArray(), log);
                }
                catch (Exception e)
                {
                    // Reflection-based invocation wraps the host's exception. Unwrapping every
                    // TargetInvocationException layer puts the inner message in the log, which is
                    // the text the asserts match.
                    while (e is TargetInvocationException && e.InnerException != null)
                        e = e.InnerException;
                    // The error is logged and the loop goes on. This lets a script make a refused
                    // step, edit the row and retry it.
                    log.WriteLine($"error: {e.Message}");
                }
            }
            // Clears the variable so a later script in the same process does not inherit a web
            // login.
            Environment.SetEnvironmentVariable("TIMETRACKING_WEB_USER", null);
            return log.ToString();
        }

        /// <summary>
        /// The n passed must equal the id the new WFDefinitions row will get in that script,
        /// because the DefWnioski and WFWorkflows rows refer to it. Any extra text is appended to
        /// the DefWnioski row only.
        /// </summary>
        static string Definition(string symbol, int n, string extra = "") => $@"
add WFDefinitions Symbol={symbol} Name={symbol}
add DefWnioski Symbol={symbol} Nazwa={symbol} DefWfWorkflow=WFDefinitions:{n} {extra}
add WFWorkflows WorkflowDefinition=WFDefinitions:{n}";

        [Fact]
        public void DayOffForSaturdayHolidayIsWrittenIntoThePlanAfterTheSaturdayIsGiven()
        {
            // The first validation runs before DzienSob is set. After the edit, the request goes
            // through to manager acceptance and the calendar days are listed. A second request for
            // the same Monday is then left unaccepted, and the cancellation of request 1 is
            // attempted.
            var log = Job(Definition("DWSS", 1, "RodzajWnioskuDwss=DzienWolny") + $@"
add DzienWolnySwSob definicja=DefWnioski:3 pracownik=Pracownicy:1 Dzien={D(Mon)} WFWorkflow=WFWorkflows:1
workflow WykonajAkcje DzienWolnySwSob 1 Walidacja
edit DzienWolnySwSob 1 DzienSob={Sat}
workflow WykonajAkcje DzienWolnySwSob 1 Walidacja
workflow WykonajAkcje DzienWolnySwSob 1 DoAkceptacji
workflow WykonajAkcje DzienWolnySwSob 1 OkKieWalid
workflow WykonajAkcje DzienWolnySwSob 1 OkKie
list DniKalendarza
add WFWorkflows WorkflowDefinition=WFDefinitions:1
add DzienWolnySwSob definicja=DefWnioski:3 pracownik=Pracownicy:1 Dzien={D(Mon)} WFWorkflow=WFWorkflows:2
workflow WykonajAkcje DzienWolnySwSob 1 AnulowanieDoAkceptacjiWalidacja");
            Assert.Contains("error: Należy podać datę soboty.", log);
            Assert.Contains("StatusWniosku=zaakceptowana", log);
            // The Monday is written as a planned calendar day using the fourth DefinicjeDni row of
            // Base.
            Assert.Contains($"DniKalendarza:1 Plan=True Pracownik=Pracownicy:1 Data={D(Mon)} Definicja=DefinicjeDni:4", log);
            // Its cancellation is refused while another free-Saturday request of that day waits.
            Assert.EndsWith("error: W tym dniu istnieje niezaakceptowany wniosek.\n", log.ReplaceLineEndings("\n"));
            // Splitting on a marker that appears n times gives n+1 parts. So this allows exactly
            // the two expected errors, and any other refused step would make three.
            Assert.Equal(2, log.Split("error:").Length - 1);
        }

        [Fact]
        public void DayOffGrantedByTheManagerIsWrittenIntoThePlan()
        {
            // Same flow as the employee's variant, but the request is entered by the manager with
            // wniosekReczny=true and starts at the manager's validation.
            var log = Job(Definition("DWSSK", 1, "RodzajWnioskuDwss=DzienWolny") + $@"
add DzienWolnySwKier definicja=DefWnioski:3 kierownik=Pracownicy:2 wniosekReczny=true Pracownik=Pracownicy:1 Dzien={D(Mon)} WFWorkflow=WFWorkflows:1
workflow WykonajAkcje DzienWolnySwKier 1 OkKieWalid
edit DzienWolnySwKier 1 DzienSob={Sat}
workflow WykonajAkcje DzienWolnySwKier 1 OkKieWalid
workflow WykonajAkcje DzienWolnySwKier 1 OkKie
list DniKalendarza");
            Assert.Contains("error: Należy podać datę soboty.", log);
            // Each request type prints its status in its own wording, and the asserts match each
            // one exactly.
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            Assert.Contains($"DniKalendarza:1 Plan=True Pracownik=Pracownicy:1 Data={D(Mon)} Definicja=DefinicjeDni:4", log);
        }

        [Fact]
        public void OnDemandLeaveCountsTheWorkingDaysOfAnEarlierOneOverAWeekend()
        {
            // An earlier on-demand leave Friday to Monday is 2 working days: with a limit of 4, one more day is allowed.
            var fri = Mon.AddDays(4);
            // fri.AddDays(5) is the Wednesday after the earlier leave's Monday. The earlier
            // Friday..Monday leave crosses a Saturday and Sunday, which must not be counted toward
            // the on-demand limit.
            var log = Job(Definition("WN", 1) + $@"
add DefNieobecnosci Kod=UW Nazwa=Urlop Przyczyna=UrlopWypoczynkowy
add Nieobecnosci Pracownik=Pracownicy:1 Definicja=DefNieobecnosci:1 Okres={D(fri)}..{D(fri.AddDays(3))} PrzyczynaUrlopu=NaŻądanie
workflow GenerujWniosek WFWorkflows 1 RejNieob Pracownicy:1
edit RejNieob 1 DefinicjaNieobecnosci=DefNieobecnosci:1 WnisekNieobecnosc.Okres={D(fri.AddDays(5))}..{D(fri.AddDays(5))} WnisekNieobecnosc.UrlopWypoczynkowy.PrzyczynaUrlopu=NaŻądanie
workflow WykonajAkcje RejNieob 1 Walidacja");
            // No step may be refused, not even the validation of the new one-day leave.
            Assert.DoesNotContain("error:", log);
        }

        [Fact]
        public void InternWorkTimeOverEightHoursIsRefusedAndAcceptedTimeBecomesAWorkZone()
        {
            // The first request asks for 9h and is refused. After editing to 6h, it is accepted
            // through the manager steps. A second request for the same day, 3h from 15:00, is then
            // added on a new workflow and only validated.
            var log = Job(Definition("WTI", 1) + $@"
add WorkTimeInterns definicja=DefWnioski:3 pracownik=Pracownicy:1 Dzien={D(Days[0])} OdGodz=08:00 Czas=09:00 WFWorkflow=WFWorkflows:1
workflow WykonajAkcje WorkTimeInterns 1 Walidacja
edit WorkTimeInterns 1 Czas=06:00
workflow WykonajAkcje WorkTimeInterns 1 Walidacja
workflow WykonajAkcje WorkTimeInterns 1 DoAkceptacji
workflow WykonajAkcje WorkTimeInterns 1 OkKieWalid
workflow WykonajAkcje WorkTimeInterns 1 OkKie
add WFWorkflows WorkflowDefinition=WFDefinitions:1
add WorkTimeInterns definicja=DefWnioski:3 pracownik=Pracownicy:1 Dzien={D(Days[0])} OdGodz=15:00 Czas=03:00 WFWorkflow=WFWorkflows:2
workflow WykonajAkcje WorkTimeInterns 2 Walidacja
list StrefyPracy");
            // 9:00 alone, then 3:00 beside the accepted 6:00 of the same day
            Assert.Equal(2, log.Split("error: Czas pracy praktykanta nie może być większy niż 8 godzin.").Length - 1);
            // The accepted 6h become a work zone of the first zone definition in Base, and the
            // refused request adds no zone.
            Assert.Contains("StrefyPracy:1 Dzien=DniPracy:1 Definicja=DefinicjeStref:1 OdGodziny=08:00 Czas=06:00", log);
        }

        [Fact]
        public void InternWorkTimeEnteredByHandIsAcceptedAndBecomesAWorkZone()
        {
            // RW takes WFDefinitions id 1, so WTI's definition is WFDefinitions:2. The request has
            // reczny=true and no workflow, and the asserts expect it accepted and written as a
            // zone on add alone.
            var log = Job($@"
add WFDefinitions Symbol=RW Name=RW
add WFDefinitions Symbol=WTI Name=WTI
add DefWnioski Symbol=WTI Nazwa=WTI DefWfWorkflow=WFDefinitions:2
add WorkTimeInterns definicja=DefWnioski:3 pracownik=Pracownicy:1 reczny=true Dzien={D(Days[0])} OdGodz=08:00 Czas=06:00
list StrefyPracy");
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            Assert.Contains("StrefyPracy:1 Dzien=DniPracy:1 Definicja=DefinicjeStref:1 OdGodziny=08:00 Czas=06:00", log);
        }

        [Fact]
        public void StartHoursOfTheMonthNeedEveryWorkingDayAndAreWrittenAsWorkDays()
        {
            // Each working day's day of month doubles as the DaysStartHour id the script edits.
            // Weekends and holidays are left without a start hour.
            var days = Days.Select(d => d.Day);
            // The manager's validation runs once before any start hour is set and once after every
            // working day is set to 07:00.
            var log = Job(Definition("SH", 1, "TypDefinicji=StartHour") + $@"
add StartHours definicja=DefWnioski:3 pracownik=Pracownicy:1 okres={Month} WFWorkflow=WFWorkflows:1
workflow WykonajAkcje StartHours 1 Walidacja
workflow WykonajAkcje StartHours 1 OkKieWalid
" + string.Join("\n", days.Select(d => $"edit DaysStartHour {d} OdGodziny=07:00")) + @"
workflow WykonajAkcje StartHours 1 OkKieWalid
workflow WykonajAkcje StartHours 1 OkKie
list StrefyPracy");
            Assert.Contains("error: Należy podać godzinę rozpoczęcia pracy.", log);
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            // The first working day's zone starts at 07:00 and keeps the 08:00 length of the P8
            // day definition. Its DniPracy id equals the day of month.
            Assert.Contains($"StrefyPracy:1 Dzien=DniPracy:{Days[0].Day} Definicja=DefinicjeStref:1 OdGodziny=07:00 Czas=08:00", log);
        }

        [Fact]
        public void AnEarlierStartHourLeavesNoCalendarZoneBeyondTheDaysTime()
        {
            var days = Days.Select(d => d.Day);
            // Three calendar zones on the P8 day split it into 08:00-10:00, 10:00-13:00 and
            // 13:00-16:00, 8h in all. With a 07:00 start, the test expects one 8h zone and no part
            // of the 13:00-16:00 zone left after 15:00.
            var log = Job(@"
add StrefyKalendarza DefinicjaDnia=DefinicjeDni:1 Definicja=DefinicjeStref:1 OdGodziny=08:00 Czas=02:00
add StrefyKalendarza DefinicjaDnia=DefinicjeDni:1 Definicja=DefinicjeStref:1 OdGodziny=10:00 Czas=03:00
add StrefyKalendarza DefinicjaDnia=DefinicjeDni:1 Definicja=DefinicjeStref:1 OdGodziny=13:00 Czas=03:00" + Definition("SH", 1, "TypDefinicji=StartHour") + $@"
add StartHours definicja=DefWnioski:3 pracownik=Pracownicy:1 okres={Month} WFWorkflow=WFWorkflows:1
workflow WykonajAkcje StartHours 1 Walidacja
" + string.Join("\n", days.Select(d => $"edit DaysStartHour {d} OdGodziny=07:00")) + @"
workflow WykonajAkcje StartHours 1 OkKieWalid
workflow WykonajAkcje StartHours 1 OkKie
list StrefyPracy");
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            // The trailing space after the id keeps DniPracy:1 from also matching DniPracy:10 to
            // DniPracy:19.
            var zones = log.Split('\n').Where(l => l.StartsWith("StrefyPracy:") && l.Contains($"Dzien=DniPracy:{Days[0].Day} ")).ToArray();
            // Only the start and length are compared, taken from "OdGodziny=" to the end of each
            // line.
            Assert.Equal(new[] { "OdGodziny=07:00 Czas=08:00" }, zones.Select(l => l[l.IndexOf("OdGodziny=")..].Trim()));
        }

        [Fact]
        public void StartHourBreakOverlappingAPendingPrivateExitIsRefusedBesideAnHoursPickupOfTheDay()
        {
            // A breastfeeding declaration for four months from Next is accepted. On Mon, an hourly
            // overtime pickup covers 08:00-09:00 and a private exit covers 10:00-11:00. The last
            // line sets a break at 10:15, which falls inside the exit but not the pickup.
            var log = Job(Definition("SH", 1, "TypDefinicji=StartHour") + $@"
add StartHours definicja=DefWnioski:3 pracownik=Pracownicy:1 okres={Month} WFWorkflow=WFWorkflows:1
add StrukturyWniosek pracownik=Pracownicy:1 TypStruktury=WfUrlopWychowawczy Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1" +
                Definition("DK", 2, "TypDefinicji=BreastFeeding") + $@"
workflow GenerujWniosek WFWorkflows 2 DeklKarmienia Pracownicy:1
edit OkresyKarmienia 1 DataOd={D(Next)} DataDo={D(Next.AddMonths(4).AddDays(-1))} LiczbaDzieci=1
workflow WykonajAkcje DeklKarmienia 1 OkKieWalid
workflow WykonajAkcje DeklKarmienia 1 OkKie" + Definition("ON", 3) + $@"
workflow GenerujWniosek WFWorkflows 3 OdbNadgodzin Pracownicy:1
edit OdbNadgodzin 1 Dzien={D(Mon)} TypOdbioru=Godzinowy OdGodz=08:00 Czas=01:00" + Definition("WP", 4) + $@"
workflow GenerujWniosek WFWorkflows 4 WyjPrywatne Pracownicy:1
edit WyjPrywatne 1 Dzien={D(Mon)} OdGodz=10:00 Czas=01:00
edit DaysStartHour {Mon.Day} Przerwa1OdGodziny=10:15");
            // the hours pickup at 08:00 does not end the check: the private exit at 10:00 still collides
            Assert.Contains($"error: Przerwa w dniu {D(Mon)} koliduje z wnioskami o czas pracy.", log);
        }

        [Fact]
        public void TakingOverStartHoursNeedsTheRequestAndHandsItsOpenTaskToTheManager()
        {
            // The first takeover has no StartHour and is refused at add. As the refused add still
            // takes id 1, the complete second one is row 2. The StartHours request is pending,
            // with an open Akceptacja task on its workflow.
            var log = Job(Definition("SH", 1, "TypDefinicji=StartHour") + $@"
add StartHours definicja=DefWnioski:3 pracownik=Pracownicy:1 okres={Month} WFWorkflow=WFWorkflows:1 StatusWniosku=DoAkceptacji
add Tasks Name=Akceptacja WFWorkflow=WFWorkflows:1 Progress=WTrakcie" + Definition("SHTO", 2, "TypDefinicji=StartHour") + @"
add StartHouTakeOver definicja=DefWnioski:4 kierownik=Pracownicy:2 Pracownik=Pracownicy:1 WFWorkflow=WFWorkflows:2
add StartHouTakeOver definicja=DefWnioski:4 kierownik=Pracownicy:2 Pracownik=Pracownicy:1 StartHour=StartHours:1 WFWorkflow=WFWorkflows:2
workflow WykonajAkcje StartHouTakeOver 2 Walidacja
workflow WykonajAkcje StartHouTakeOver 2 OkKieWalid
workflow WykonajAkcje StartHouTakeOver 2 OkKie
list Tasks");
            Assert.Contains("error: Pole 'StartHour' musi być wypełnione", log);
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            // The pending StartHours task is now assigned to the manager Pracownicy:2 as TaskUser
            // and is still in progress.
            Assert.Contains("Tasks:1 Name=Akceptacja WFWorkflow=WFWorkflows:1 TaskUser=Pracownicy:2 Progress=WTrakcie OperatorRoleType=TaskUser", log);
        }

        [Fact]
        public void BusinessTripNeedsItsOwnDefinitionAndTimeAndIsWrittenAsATripZone()
        {
            // On init's PS definition (DefWnioski:1); 18h from 16:00 on an 08:00 day: the last 2h go to the next day at 08:00.
            var log = Job($@"
add WFDefinitions Symbol=PS Name=PS
edit DefWnioski 1 DefWfWorkflow=WFDefinitions:1
add WFWorkflows WorkflowDefinition=WFDefinitions:1
add StrefyKalendarza DefinicjaDnia=DefinicjeDni:1 Definicja=DefinicjeStref:1 OdGodziny=08:00 Czas=08:00
add PodrSluzbowe definicja=DefWnioski:2 pracownik=Pracownicy:1 Dzien={D(Mon.AddDays(1))} Czas=04:00 WFWorkflow=WFWorkflows:1
workflow GenerujWniosek WFWorkflows 1 PodrSluzbowe Pracownicy:1 Dzien={D(Mon.AddDays(1))} Czas=00:00
workflow WykonajAkcje PodrSluzbowe 2 Walidacja
edit PodrSluzbowe 2 Czas=18:00
workflow WykonajAkcje PodrSluzbowe 2 Walidacja
workflow WykonajAkcje PodrSluzbowe 2 DoAkceptacji
workflow WykonajAkcje PodrSluzbowe 2 OkKieWalid
workflow WykonajAkcje PodrSluzbowe 2 OkKie
list StrefyPracy");
            // The PodrSluzbowe add on DefWnioski:2 is refused for its definition. The generated
            // request is row 2, and its first validation is refused because Czas is zero.
            Assert.Contains("error: Brak definicji wniosku lub definicja jest niepoprawna.", log);
            Assert.Contains("error: Czas nie może być równy zero.", log);
            // From 16:00, the trip day holds 16h up to midnight. The remaining 18 - 16 = 2h appear
            // as the next-day zone in the following assert.
            Assert.Contains("StrefyPracy:2 Dzien=DniPracy:1 Definicja=DefinicjeStref:2 OdGodziny=16:00 Czas=16:00", log);
            Assert.Contains("Dzien=DniPracy:2 Definicja=DefinicjeStref:2 OdGodziny=08:00 Czas=02:00", log);
        }

        [Fact]
        public void TimeOffAfterASaturdayTripNeedsTheStatementAndMovesWithItsChange()
        {
            // The whole-day trip is on the Saturday and the time off on Mon. The manager's page
            // validation is refused until Oswiadczenie is set. After acceptance, the day is moved
            // to Tuesday through the change steps and the zones and days are listed again.
            var log = Job(Definition("CWPS", 1) + $@"
add WolnePodrSluzb definicja=DefWnioski:3 pracownik=Pracownicy:1 TypPodrozySluzbowej=Calodzieny DzienRozpoczeciaPodrozy={Sat} DzienZakonczeniaPodrozy={Sat} Dzien={D(Mon)} WFWorkflow=WFWorkflows:1
workflow WykonajAkcje WolnePodrSluzb 1 Walidacja
workflow WykonajAkcje WolnePodrSluzb 1 DoAkceptacji
workflow WykonajAkcje WolnePodrSluzb 1 OkKieValidPage
edit WolnePodrSluzb 1 Oswiadczenie=true
workflow WykonajAkcje WolnePodrSluzb 1 OkKieValidPage
workflow WykonajAkcje WolnePodrSluzb 1 OkKie
list StrefyPracy
edit WolnePodrSluzb 1 Dzien={D(Mon.AddDays(1))}
workflow WykonajAkcje WolnePodrSluzb 1 DoAkceptacjiZmianaWalid
workflow WykonajAkcje WolnePodrSluzb 1 DoAkceptacjiZmiana
workflow WykonajAkcje WolnePodrSluzb 1 ZaakceptujZmianaWalid
workflow WykonajAkcje WolnePodrSluzb 1 ZaakceptujZmiane
list StrefyPracy
list DniPracy");
            Assert.Contains("error: Należy zaznaczyć oświadczenie.", log);
            // The accepted time off is a full 8h zone of the third zone definition in Base, from
            // 00:00 on Mon's work day.
            Assert.Contains("StrefyPracy:1 Dzien=DniPracy:1 Definicja=DefinicjeStref:3 OdGodziny=00:00 Czas=08:00", log);
            Assert.Contains("StatusWniosku=Accepted_Change", log);
            Assert.Contains("StrefyPracy:2 Dzien=DniPracy:2 Definicja=DefinicjeStref:3 OdGodziny=00:00 Czas=08:00", log);
            Assert.Contains($"DniPracy:2 Pracownik=Pracownicy:1 Data={D(Mon.AddDays(1))}", log);
            // Only the output after the last status line is checked. The Monday zone must be gone
            // there, so the change moves it rather than adding a second one.
            Assert.DoesNotContain("StrefyPracy:1", log[log.LastIndexOf("Accepted_Change")..]);
        }

        [Fact]
        public void BreastfeedingDeclarationIsAcceptedExtendedAndEnded()
        {
            // from..to is four months. The extension starts the day after to and ends at extended,
            // three months later, so the declaration covers seven months in all.
            string from = D(Next), to = D(Next.AddMonths(4).AddDays(-1)), extended = D(Next.AddMonths(7).AddDays(-1));
            // The first validation has no periods filled and is refused. The extension is
            // generated and accepted on its own workflow. The third definition's request then ends
            // declaration 1, and finally a declaration is added by hand with no workflow.
            var log = Job(@"
add StrukturyWniosek pracownik=Pracownicy:1 TypStruktury=WfUrlopWychowawczy Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1" +
                Definition("DK", 1, "TypDefinicji=BreastFeeding") + $@"
workflow GenerujWniosek WFWorkflows 1 DeklKarmienia Pracownicy:1
workflow WykonajAkcje DeklKarmienia 1 OkKieWalid
edit OkresyKarmienia 1 DataOd={from} DataDo={to} LiczbaDzieci=1
workflow WykonajAkcje DeklKarmienia 1 OkKieWalid
workflow WykonajAkcje DeklKarmienia 1 OkKie" + Definition("DKA", 2, "TypDefinicji=BreastFeeding") + $@"
workflow GenerujWniosek WFWorkflows 2 OkresyKarmienia Pracownicy:1
edit OkresyKarmienia 2 DataDo={extended}
workflow WykonajAkcje OkresyKarmienia 2 OkKie
list OkresyKarmienia" + Definition("DKZ", 3, "TypDefinicji=BreastFeeding") + $@"
workflow GenerujWniosek WFWorkflows 3 DeklKarmienia Pracownicy:1
workflow WykonajAkcje DeklKarmienia 1 OkKie
list DeklKarmienia
add KarmieniaManual pracownik=Pracownicy:1 DataOd={from} DataDo={to} LiczbaDzieci=1");
            Assert.Contains("error: Należy podać liczbę dzieci.", log);
            // The missing child count must be the only refusal across the whole script, including
            // the extension, the ending and the manual add.
            Assert.Equal(1, log.Split("error:").Length - 1);
            Assert.Contains($"OkresyKarmienia:1 DeklaracjaKarmienie=DeklKarmienia:1 TypOkresuKarmienie=Rozpoczęcie Pracownik=Pracownicy:1 WFWorkflow=WFWorkflows:1 Okres={from}..{to} LiczbaDzieci=1 StatusWniosku=Zaakceptowany", log);
            Assert.Contains($"OkresyKarmienia:2 DeklaracjaKarmienie=DeklKarmienia:1 TypOkresuKarmienie=Przedłużenie Pracownik=Pracownicy:1 WFWorkflow=WFWorkflows:2 Okres={D(Next.AddMonths(4))}..{extended} LiczbaDzieci=1 StatusWniosku=Zaakceptowany", log);
            // The ending of declaration 1 shows up as a flag on the listed declaration.
            Assert.Contains("ZakonczonoPrzerwe=True", log);
            Assert.Contains("added KarmieniaManual:1 Pracownik=Pracownicy:1", log);
        }

        [Fact]
        public void SchedulePublicationIsMadeForTheManagerAndAModifiedScheduleKeepsToOneMonth()
        {
            // The publication is generated for the manager and set to the month. The modification
            // is first given a period from the 15th of next month to the 15th of the following
            // one, which spans two months. It is then set back to the month and validated again.
            var log = Job(Definition("TSP", 1, "TypDefinicji=Grafiki") + $@"
workflow GenerujWniosek WFWorkflows 1 PubGrafiku Pracownicy:2
edit PubGrafiku 1 Okres={MonthPeriod}" + Definition("TSMP", 2, "TypDefinicji=Grafiki") + $@"
workflow GenerujWniosek WFWorkflows 2 ZmodGrafiku Pracownicy:2
edit ZmodGrafiku 1 Okres={D(Next.AddDays(14))}..{D(Next.AddMonths(1).AddDays(14))}
workflow WykonajAkcje ZmodGrafiku 1 Walidacja
edit ZmodGrafiku 1 Okres={MonthPeriod}
workflow WykonajAkcje ZmodGrafiku 1 Walidacja
list PubGrafiku
workflow Powiadom PubGrafiku 1");
            Assert.Contains("PubGrafiku:1 Data=", log);
            Assert.Contains($"Kierownik=Pracownicy:2 WFWorkflow=WFWorkflows:1 StatusWniosku=DoWysyłki Okres={MonthPeriod}", log);
            // Only the two-month modification is refused.
            Assert.Equal(1, log.Split("error:").Length - 1);
            // Removing '\r' lets the newline in the expected text match on either line-ending
            // style. Each action prints "done" and then the request line.
            Assert.Contains("WykonajAkcje: done\nZmodGrafiku:1", log.Replace("\r", ""));
            Assert.Contains("Powiadom: done\nPubGrafiku:1", log.Replace("\r", ""));
            Assert.Contains("StatusWniosku=Wyslany", log);
        }

        /// <summary>
        /// The first vacancy add comes before the department has a salon entry and is refused, so
        /// the valid vacancy is row 2. KomentarzOdrzuc=true makes the rejection validation ask for
        /// a comment. The vacancy is then accepted and the created vacancy listed.
        /// </summary>
        static readonly string NowyWakat = $@"
add WFDefinitions Symbol=NW Name=NW
add DefWnioski Symbol=NW Nazwa=NW TypDefinicji=WnioskiHr DefWfWorkflow=WFDefinitions:1 KomentarzOdrzuc=true
add WFWorkflows WorkflowDefinition=WFDefinitions:1
add NoweWakaty definicja=DefWnioski:3 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:1 Wydzial=Wydzialy:1 Stanowisko=DefStanowisk:1 RodzajUmowy=0 OkresZatrudnieniaOd={D(Hire)} OkresZatrudnieniaDo=9999-12-31 Salon=Centrum Uzasadnienie=Rozwoj
add SalonyWydzialu Wydzial=Wydzialy:1 Salon=Centrum
add NoweWakaty definicja=DefWnioski:3 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:1 Wydzial=Wydzialy:1 Stanowisko=DefStanowisk:1 RodzajUmowy=0 OkresZatrudnieniaOd={D(Hire)} OkresZatrudnieniaDo=9999-12-31 Salon=Centrum Uzasadnienie=Rozwoj
workflow WykonajAkcje NoweWakaty 2 DoAkceptacji
workflow WykonajAkcje NoweWakaty 2 OdrzucWalid
workflow WykonajAkcje NoweWakaty 2 OkKieWalid
workflow WykonajAkcje NoweWakaty 2 OkKie
list Wakaty";

        /// <summary>
        /// Builds on the vacancy script. Cost-split dictionaries are added, and the first new-hire
        /// add is refused because its PESEL does not fit the birth date, so row 2 is used.
        /// Validation is refused until an attachment exists, then the hire is accepted and the
        /// histories listed.
        /// </summary>
        static readonly string NowyEtat = NowyWakat + @"
add DefSlownikow Nazwa=KategoriePodzielnikow
add DefSlownikow Nazwa=PodKategoriePodzielnikow
add DefSlownikow Nazwa=Podzielnik
add ElemSlownikow Definicja=DefSlownikow:1 Symbol=KOS Nazwa=Koszty
add ElemSlownikow Definicja=DefSlownikow:2 Symbol=SPR Nazwa=Sprzedaz
add ElemSlownikow Definicja=DefSlownikow:3 Symbol=Centrum-SPR Nazwa=CentrumSprzedaz
add WFDefinitions Symbol=NE Name=NE
add DefWnioski Symbol=NE Nazwa=NE TypDefinicji=WnioskiHr DefWfWorkflow=WFDefinitions:2
add WFWorkflows WorkflowDefinition=WFDefinitions:2
add NoweEtaty definicja=DefWnioski:4 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:2 Wakat=Wakaty:1 Imie=Ewa Nazwisko=Lis DataUrodzenia=1990-05-05 PESEL=90050512345 Uzasadnienie=Rozwoj
add NoweEtaty definicja=DefWnioski:4 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:2 Wakat=Wakaty:1 Imie=Ewa Nazwisko=Lis DataUrodzenia=1990-05-05 PESEL=90050512341 Uzasadnienie=Rozwoj
edit NoweEtaty 2 RodzajUmowyNE=Bezterminowa
add PodzelnikiEtat nowyetat=NoweEtaty:2 Salon=Centrum Kategoria=ElemSlownikow:1 Podkategoria=ElemSlownikow:2 Procent=100%
workflow WykonajAkcje NoweEtaty 2 Walidacja
add Attachments Parent=NoweEtaty:2 Name=umowa.pdf
workflow WykonajAkcje NoweEtaty 2 Walidacja
workflow WykonajAkcje NoweEtaty 2 DoAkceptacji
workflow WykonajAkcje NoweEtaty 2 OkKieWalid
workflow WykonajAkcje NoweEtaty 2 OkKie
list PracHistorie";

        [Fact]
        public void NewVacancyNeedsAKnownSalonAndACommentToRejectAndMakesTheVacancyAndGoesUpALevelOnlyForItsManager()
        {
            // K2 becomes Pracownicy:3 and K1's own manager. DoAkcHrAuto runs once from the desktop
            // and once as K1's web login.
            var log = Job(NowyWakat + @"
add Pracownicy Kod=K2
add StrukturyWniosek pracownik=Pracownicy:2 Kierownik=Pracownicy:3 Poziom=PoziomStruktury:1
workflow WykonajAkcje NoweWakaty 2 DoAkcHrAuto
TIMETRACKING_WEB_USER=K1 workflow WykonajAkcje NoweWakaty 2 DoAkcHrAuto");
            Assert.Contains("error: Należy wybrać salon.", log);
            Assert.Contains("error: Należy wpisać komentarz.", log);
            Assert.Contains("StatusWniosku=Zaakceptowane", log);
            Assert.Contains("warning: Stawka od 2026-01-01 nie może być mniejsza niż minimalne wynagrodzenie", log); // saved all the same
            // The first vacancy code is six digits with zeros in front, and it takes its period
            // start from the request.
            Assert.Contains($"Wakaty:1 Kod=000001 Wnioskujacy=Pracownicy:1 Wydzial=Wydzialy:1 Typ=ZaPracownika Stanowisko=DefStanowisk:1 Wymiar=1/1 OkresZatrudnieniaOd={D(Hire)}", log);
            // Each action prints a "done" line and the request line, and the log ends with a
            // newline. So lines[^1] is empty, lines[^2] is the second request line and lines[^4]
            // the first.
            var lines = log.Split('\n');
            Assert.Contains("Kierownik=Pracownicy:2 ", lines[^4]); // the desktop operator is not the acceptor
            Assert.Contains("Kierownik=Pracownicy:3 ", lines[^2]); // K1 logged in on the web hands it up
        }

        [Fact]
        public void NewVacancyOfARequesterWithoutAManagerIsSentForAcceptance()
        {
            // Pracownicy:2 is the requester here. Base gives a request-structure manager only to
            // Pracownicy:1, so this requester has none.
            var log = Job($@"
add WFDefinitions Symbol=NW Name=NW
add DefWnioski Symbol=NW Nazwa=NW TypDefinicji=WnioskiHr DefWfWorkflow=WFDefinitions:1
add WFWorkflows WorkflowDefinition=WFDefinitions:1
add SalonyWydzialu Wydzial=Wydzialy:1 Salon=Centrum
add NoweWakaty definicja=DefWnioski:3 wnioskujacy=Pracownicy:2 WFWorkflow=WFWorkflows:1 Wydzial=Wydzialy:1 Stanowisko=DefStanowisk:1 RodzajUmowy=0 OkresZatrudnieniaOd={D(Hire)} OkresZatrudnieniaDo=9999-12-31 Salon=Centrum Uzasadnienie=Rozwoj
workflow WykonajAkcje NoweWakaty 1 DoAkceptacji
list ZmianyIWnioski");
            // The search starts after the last "done", so the status is the one printed by the
            // action, not by the add.
            Assert.Contains("StatusWniosku=DoAkceptacji", log[log.LastIndexOf("WykonajAkcje: done")..]);
            Assert.Contains("Wniosek=NoweWakaty:1", log);
        }

        [Fact]
        public void NewHireNeedsAValidPeselAndAttachmentsAndCreatesTheEmployeeFromTheVacancy()
        {
            // Runs the whole new-hire script as it stands.
            var log = Job(NowyEtat);
            Assert.Contains("error: Data urodzenia nie zgadza się z numerem PESEL.", log);
            Assert.Contains("error: Należy dodać załączniki do wniosku.", log);
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            // The new employee is Pracownicy:3 with history row 3. The person data comes from the
            // request, and the job terms come from the vacancy, employed from Hire.
            Assert.Matches($"PracHistorie:3 Pracownik=Pracownicy:3 .*Imie=Ewa Nazwisko=Lis PESEL=90050512341 UrodzonyData=1990-05-05 .*EtatOkres={D(Hire)}..9999-12-31 .*EtatStanowisko=Sprzedawca EtatWydzial=Wydzialy:1", log);
        }

        [Fact]
        public void VacancyChangeNeedsItsOwnDefinitionAndWritesBackToTheVacancy()
        {
            // The change add on the vacancy's own definition is refused. The init-created
            // DefWnioski:2 is then tied to a new workflow definition, and the change is generated
            // on that workflow with the same fields.
            var log = Job(NowyWakat + @"
add ZmianaWakatow definicja=DefWnioski:3 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:1 Wakat=Wakaty:1 Wymiar=1/2 Uzasadnienie=Pol_etatu
add WFDefinitions Symbol=ZW Name=ZW
edit DefWnioski 2 DefWfWorkflow=WFDefinitions:2
add WFWorkflows WorkflowDefinition=WFDefinitions:2
workflow GenerujWniosek WFWorkflows 2 ZmianaWakatow Pracownicy:1 Wakat=Wakaty:1 Wymiar=1/2 Uzasadnienie=Pol_etatu
workflow WykonajAkcje ZmianaWakatow 2 Walidacja
workflow WykonajAkcje ZmianaWakatow 2 DoAkceptacji
workflow WykonajAkcje ZmianaWakatow 2 OkKie
list Wakaty");
            Assert.Contains("error: Brak definicji wniosku lub definicja jest niepoprawna.", log);
            // Accepting the change writes Wymiar 1/2 back onto vacancy 1.
            Assert.Contains("Wakaty:1 Kod=000001 Wnioskujacy=Pracownicy:1 Wydzial=Wydzialy:1 Typ=ZaPracownika Stanowisko=DefStanowisk:1 Wymiar=1/2", log);
        }

        [Fact]
        public void ContractChangeNeedsCostSplitsAndOpensNewTermsFromTheChangeDate()
        {
            // The contract change is for the employee the new-hire script created, Pracownicy:3,
            // from Change. The first validation runs before any cost split exists.
            var log = Job(NowyEtat + $@"
add WFDefinitions Symbol=ZEU Name=ZEU
add DefWnioski Symbol=ZEU Nazwa=ZEU TypDefinicji=WnioskiHr DefWfWorkflow=WFDefinitions:3
add WFWorkflows WorkflowDefinition=WFDefinitions:3
add ZmianyEtatUmowa definicja=DefWnioski:5 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:3 TypWnioskuHr=Nowy TerminZmiany={D(Change)} Pracownik=Pracownicy:3 Wymiar=1/2 Uzasadnienie=Zmiana
workflow WykonajAkcje ZmianyEtatUmowa 1 Walidacja
add PodzelnikiZmiana zmianaetatumowa=ZmianyEtatUmowa:1 Salon=Centrum Kategoria=ElemSlownikow:1 Podkategoria=ElemSlownikow:2 Procent=100%
workflow WykonajAkcje ZmianyEtatUmowa 1 Walidacja
workflow WykonajAkcje ZmianyEtatUmowa 1 DoAkceptacji
workflow WykonajAkcje ZmianyEtatUmowa 1 OkKie
list PracHistorie");
            Assert.Contains("error: Należy dodać podzielniki kosztów.", log);
            // The history row open before is closed on the day before Change.
            Assert.Contains($"PracHistorie:3 Pracownik=Pracownicy:3 Aktualnosc=..{D(Change.AddDays(-1))}", log);
            // A new history row runs from Change to the open end, carrying over the person data
            // with the update reason.
            Assert.Contains($"PracHistorie:4 Pracownik=Pracownicy:3 Aktualnosc={D(Change)}..9999-12-31 Imie=Ewa Nazwisko=Lis PESEL=90050512341 UrodzonyData=1990-05-05 UpdateReason=Nowe warunki etatu", log);
        }

        [Fact]
        public void ContractChangeWhoseStartAloneIsMovedIsCheckedAgainstThe33MonthLimit()
        {
            // As added, the fixed-term period runs from Hire plus 12 months to Hire plus 42 months
            // minus a day, 30 months. The edit moves only its start to Hire, which stretches the
            // same end to 42 months.
            var log = Job(Definition("ZEU", 1, "TypDefinicji=WnioskiHr") + $@"
add SalonyWydzialu Wydzial=Wydzialy:1 Salon=Centrum
edit Pracownicy 1 Features.Zakład=Centrum
add ZmianyEtatUmowa definicja=DefWnioski:3 wnioskujacy=Pracownicy:1 WFWorkflow=WFWorkflows:1 TerminZmiany={D(Change)} Pracownik=Pracownicy:1 RodzajUmowy=3 OkresZatrudnieniaOd={D(Hire.AddYears(1))} OkresZatrudnieniaDo={D(Hire.AddMonths(42).AddDays(-1))} Uzasadnienie=Zmiana
edit ZmianyEtatUmowa 1 OkresZatrudnieniaOd={D(Hire)}");
            // The 30-month version is accepted at add, so only the edited start triggers the
            // limit.
            Assert.Contains("added ZmianyEtatUmowa:1", log);
            Assert.Contains("error: Łączny okres umów na czas określony przekroczy 33 miesiące", log);
        }
        [Fact]
        public void ExitChecklistNeedsTheReasonAndIsPassedThroughEveryDepartmentToHr()
        {
            // Pracownicy:2 is placed in three departments and made the checklist manager.
            // Validation is refused until the termination reason is set. The checklist then goes
            // through the manager, IT and accounting, with completion read, then the warehouse,
            // with completion read again, then HR, and is accepted.
            var log = Job(@"
edit Pracownicy 1 Features.Zakład=2024-01-01=Centrum
add Dzialy ""Nazwa=Dział IT""
add Dzialy ""Nazwa=Dział Magazynu""
add Dzialy ""Nazwa=Dział Księgowości""
add DzialPracownicy Dzial=Dzialy:1 Pracownik=Pracownicy:2
add DzialPracownicy Dzial=Dzialy:2 Pracownik=Pracownicy:2
add DzialPracownicy Dzial=Dzialy:3 Pracownik=Pracownicy:2
add StrukturyWniosek pracownik=Pracownicy:1 TypStruktury=Obiegowka Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1" +
                Definition("WOHR", 1, "TypDefinicji=Obiegowka") + @"
add Obiegowki definicja=DefWnioski:3 WFWorkflow=WFWorkflows:1 Pracownik=Pracownicy:1
workflow WykonajAkcje Obiegowki 1 Walidacja
edit PracHistorie 1 Etat.RozwiazanieUmowy.PrzyczynaRozwUmowy=Porozumienie
workflow WykonajAkcje Obiegowki 1 Walidacja
workflow WykonajAkcje Obiegowki 1 DoAkceptacji
workflow WykonajAkcje Obiegowki 1 NaKierValid
workflow WykonajAkcje Obiegowki 1 NaKier
workflow WykonajAkcje Obiegowki 1 NaDzialIT
workflow WykonajAkcje Obiegowki 1 NaDzialKsiegowosci
workflow GetValue Obiegowki 1 ZakonczonoZatwierdzanie
workflow WykonajAkcje Obiegowki 1 NaDzialMagazynu
workflow GetValue Obiegowki 1 ZakonczonoZatwierdzanie
workflow WykonajAkcje Obiegowki 1 DoAkcHRKie
workflow WykonajAkcje Obiegowki 1 OkKie
list ZmianyWnioski");
            // The salon comes from P1's dated Zakład feature value.
            Assert.Contains("Salon=Centrum", log);
            Assert.Contains("error: Brak przyczyny rozwiązania umowy dla pracownika Jan Kowalski.", log);
            Assert.Equal(1, log.Split("error:").Length - 1);
            // After IT and accounting, not every department has approved.
            Assert.Contains("GetValue: False", log);
            // After the warehouse, the last of the three departments, approval is complete.
            Assert.Contains("GetValue: True", log);
            Assert.Contains("StatusWnioskuOpis=Zaakcpetowanie przez dział magazynu", log);
            Assert.Contains("StatusWniosku=DoAkceptacjiDzialHr StatusWnioskuOpis=Przkazanie do akceptacji działu HR", log);
            Assert.Contains("ZmianyWnioski:7 Obiegowka=Obiegowki:1", log);
            // TrimEnd drops the final newline, so this checks the last printed line, the one from
            // listing the change records.
            Assert.EndsWith("StatusWniosku=Zaakceptowano", log.TrimEnd());
        }
        /// <summary>
        /// Shared setup for the HR requests with cost splits. It maps the department to the salon
        /// and adds category, subcategory and splitter dictionaries, with Centrum-SPR as the third
        /// element, plus a cost-splitter definition.
        /// </summary>
        const string Splits = @"
add SalonyWydzialu Wydzial=Wydzialy:1 Salon=Centrum
add DefSlownikow Nazwa=KategoriePodzielnikow
add DefSlownikow Nazwa=PodKategoriePodzielnikow
add DefSlownikow Nazwa=Podzielnik
add ElemSlownikow Definicja=DefSlownikow:1 Symbol=KOS Nazwa=Koszty
add ElemSlownikow Definicja=DefSlownikow:2 Symbol=SPR Nazwa=Sprzedaz
add ElemSlownikow Definicja=DefSlownikow:3 Symbol=Centrum-SPR Nazwa=CentrumSprzedaz
add DefPodzKosztow Nazwa=Podzielnik";

        [Fact]
        public void ExternalEmploymentNeedsCostSplitsAndWritesTheRateAndTheEmployeesCostSplitter()
        {
            // Sets a PESEL and birth date on P1's history, then adds the external-employment
            // request by the manager. The first validation runs before any split is added.
            var log = Job(@"
edit PracHistorie 1 PESEL=85031012349 Urodzony.Data=1985-03-10" + Definition("ZZ", 1, "TypDefinicji=WnioskiHr") + @"
add ZatrudnieniaZewn definicja=DefWnioski:3 wnioskujacy=Pracownicy:2 WFWorkflow=WFWorkflows:1 Pracownik=Pracownicy:1 Wydzial=Wydzialy:1 Stawka=5000 Uzasadnienie=Awans" + Splits + @"
workflow WykonajAkcje ZatrudnieniaZewn 1 Walidacja
add PodzelnikiZatZew zatrudnieniezewn=ZatrudnieniaZewn:1 Salon=Centrum Kategoria=ElemSlownikow:1 Podkategoria=ElemSlownikow:2 Procent=100%
workflow WykonajAkcje ZatrudnieniaZewn 1 Walidacja
workflow WykonajAkcje ZatrudnieniaZewn 1 DoAkceptacji
workflow WykonajAkcje ZatrudnieniaZewn 1 OkKie
list PracHistorie
list ElemPodzielnikow");
            Assert.Contains("error: Należy dodać podzielniki kosztów.", log);
            Assert.Equal(1, log.Split("error:").Length - 1);
            Assert.Contains("StatusWniosku=Zaakceptowany Pracownik=Pracownicy:1 RodzajZatrudnienia=Etat", log);
            // The accepted rate is written into P1's history and printed with two decimals and the
            // currency.
            Assert.Matches("PracHistorie:1 Pracownik=Pracownicy:1 .*ZaszeregowanieStawka=5000.00 PLN", log);
            // A 100% split is printed as Wspolczynnik=10000. Its element is ElemSlownikow:3, whose
            // symbol joins the salon Centrum and the subcategory symbol SPR.
            Assert.Contains("ElemPodzielnikow:1 Historia=HistPodzielnikow:1 Wspolczynnik=10000 ElementPodzialowy=ElemSlownikow:3", log);
        }
        /// <summary>
        /// Each case names the request table and its split table plus the parent field. For
        /// example, the first one gives "add PodzelnikiZatWew zatrudnieniewewn=ZatrudnieniaWewn:1".
        /// </summary>
        [Theory]
        [InlineData("ZatrudnieniaWewn", "PodzelnikiZatWew zatrudnieniewewn")]
        [InlineData("ZmianyZatrudnien", "PodzielnikiZmZat zmianaZatrudnien")]
        public void InternalEmploymentAndEmploymentChangeNeedCostSplitsAndWriteTheRate(string table, string split)
        {
            // Same flow as the external employment, with only the request table and its split
            // table varying.
            var log = Job(@"
edit PracHistorie 1 PESEL=85031012349 Urodzony.Data=1985-03-10" + Definition("ZZW", 1, "TypDefinicji=WnioskiHr") + $@"
add {table} definicja=DefWnioski:3 wnioskujacy=Pracownicy:2 WFWorkflow=WFWorkflows:1 Pracownik=Pracownicy:1 Wydzial=Wydzialy:1 Stawka=5000 Uzasadnienie=Awans" + Splits + $@"
workflow WykonajAkcje {table} 1 Walidacja
add {split}={table}:1 Salon=Centrum Kategoria=ElemSlownikow:1 Podkategoria=ElemSlownikow:2 Procent=100%
workflow WykonajAkcje {table} 1 Walidacja
workflow WykonajAkcje {table} 1 DoAkceptacji
workflow WykonajAkcje {table} 1 OkKie
list PracHistorie
list ElemPodzielnikow");
            Assert.Contains("error: Należy dodać podzielniki kosztów.", log);
            Assert.Equal(1, log.Split("error:").Length - 1);
            Assert.Contains("StatusWniosku=Zaakceptowany", log);
            Assert.Matches("PracHistorie:1 Pracownik=Pracownicy:1 .*ZaszeregowanieStawka=5000.00 PLN", log);
            // Both request types must write the same splitter element as the external employment.
            Assert.Contains("ElemPodzielnikow:1 Historia=HistPodzielnikow:1 Wspolczynnik=10000 ElementPodzialowy=ElemSlownikow:3", log);
        }
    }
}
