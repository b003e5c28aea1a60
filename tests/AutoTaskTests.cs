/*
 * Runs each automatic task end to end through Host.Program.Run, the same entry point as the
 * command line, and checks the task's log text, the rows it leaves and the mail files it writes.
 * AutoTaskBase seeds one database and one mail folder for the whole test class. Each AutoTaskTests
 * instance copies that database to a temp file of its own, so every test starts from the same rows
 * and changes only its copy. Helpers add AutoTasks and AutoTaskPowiadom rows, make P1's StartHour
 * request through the workflow command, and read mails back from the folder.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business.App;
using Xunit;

// The start is one host process with process-wide state (listeners, the mail folder), so tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The input every automatic-task test starts from, made once through the start: two employees and their
    /// manager in the structure, the SH request kind with its calendar, and mail going to a folder of its own.</summary>
    public class AutoTaskBase
    {
        /// <summary>
        /// Seeded database; GetTempFileName creates an empty file here and init is the first
        /// command run against it. Tests never write to it, they only copy it.
        /// </summary>
        public readonly string Db = Path.GetTempFileName();
        /// <summary>
        /// One mail folder for every test of the class. Files are never deleted from it, so later
        /// tests see the mails of earlier ones.
        /// </summary>
        public readonly string Mail = Directory.CreateTempSubdirectory("j13mail").FullName;

        /// <summary>
        /// Runs the seed commands in order against Db. Tests refer to these rows by ID in the order
        /// they are added here (DefinicjeStref:3 is taken as ONG, DefinicjeDni:1 as the work day,
        /// DefinicjeDni:2 as the day off, Pracownicy:2 as the manager), so reordering or inserting
        /// lines shifts those references.
        /// </summary>
        public AutoTaskBase()
        {
            // Set before any command runs, so whatever the seed commands mail lands in this
            // class's folder.
            Environment.SetEnvironmentVariable("TIMETRACKING_MAIL_DIR", Mail);
            // Each line is split on single spaces into a command and its arguments, so no value in
            // these lines may contain a space.
            foreach (var line in new[]
            {
                "init",
                "add DefinicjeStref Kod=PN Nazwa=Praca Typ=CzasPracy Wchodzi=true",
                "add DefinicjeStref Kod=NDO Nazwa=NDO Typ=CzasPracy Wchodzi=true",
                "add DefinicjeStref Kod=ONG Nazwa=ONG Typ=CzasPracy Wchodzi=true",
                "add DefinicjeStref Kod=PND Nazwa=PND Typ=CzasPracy Wchodzi=true",
                "add DefinicjeDni Kod=P Nazwa=Pracy Typ=Pracy OdGodziny=08:00 Czas=08:00",
                "add DefinicjeDni Kod=W Nazwa=Wolny Typ=Wolny",
                "add Kalendarze Nazwa=Standard DefinicjaDnia=DefinicjeDni:1 DefinicjaWolnego=DefinicjeDni:2 NormaDobowa=08:00",
                "add Wydzialy Kod=W1 Nazwa=Produkcja",
                "add Pracownicy Kod=P1 Imie=Jan Nazwisko=Kowalski EMAIL=jan@firma.example",
                "edit PracHistorie 1 Etat.Okres=2024-01-01..9999-12-31 Etat.Wydzial=Wydzialy:1 Etat.Kalendarz=Kalendarze:1",
                "add Pracownicy Kod=K1 Imie=Anna Nazwisko=Nowak EMAIL=anna@firma.example",
                "edit PracHistorie 2 Etat.Okres=2024-01-01..9999-12-31 Etat.Wydzial=Wydzialy:1 Etat.Kalendarz=Kalendarze:1",
                "add TimeTracConfig",
                "add PoziomStruktury Nazwa=Kierownik Poziom=1 Akceptacja=true",
                "edit CoreConfig 1 DomyslnyKierownik=PoziomStruktury:1 DzienBlokady=25",
                "add StrukturyWniosek Pracownik=Pracownicy:1 Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1",
                "add StrukturyWniosek Pracownik=Pracownicy:1 TypStruktury=Grupy",
                "edit StrukturyWniosek 2 Kierownik=Pracownicy:2 Poziom=PoziomStruktury:1",
                "add WFDefinitions Symbol=SH Name=SH",
                "add DefWnioski Symbol=SH Nazwa=SH DefWfWorkflow=WFDefinitions:1",
                "add DefWnioskiKal DefWniosku=DefWnioski:3 Kalendarz=Kalendarze:1",
            })
                Run(Db, line.Split(' '));
        }

        /// <summary>
        /// Runs one command against the given database file: the first element is the command name
        /// and the rest are its arguments. Everything the command writes to its output comes back
        /// as one string for the tests to search. Exceptions are not caught here, so a failing
        /// command fails the calling test or feeds its Assert.Throws.
        /// </summary>
        public static string Run(string db, params string[] args)
        {
            var output = new StringWriter();
            // args[0] is read without a check, so an empty argument list throws
            // IndexOutOfRangeException.
            Host.Program.Run(db, args[0], args.Skip(1).ToArray(), output);
            return output.ToString();
        }
    }

    /// <summary>The mail folder is a process-wide setting: these tests run apart from the others.</summary>
    [CollectionDefinition("AutoTaskMail", DisableParallelization = true)]
    public class AutoTaskMailCollection
    {
    }

    /// <summary>D0-D11, E3: each automatic task runs from the start on input made as a person would, and its log and mails show what it did.</summary>
    [Collection("AutoTaskMail")]
    public class AutoTaskTests : IClassFixture<AutoTaskBase>
    {
        /// <summary>
        /// The shared seed; only its Db and Mail fields and the static Run are used.
        /// </summary>
        readonly AutoTaskBase fixture;
        /// <summary>
        /// A fresh temp file per test, because xUnit makes a new AutoTaskTests instance for every
        /// test method.
        /// </summary>
        readonly string db = Path.GetTempFileName();

        /// <summary>
        /// Copies the seed over the temp file, which needs the overwrite flag because
        /// GetTempFileName already created the file. Mail is pointed back at the class folder
        /// because NotificationsLimitsTests sets TIMETRACKING_MAIL_DIR to folders of its own, and
        /// the variable keeps its last value for the whole process.
        /// </summary>
        public AutoTaskTests(AutoTaskBase fixture)
        {
            this.fixture = fixture;
            File.Copy(fixture.Db, db, true);
            Environment.SetEnvironmentVariable("TIMETRACKING_MAIL_DIR", fixture.Mail);
        }

        /// <summary>
        /// Every helper command below goes to this test's copy, never to the seed.
        /// </summary>
        string Run(params string[] args) => AutoTaskBase.Run(db, args);

        /// <summary>
        /// Today shifted by the given number of days, as yyyy-MM-dd: Day(-1) is yesterday and
        /// Day(13) is thirteen days ahead, so the tests stay relative to the day they run.
        /// </summary>
        static string Day(int days) => Soneta.Types.Date.Today.AddDays(days).ToString("yyyy-MM-dd");

        /// <summary>
        /// Adds an AutoTasks row of the given type with an administrator address, then runs the
        /// extra setup commands, each split on spaces like the seed lines. It then runs the task,
        /// with the month when one is given and with no month argument otherwise. Only the task
        /// run's output is returned; the output of the add and setup commands is dropped.
        /// </summary>
        string Task(string symbol, string type, string month = null, params string[] setup)
        {
            Run("add", "AutoTasks", $"Symbol={symbol}", $"Nazwa={symbol}", $"TypZadania={type}", "AdresEmailAdministrator=admin@firma.example");
            foreach (var line in setup)
                Run(line.Split(' '));
            return month == null ? Run("task", symbol) : Run("task", symbol, month);
        }

        /// <summary>
        /// Looks up the AutoTasks row with this symbol through the WgSymbol index, in a session of
        /// its own, so that Notify can link a notification to the task by ID.
        /// </summary>
        int AutoTaskId(string symbol)
        {
            using var session = new Login(db).CreateSession();
            return TimeTrackingCoreModule.GetInstance(session).AutoTasks.WgSymbol[symbol].ID;
        }

        /// <summary>
        /// Adds an AutoTaskPowiadom row for the task with the given operator and the fixed step
        /// WykonanoAutoTaskElem. The subject is the symbol plus -mail, which lets MailsTo pick
        /// these mails out. Extra fields such as Dni=14 are appended after the fixed ones.
        /// </summary>
        void Notify(string symbol, string op, params string[] fields) =>
            Run(new[] { "add", "AutoTaskPowiadom", $"autotask=AutoTasks:{AutoTaskId(symbol)}", $"Operator={op}", "Krok=WykonanoAutoTaskElem",
                "Temat=" + symbol + "-mail", "Tresc={Pracownik}" }.Concat(fields).ToArray());

        /// <summary>
        /// Mails in the class folder whose text contains both "To: " plus the address and the
        /// subject start. Every file is read, whatever its extension. Because the folder is never
        /// emptied, a count taken here also includes matching mails left by earlier tests of the
        /// class.
        /// </summary>
        string[] MailsTo(string subjectStart, string address) =>
            Directory.GetFiles(fixture.Mail).Select(File.ReadAllText)
                .Where(m => m.Contains("To: " + address) && m.Contains(subjectStart)).ToArray();

        /// <summary>Jan's SH request of the month, as the SH workflow's start step makes it.</summary>
        void StartHour(string month)
        {
            // Generation runs first so there is a workflow for GenerujWniosek to attach the
            // request to, and both commands get the same month. Every caller adds the SHG row
            // beforehand, since running a symbol with no AutoTasks row throws.
            Run("task", "SHG", month);
            // SHG takes Nowak Anna first, then Kowalski Jan: his workflow is the last one.
            using (var session = new Login(db).CreateSession())
                Run("workflow", "GenerujWniosek", "WFWorkflows", session.Tables["WFWorkflows"].Cast<Soneta.Business.Row>().Max(r => r.ID).ToString(),
                    "StartHours", "Pracownicy:1", month);
        }

        /// <summary>
        /// The ID of the one StartHour whose Okres prints as the given month, e.g. 2026-11. Single
        /// throws if no request or more than one exists, so a missed or doubled generation fails
        /// the test here.
        /// </summary>
        int StartHourId(string month)
        {
            using var session = new Login(db).CreateSession();
            return TimeTrackingModule.GetInstance(session).StartHours.Cast<StartHour>().Single(s => s.Okres.ToString() == month).ID;
        }

        /// <summary>
        /// The first SHG run for 2026-12 makes a process for each of the two seeded employees, so 2
        /// are processed and 2 are OK. After StartHour adds P1's request, a further run reports
        /// that P1 already has a process for the month instead of making another.
        /// </summary>
        [Fact]
        public void StartHourGenerationStartsOneProcessPerEmployeeAndSkipsWhoHasOne()
        {
            Run("add", "AutoTasks", "Symbol=SHG", "Nazwa=SHG", "TypZadania=GenerowanieStartHour");
            var first = Run("task", "SHG", "2026-12");
            Assert.Contains("Wygenerowano proces Start Hour dla pracownika Kowalski Jan w okresie 2026-12", first);
            Assert.Contains("przetworzono 2 | OK 2", first);

            StartHour("2026-12");
            var second = Run("task", "SHG", "2026-12");
            Assert.Contains("Kowalski Jan w okresie: 2026-12 istnieje już proces start hour", second);
        }

        /// <summary>
        /// P1's request has day 1 edited to start at 07:00 while the other days stay open. Closing
        /// with SHC for 2026-12 must accept the request and write a PN zone for each day: the
        /// edited day at 07:00 and the open day at 08:00, both for 8 hours. There is one
        /// notification for the employee and one for the manager, and each gets exactly one SHC
        /// mail.
        /// </summary>
        [Fact]
        public void StartHourClosingFillsTheOpenDaysAcceptsTheRequestWritesItsDaysAndMailsEmployeeAndManager()
        {
            Run("add", "AutoTasks", "Symbol=SHG", "Nazwa=SHG", "TypZadania=GenerowanieStartHour");
            StartHour("2026-12");
            Run("edit", "DaysStartHour", "1", "OdGodziny=07:00");
            Run("add", "AutoTasks", "Symbol=SHC", "Nazwa=SHC", "TypZadania=ZamykanieStartHour");
            Notify("SHC", "WgPracownik");
            Notify("SHC", "WgKierownika");

            var log = Run("task", "SHC", "2026-12");

            Assert.Contains("Zamknięto automatycznie proces Start Hour", log);
            Assert.Contains("StatusWniosku=Zaakceptowany", Run("list", "StartHours"));
            var days = Run("list", "StrefyPracy");
            Assert.Contains("Dzien=DniPracy:1 Definicja=DefinicjeStref:1 OdGodziny=07:00 Czas=08:00", days);
            Assert.Contains("Dzien=DniPracy:2 Definicja=DefinicjeStref:1 OdGodziny=08:00 Czas=08:00", days);
            Assert.Single(MailsTo("Subject: SHC-mail", "jan@firma.example"));
            Assert.Single(MailsTo("Subject: SHC-mail", "anna@firma.example"));
        }

        /// <summary>
        /// The manager's EMAIL is emptied, so the only notification, the one for the manager,
        /// cannot be sent. The run counts the single request once, as an error with no OK, and the
        /// request stays in status Nowy rather than being accepted.
        /// </summary>
        [Fact]
        public void StartHourClosingWhoseManagerMailFailsIsCountedOnceAsAnError()
        {
            Run("add", "AutoTasks", "Symbol=SHG", "Nazwa=SHG", "TypZadania=GenerowanieStartHour");
            StartHour("2026-12");
            Run("edit", "Pracownicy", "2", "EMAIL=");
            Run("add", "AutoTasks", "Symbol=SHC", "Nazwa=SHC", "TypZadania=ZamykanieStartHour");
            Notify("SHC", "WgKierownika");

            Assert.Contains("przetworzono 1 | OK 0 | pominięto 0 | błędy 1", Run("task", "SHC", "2026-12"));
            Assert.Contains("StatusWniosku=Nowy", Run("list", "StartHours"));
        }

        /// <summary>
        /// A November request gets day 2 set to 07:00 and is accepted by the manager's OkKie
        /// action; then zone 1 is shortened to 5 hours by hand. The FSH run for 2026-11 writes the
        /// accepted request's days again. A run for 2026-10, a month with no request, has no
        /// elements.
        /// </summary>
        [Fact]
        public void StartHourRepairRewritesTheWorkDaysOfTheAcceptedRequestOfTheMonth()
        {
            Run("add", "AutoTasks", "Symbol=SHG", "Nazwa=SHG", "TypZadania=GenerowanieStartHour");
            StartHour("2026-11");
            Run("edit", "DaysStartHour", "2", "OdGodziny=07:00");
            Run("workflow", "WykonajAkcje", "StartHours", StartHourId("2026-11").ToString(), "OkKie");
            // Zone 1 belongs to day 2, as the list check below shows, so the repair must put back
            // 07:00 for 8 hours.
            Run("edit", "StrefyPracy", "1", "Czas=05:00");

            Assert.Contains("Naprawiono automatycznie proces Start Hour", Task("FSH", "AutoTaskFixStartHours", "2026-11"));
            Assert.Contains("StrefyPracy:1 Dzien=DniPracy:2 Definicja=DefinicjeStref:1 OdGodziny=07:00 Czas=08:00", Run("list", "StrefyPracy"));
            Assert.Contains("Elementów: 0", Run("task", "FSH", "2026-10"));
        }

        /// <summary>
        /// The calendar is switched to Zadaniowy and ONG is set not to count (Wchodzi=false). P1's
        /// work day 2026-12-07 then holds only an ONG zone. The FDP run for December must report
        /// adding the planned PN zone at 08:00 for 8 hours as zone 1.
        /// </summary>
        [Fact]
        public void WorkDayRepairAddsThePlannedZoneBesideANonCountingOng()
        {
            Run("add", "AutoTasks", "Symbol=SHG", "Nazwa=SHG", "TypZadania=GenerowanieStartHour");
            StartHour("2026-12");
            Run("edit", "Kalendarze", "1", "Features.TypKalendarza=Zadaniowy");
            Run("edit", "DefinicjeStref", "3", "Wchodzi=false");
            Run("add", "DniPracy", "Pracownik=Pracownicy:1", "Data=2026-12-07");
            Run("add", "StrefyPracy", "Dzien=DniPracy:1", "Definicja=DefinicjeStref:3", "OdGodziny=08:00", "Czas=08:00");

            Assert.Contains("Lp:1, Kod:PN, Od:08:00, Czas:08:00", Run("task", "FDP", "2026-12"));
        }

        /// <summary>
        /// The request month is yesterday's, so on the first day of a month it is the previous
        /// month. With yesterday set to the day off definition, ESHD finds nothing. Once the same
        /// day is turned into a work day, the next run names P1 and yesterday's date.
        /// </summary>
        [Fact]
        public void EmptyStartHourOfYesterdaysWorkDayIsNoticedButNotOnADayOff()
        {
            Run("add", "AutoTasks", "Symbol=SHG", "Nazwa=SHG", "TypZadania=GenerowanieStartHour");
            var month = Soneta.Types.Date.Today.AddDays(-1).ToString("yyyy-MM");
            StartHour(month);
            Run("edit", "Kalendarze", "1", "Features.TypKalendarza=Podstawowy");
            Run("add", "DniKalendarza", "Pracownik=Pracownicy:1", "Data=" + Day(-1), "Definicja=DefinicjeDni:2");

            // Task adds the ESHD row and runs it with no month; the second run below reuses that
            // row through a plain task command.
            Assert.Contains("Elementów: 0", Task("ESHD", "EmptyStartHoursDay"));
            Run("edit", "DniKalendarza", "1", "Definicja=DefinicjeDni:1");
            Assert.Contains($"Pracownik: Kowalski Jan, Dzien: {Day(-1)}", Run("task", "ESHD"));
        }

        /// <summary>
        /// A third employee, P3, gets an employment period that ends yesterday, with the dismissal
        /// reason Porozumienie. APKN is started through the AutoTaskWorker action CloseAuto for the
        /// current month, not through the task command. So its result is read from the AutoTaskLog
        /// table rather than from printed output.
        /// </summary>
        [Fact]
        public void OvertimeReclassificationTakesTheEmployeeDismissedYesterdayThroughTheWorkerAction()
        {
            Run("add", "Pracownicy", "Kod=P3", "Imie=Piotr", "Nazwisko=Wisniewski");
            Run("edit", "PracHistorie", "3", "Etat.Okres=2024-01-01.." + Day(-1), "Etat.Kalendarz=Kalendarze:1", "Etat.RozwiazanieUmowy.PrzyczynaRozwUmowy=Porozumienie");
            Run("add", "AutoTasks", "Symbol=APKN", "Nazwa=APKN", "TypZadania=AutomatycznePrzekwalifikowanieNadgodzin");

            // Day(0)[..7] keeps the yyyy-MM part of today, e.g. 2026-12 from 2026-12-09.
            Run("action", "AutoTaskWorker", "CloseAuto", $"AutoTask=AutoTasks:{AutoTaskId("APKN")}", "Miesiac=" + Day(0)[..7]);

            using var session = new Login(db).CreateSession();
            // Single also requires that the action wrote exactly one log row.
            var log = TimeTrackingCoreModule.GetInstance(session).AutoTasksLog.Cast<AutoTaskLog>().Single();
            Assert.Contains(log.Log.ToArray(), l => l.StartsWith("Przekwalifikowano nadgodziny dla: Wisniewski Piotr"));
        }

        /// <summary>
        /// P1's RN request for 2 hours on 2026-12-10 is validated and sent for acceptance. CPM,
        /// with TypAkceptacji KierMozeZatwierdzacSamemu, then closes December: the request must get
        /// today's acceptance date and P1 must get one mail. The first assert adds the request list
        /// to its failure message, so a failure shows the request's state.
        /// </summary>
        [Fact]
        public void MonthEndClosingAcceptsTheRequestWaitingForTheManagerAndMailsTheEmployee()
        {
            // RN becomes WFDefinitions:2, after the seed's SH definition, and the next line links
            // it by that ID.
            Run("add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Run("add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:2", "TypRejestracjiNadgodzin=Podstawowa");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "RejNadgodzin", "Pracownicy:1");
            Run("edit", "RejNadgodzin", "1", "Dzien=2026-12-10", "OdGodz=16:00", "Czas=02:00");
            Run("workflow", "WykonajAkcje", "RejNadgodzin", "1", "Walidacja");
            Run("workflow", "WykonajAkcje", "RejNadgodzin", "1", "DoAkceptacji");
            Run("add", "AutoTasks", "Symbol=CPM", "Nazwa=CPM", "TypZadania=ZamykanieProcesses", "TypAkceptacji=KierMozeZatwierdzacSamemu");
            Notify("CPM", "Pracownik");

            var cpm = Run("task", "CPM", "2026-12");
            Assert.True(cpm.Contains("Zamknięto automatycznie proces RN"), cpm + Run("list", "RejNadgodzin"));
            Assert.Contains("DataAkceptacji=" + Day(0), Run("list", "RejNadgodzin"));
            Assert.Single(MailsTo("Subject: CPM-mail", "jan@firma.example"));
        }

        /// <summary>
        /// P1's DK declaration has a period that ended yesterday. The first DKA run refuses because
        /// the declaration is not accepted. After OkKie a run makes a DKA workflow, and a third run
        /// makes none. The new OkresyKarmienia row is of type Przedłużenie, is linked to workflow 2
        /// and starts today.
        /// </summary>
        [Fact]
        public void BreastfeedingDeclarationWhosePeriodEndedIsRenewedOnceByADkaWorkflowOnceAccepted()
        {
            Run("add", "WFDefinitions", "Symbol=DK", "Name=DK");
            Run("add", "DefWnioski", "Symbol=DK", "Nazwa=DK", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "WFDefinitions", "Symbol=DKA", "Name=DKA");
            // DKA is WFDefinitions:3, after SH and DK, and its start step runs the OkresyKarmienia
            // script.
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:3", "Name=DKA", "IsStart=true", "Script=OkresyKarmienia");
            // This structure row is StrukturyWniosek:3, after the seed's two, so the next command
            // gives it K1 as manager.
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:1", "TypStruktury=WfUrlopWychowawczy");
            Run("edit", "StrukturyWniosek", "3", "Kierownik=Pracownicy:2");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "DeklKarmienia", "Pracownicy:1");
            Run("edit", "OkresyKarmienia", "1", "DataOd=" + Day(-183), "DataDo=" + Day(-1), "LiczbaDzieci=1");

            Assert.Contains("Pracownik ma nie zaakceptowanę deklarację", Run("task", "DKA"));
            Run("workflow", "WykonajAkcje", "DeklKarmienia", "1", "OkKie");
            Assert.Contains("Wygenerowano deklarajce karmienia dla pracownika Kowalski Jan", Run("task", "DKA"));
            Assert.DoesNotContain("Wygenerowano", Run("task", "DKA"));
            // Splitting on Name=DKA and skipping the first piece leaves one piece per occurrence,
            // so Single means the list holds exactly one DKA workflow.
            Assert.Single(Run("list", "WFWorkflows").Split("Name=DKA").Skip(1));
            Assert.Contains($"TypOkresuKarmienie=Przedłużenie Pracownik=Pracownicy:1 WFWorkflow=WFWorkflows:2 Okres={Day(0)}", Run("list", "OkresyKarmienia"));
        }

        /// <summary>
        /// Same declaration, but P1's employment now ends yesterday. DKA reports the employee as
        /// dismissed and sets ZakonczonoPrzerwe on the declaration. A later run has no elements, so
        /// a declaration marked this way is not taken again.
        /// </summary>
        [Fact]
        public void BreastfeedingDeclarationOfADismissedEmployeeIsMarkedEndedAndLeftOutOfLaterRuns()
        {
            Run("add", "WFDefinitions", "Symbol=DK", "Name=DK");
            Run("add", "DefWnioski", "Symbol=DK", "Nazwa=DK", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:1", "TypStruktury=WfUrlopWychowawczy");
            Run("edit", "StrukturyWniosek", "3", "Kierownik=Pracownicy:2");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "DeklKarmienia", "Pracownicy:1");
            Run("edit", "OkresyKarmienia", "1", "DataOd=" + Day(-183), "DataDo=" + Day(-1), "LiczbaDzieci=1");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01.." + Day(-1));

            Assert.Contains("Pracownik jes już zwolniony", Run("task", "DKA"));
            Assert.Contains("ZakonczonoPrzerwe=True", Run("list", "DeklKarmienia"));
            Assert.Contains("Elementów: 0", Run("task", "DKA"));
        }

        /// <summary>
        /// A ZmianyWnioski record is moved by ZZ: the run reports one OK, the source list prints
        /// nothing at all, and the record with its date shows up in ZmianyIWnioski.
        /// </summary>
        [Fact]
        public void ChangeRecordsMoveToTheCoreTable()
        {
            Run("add", "ZmianyWnioski", "Zmieniający=Pracownicy:2", "DataZmiany=2026-11-30", "CzasZmiany=10:00", "StatusWniosku=Zaakceptowany");

            Assert.Contains("OK 1", Task("ZZ", "AutoTaskZmianyZapisow"));
            Assert.Equal("", Run("list", "ZmianyWnioski"));
            Assert.Contains("DataZmiany=2026-11-30", Run("list", "ZmianyIWnioski"));
        }

        /// <summary>
        /// P1 has an accepted private exit of 2 hours on 2026-12-03. NWP reports the sum for the
        /// employee and NWPM reports the manager with one employee. Each task has its own
        /// notification, so the employee and the manager each get one mail with that task's
        /// subject.
        /// </summary>
        [Fact]
        public void PrivateExitsNotWorkedOffAreMailedToTheEmployeeAndToTheManager()
        {
            Run("add", "WFDefinitions", "Symbol=WP", "Name=WP");
            Run("add", "DefWnioski", "Symbol=WP", "Nazwa=WP", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "WyjPrywatne", "Pracownicy:1");
            Run("edit", "WyjPrywatne", "1", "Dzien=2026-12-03", "OdGodz=10:00", "Czas=02:00", "StatusWniosku=Zaakceptowany");
            Run("add", "AutoTasks", "Symbol=NWP", "Nazwa=NWP", "TypZadania=WyjsciaPrywatnych");
            Notify("NWP", "WYSYLAJ_PRACOWNIKOM");
            Run("add", "AutoTasks", "Symbol=NWPM", "Nazwa=NWPM", "TypZadania=AutoTaskPrivateLeaveNotificationManager");
            Notify("NWPM", "WYSYLAJ_MANAGEROWI_R_FUNKCYJNEMU");

            Assert.Contains("Wyjscia prywatne: 02:00", Run("task", "NWP"));
            Assert.Contains("Kierownik: Nowak Anna Dla 1 pracowników", Run("task", "NWPM"));
            Assert.Single(MailsTo("Subject: NWP-mail", "jan@firma.example"));
            Assert.Single(MailsTo("Subject: NWPM-mail", "anna@firma.example"));
        }

        /// <summary>
        /// A one-hour exit left waiting for acceptance counts as an open process. OPE reports it
        /// for the employee and mails P1; OPH reports the total and mails the HR address set on its
        /// task. The 08:00 limit is set on TimeTracConfig before Walidacja runs.
        /// </summary>
        [Fact]
        public void OpenRequestsAreMailedToTheEmployeeAndToHr()
        {
            Run("add", "WFDefinitions", "Symbol=WP", "Name=WP");
            Run("add", "DefWnioski", "Symbol=WP", "Nazwa=WP", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "WyjPrywatne", "Pracownicy:1");
            Run("edit", "WyjPrywatne", "1", "Dzien=2026-12-14", "OdGodz=10:00", "Czas=01:00");
            Run("edit", "TimeTracConfig", "1", "LimitWyjscPrywatnych=08:00");
            Run("workflow", "WykonajAkcje", "WyjPrywatne", "1", "Walidacja");
            Run("workflow", "WykonajAkcje", "WyjPrywatne", "1", "DoAkceptacji");
            Run("add", "AutoTasks", "Symbol=OPE", "Nazwa=OPE", "TypZadania=AutoTaskOpenProcessEmployee");
            Notify("OPE", "Pracownik");
            Run("add", "AutoTasks", "Symbol=OPH", "Nazwa=OPH", "TypZadania=AutoTaskOpenProcessHr", "AdresEmailHr=hr@firma.example");
            Notify("OPH", "WŁAŚCIWYDZIAŁKADRYIPŁAC");

            Assert.Contains("Pracownik: Kowalski Jan Ilość otwarych procesów: 1", Run("task", "OPE"));
            Assert.Contains("Ilość otwarych procesów: 1", Run("task", "OPH"));
            Assert.Single(MailsTo("Subject: OPE-mail", "jan@firma.example"));
            Assert.Single(MailsTo("Subject: OPH-mail", "hr@firma.example"));
        }

        /// <summary>
        /// A third employee, P2, has a fixed-term contract ending 13 days from today and K1 as
        /// manager. NKU with Dni=14 mails the manager. With the end moved to 14 days from today,
        /// the same run has no elements, so Day(13) falls inside Dni=14 and Day(14) does not.
        /// </summary>
        [Fact]
        public void FixedTermContractEndingInFourteenDaysIsMailedToTheManager()
        {
            Run("add", "Pracownicy", "Kod=P2", "Imie=Ewa", "Nazwisko=Zielinska");
            Run("edit", "PracHistorie", "3", "Etat.Okres=2025-01-01.." + Day(13), "Etat.TypUmowy=NaCzasOkreslony", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:3", "Kierownik=Pracownicy:2", "Poziom=PoziomStruktury:1");
            Run("add", "AutoTasks", "Symbol=NKU", "Nazwa=NKU", "TypZadania=AutoTaskNotyfikacjeKonczacychUmowProcess");
            Notify("NKU", "PoinformujKierownika", "Dni=14");

            Assert.Contains("Wysłano maila do Nowak Anna dla pracownika: Zielinska Ewa", Run("task", "NKU"));
            Run("edit", "PracHistorie", "3", "Etat.Okres=2025-01-01.." + Day(14));
            Assert.Contains("Elementów: 0", Run("task", "NKU"));
        }

        /// <summary>
        /// P1 has a sick leave from 27 days ago to 18 days ahead, not yet flagged as notified. NNHR
        /// reports it once and has no elements on a second run. SL1 reports a count of 28 to the
        /// manager, which is the number of days from Day(-27) to today counting both ends, and also
        /// reports only once.
        /// </summary>
        [Fact]
        public void SickLeaveOfTodayAndItsFirstThresholdAreMailedToTheManagerOnce()
        {
            Run("add", "DefNieobecnosci", "Kod=ZC", "Nazwa=Zwolnienie chorobowe", "Przyczyna=Zwolnienie");
            Run("add", "Nieobecnosci", "Pracownik=Pracownicy:1", "Definicja=DefNieobecnosci:1", "Okres=" + Day(-27) + ".." + Day(18), "Features.A1_WyslanoPowiadomienie=false");
            Run("add", "AutoTasks", "Symbol=NNHR", "Nazwa=NNHR", "TypZadania=AutoTaskNotyfikacjaNieobecnoscHR");
            Notify("NNHR", "PowiadomPracownika");
            Run("add", "AutoTasks", "Symbol=SL1", "Nazwa=SL1", "TypZadania=AutoTaskSickLeaveFirstNotification", "DefZwolnieniChorobowe=DefNieobecnosci:1");
            Notify("SL1", "Kierownik");

            Assert.Contains($"Jan Kowalski -  - zostało wystawione zwolnienie lekarskie na okres {Day(-27)} do {Day(18)}", Run("task", "NNHR"));
            Assert.Contains("Elementów: 0", Run("task", "NNHR"));
            Assert.Contains("Kierownik: Nowak Anna Dla Kowalski Jan ilosc dni = 28", Run("task", "SL1"));
            Assert.Contains("Elementów: 0", Run("task", "SL1"));
        }

        /// <summary>
        /// The first notification's Dni is today's day of month modulo 28 plus one. That gives a
        /// value in 1..28 that never equals today's day: the 5th gives 6, the 28th gives 1 and the
        /// 31st gives 4. A second notification without Dni is added after the first run, and the
        /// next run reports the leave, so the first run did not use it up.
        /// </summary>
        [Fact]
        public void SickLeaveIsLeftForALaterRunWhenNoNotificationIsDueToday()
        {
            Run("add", "DefNieobecnosci", "Kod=ZC", "Nazwa=Zwolnienie chorobowe", "Przyczyna=Zwolnienie");
            Run("add", "Nieobecnosci", "Pracownik=Pracownicy:1", "Definicja=DefNieobecnosci:1", "Okres=" + Day(-27) + ".." + Day(18), "Features.A1_WyslanoPowiadomienie=false");
            Run("add", "AutoTasks", "Symbol=NNHR", "Nazwa=NNHR", "TypZadania=AutoTaskNotyfikacjaNieobecnoscHR");
            Notify("NNHR", "PowiadomPracownika", "Dni=" + (Soneta.Types.Date.Today.Day % 28 + 1));
            Run("task", "NNHR");
            Notify("NNHR", "PowiadomPracownika");

            Assert.Contains($"Jan Kowalski -  - zostało wystawione zwolnienie lekarskie na okres {Day(-27)} do {Day(18)}", Run("task", "NNHR"));
        }

        /// <summary>
        /// A medical exam is due 7 days from today, with a manager notification and an HR
        /// notification, both at Dni=7. One NBL run must log a mail to each, the HR one at the
        /// task's HR address.
        /// </summary>
        [Fact]
        public void MedicalExamDueInTheNotifiedNumberOfDaysIsMailedToManagerAndHr()
        {
            Run("add", "BadaniaLekarskie", "Pracownik=Pracownicy:1", "Termin=" + Soneta.Types.Date.Today.AddDays(7).ToString("yyyy-MM-dd"));
            Run("add", "AutoTasks", "Symbol=NBL", "Nazwa=NBL", "TypZadania=AutoTaskNotyfikacjeBadaniaLekarskie", "AdresEmailHr=hr@firma.example");
            Notify("NBL", "PoinformujKierownika", "Dni=7");
            Notify("NBL", "PoinformujHr", "Dni=7");

            var log = Run("task", "NBL");
            Assert.Contains("Email do kierownika Nowak Anna został wysłany dla pracownika Kowalski Jan", log);
            Assert.Contains("Email do HR został wysłany na adres hr@firma.example", log);
        }

        /// <summary>
        /// Deleting CoreConfig makes the TSP run throw a null reference error. Even so, one
        /// AutoTaskLog row is left with status Bledne and exactly one line starting "Zadanie
        /// przerwane błędem". A symbol with no AutoTasks row makes the task command throw
        /// ArgumentException naming it.
        /// </summary>
        [Fact]
        public void ATaskThatBreaksKeepsItsLogAndAnUnknownSymbolIsReported()
        {
            Run("add", "AutoTasks", "Symbol=TSP", "Nazwa=TSP", "TypZadania=AutoTaskPublikacjaGrafiku");
            Run("delete", "CoreConfig", "1");

            Assert.Contains("Object reference not set", Assert.ThrowsAny<Exception>(() => Run("task", "TSP")).Message);
            using (var session = new Login(db).CreateSession())
            {
                var log = TimeTrackingCoreModule.GetInstance(session).AutoTasksLog.Cast<AutoTaskLog>().Single();
                Assert.Equal(dorbenor.timetracking.Enums.AutoTaskStatus.Bledne, log.StatusZadania);
                Assert.Single(log.Log.ToArray(), l => l.StartsWith("Zadanie przerwane błędem"));
            }
            Assert.Contains("unknown automatic task XYZ", Assert.Throws<ArgumentException>(() => Run("task", "XYZ")).Message);
        }

        /// <summary>
        /// P1 gets an Emerytalne insurance period, the structure level gets PublikacjaGrafik, and
        /// the TSP definition's start step runs the PubGrafiku script. The run for 2026-12
        /// publishes the whole of January 2027 for manager K1. The PubGrafiku and PubPracownik rows
        /// then tie P1 to that publication and to workflow 1.
        /// </summary>
        [Fact]
        public void SchedulePublicationIsMadeByTheStartStepScriptWithTheManagersEmployees()
        {
            Run("edit", "PracHistorie", "1", "Etat.Ubezpieczenia.Emerytalne.Okres=2024-01-01..9999-12-31");
            Run("edit", "PoziomStruktury", "1", "PublikacjaGrafik=true");
            Run("add", "WFDefinitions", "Symbol=TSP", "Name=TSP");
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:2", "Name=TSP", "IsStart=true", "Script=PubGrafiku");
            Run("add", "DefWnioski", "Symbol=TSP", "Nazwa=TSP", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "DefWnioskiKal", "DefWniosku=DefWnioski:4", "Kalendarz=Kalendarze:1");

            Assert.Contains("Wygenerowano proces publikacji planu pracy dla Nowak Anna w okresie 2027-01-01..2027-01-31",
                Task("TSP", "AutoTaskPublikacjaGrafiku", "2026-12"));
            Assert.Contains("Kierownik=Pracownicy:2 Pracownicy=P1 - Jan Kowalski WFWorkflow=WFWorkflows:1", Run("list", "PubGrafiku"));
            Assert.Contains("PubPracownik:1 Pracownik=Pracownicy:1 PublikacjaGrafiku=PubGrafiku:1", Run("list", "PubPracownik"));
        }
    }
}
