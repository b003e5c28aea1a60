/*
 * Drives jobs of the time-tracking program through Host.Program.Run, each test on a fresh temp
 * database that it seeds with init and its own commands, and checks printed output, listed rows,
 * written files and refusals. Some tests call program types directly in a Soneta session instead:
 * the grid cell GrafikClass, the plan checks of WeryfikatoryKalendarza and the report helpers.
 * Refused unwraps reflection wrappers so a test can match the real error's message. WriteSheet
 * builds a minimal xlsx package for the bonus-file job, and Mails reads back mail files from a
 * folder named through TIMETRACKING_MAIL_DIR.
 */
using System.IO.Compression;
using Xunit;

namespace Tests
{
    // Jobs D7, E1, E4, I1, I2 (and G2, H1) run through the start as a person would, on a temp database.
    public class NotificationsLimitsTests
    {
        /// <summary>
        /// A new temp file per test, since xUnit makes a new instance of the class for each test
        /// method.
        /// </summary>
        private readonly string db = Path.GetTempFileName();

        /// <summary>
        /// The first element is the command and the rest are its arguments; the command's output
        /// comes back as text, and exceptions pass straight to the test.
        /// </summary>
        private string Run(params string[] command)
        {
            var output = new StringWriter();
            Host.Program.Run(db, command[0], command.Skip(1).ToArray(), output);
            return output.ToString();
        }

        /// <summary>
        /// Expects the command to throw and returns the error under any chain of
        /// TargetInvocationException. The loop peels one wrapper at a time, stopping at the first
        /// error of another type or at a wrapper with no inner exception, so the message checked is
        /// that of the refusal itself.
        /// </summary>
        private Exception Refused(params string[] command)
        {
            var e = Assert.ThrowsAny<Exception>(() => Run(command));
            while (e is System.Reflection.TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            return e;
        }

        /// <summary>
        /// A CSV beside the database holds two data rows. Row 123 updates the employee with code
        /// 00000000123, and row 999 matches no employee. The run reads 2 rows but changes only the
        /// one EMAIL, and the unmatched row's mail appears nowhere in the list.
        /// </summary>
        [Fact]
        public void I1_EmployeesUpdatedFromCsv_UnknownCodesSkipped()
        {
            Run("init");
            Run("add", "Pracownicy", "Kod=00000000123", "Imie=Jan", "Nazwisko=Kowalski", "EMAIL=jan@old.pl");
            // Same folder and base name as the database with a .csv extension, e.g. tmpA1.tmp
            // gives tmpA1.csv.
            var csv = Path.Combine(Path.GetDirectoryName(db), Path.GetFileNameWithoutExtension(db) + ".csv");
            // Semicolon-separated, with a quoted header and rows ending in \n.
            File.WriteAllText(csv, "\"EmployeeID\";\"mail\";\"SamAccountName\";\"Enabled\"\n123;jan.k@firma.pl;jkowalski;True\n999;x@y.pl;nobody;True\n");

            Assert.Contains("2 rows", Run("task", "AktualizacjaPracownikowProcessor", csv));
            var list = Run("list", "Pracownicy");
            Assert.Contains("EMAIL=jan.k@firma.pl", list);
            Assert.DoesNotContain("x@y.pl", list);

            // a quoted display name holding the separator stays one field
            File.WriteAllText(csv, "\"EmployeeID\";\"DisplayName\";\"mail\"\n\"123\";\"Kowalski; Jan\";\"jan.kowalski@firma.pl\"\n");
            Run("task", "AktualizacjaPracownikowProcessor", csv);
            Assert.Contains("EMAIL=jan.kowalski@firma.pl", Run("list", "Pracownicy"));
        }

        /// <summary>
        /// The workbook holds month text in K6 and one data row, 13, next to a notes.txt that is
        /// not a workbook. The output gets exactly one XML, named after the workbook, with the code
        /// widened to 00000000123, 1500.75 written as 1500 PLN, the month text turned into
        /// 2024-03-01, and no Premia jakościowa entry. A folder that does not exist is refused.
        /// </summary>
        [Fact]
        public void I2_BonusXmlFromExcel_MissingFolderRefused()
        {
            Run("init");
            var dir = Directory.CreateTempSubdirectory();
            // 123, 1500.75 and 0 go in as numbers, while Marzec 2024 and the two dashes become
            // shared strings 0, 1 and 2.
            WriteSheet(Path.Combine(dir.FullName, "PremieHandlowcy_03.xlsx"), "Lista do wypłaty",
                ("K6", "Marzec 2024"), ("C13", "123"), ("M13", "1500.75"), ("R13", "-"), ("S13", "0"), ("X13", "-"));
            File.WriteAllText(Path.Combine(dir.FullName, "notes.txt"), "skipped");
            // The output folder sits inside the input folder and does not exist before the run,
            // which creates it.
            var output = Path.Combine(dir.FullName, "out");

            Run("task", "GenerowanieFormatekPremiowychProcessor", dir.FullName, output);
            var xml = File.ReadAllText(Path.Combine(output, "PremieHandlowcy_03.xml"));
            Assert.Single(Directory.GetFiles(output));
            Assert.Contains("<Pracownik>00000000123</Pracownik>", xml);
            Assert.Contains("<Podstawa>1500 PLN</Podstawa>", xml);
            Assert.Contains("<DataAktualizacji>2024-03-01</DataAktualizacji>", xml);
            Assert.DoesNotContain("Premia jakościowa", xml);

            Assert.Contains("does not exists", Refused("task", "GenerowanieFormatekPremiowychProcessor", Path.Combine(dir.FullName, "none"), output).Message);
        }

        /// <summary>
        /// Seven limit definitions are added in array order, each with Limit=1 except the first,
        /// set to 26. The employee was hired on 15 March five years ago and has a disability degree
        /// with additional leave from 1 January this year. NL must create limits of kinds 1 to 6
        /// but not 7. The Process action then needs Data and adds no rows.
        /// </summary>
        [Fact]
        public void D7_AbsenceLimits_TaskAndActionComputeEachKind_ActionNeedsDate()
        {
            Run("init");
            foreach (var name in new[] { "Urlop wypoczynkowy", "Urlop wypoczynkowy dodatkowy", "Dzień wolny - jubileusz", "Wolontariat", "Dzień wolny urodziny (dni)", "Dzień wolny - AVP & Wyżej", "Dzień wolny officer (dni)" })
                Run("add", "DefinicjeLimitow", "Nazwa=" + name, "Limit=1");
            Run("edit", "DefinicjeLimitow", "1", "Limit=26");
            // Taken from the clock, so the hire date is always five years back and the expected
            // periods move with the year of the run.
            var year = DateTime.Today.Year;
            Run("add", "Pracownicy", "Kod=00000000001", "Imie=Anna", "Nazwisko=Nowak", $"Features.Hire date={year - 5}-03-15", "Features.Grade Code=520");
            Run("edit", "PracHistorie", "1", $"Etat.Okres={year - 5}-03-15..9999-12-31", $"Etat.OkresZatrudnienia={year - 5}-03-15..9999-12-31",
                "Urodzony.Data=1990-06-20", "StopienNiepelnosp.Stopien=NiepełnosprawnywUmiarkowanym", "PFRON.NaliczajUrlopDodatkowy=true", $"PFRON.NaliczajUrlopDodatkowyOd={year}-01-01");
            Run("add", "AutoTasks", "Symbol=NL", "Nazwa=Limity", "TypZadania=AutoTaskAbsenceLimits", "TypAkceptacji=Podstawowa");

            // OK 1: the single employee is processed.
            Assert.Contains("OK 1", Run("task", "NL"));
            var limits = Run("list", "LimNieobecnosci");
            Assert.Contains($"Definicja=DefinicjeLimitow:1 Okres={year}-01-01..{year}-12-31 Limit=26", limits);
            // The third kind runs a year from this year's 15 March to next year's 14 March, e.g.
            // 2026-03-15..2027-03-14, while kinds 1 and 6 cover the calendar year.
            Assert.Contains($"Definicja=DefinicjeLimitow:3 Okres={year}-03-15..{year + 1}-03-14", limits);
            Assert.Contains($"Definicja=DefinicjeLimitow:6 Okres={year}-01-01..{year}-12-31", limits);
            foreach (var kind in new[] { 2, 4, 5 })
                Assert.Contains($"Definicja=DefinicjeLimitow:{kind} ", limits);
            Assert.DoesNotContain("DefinicjeLimitow:7", limits);

            // Without a Data argument the action is refused with this message.
            Assert.Contains("DATA NIE MOŻE BYĆ PUSTA", Refused("action", "AbsenceLimitsProcessor", "Process", "Pracownicy", "1").Message);
            Run("action", "AbsenceLimitsProcessor", "Process", "Pracownicy", "1", $"Data={year}-06-01");
            // Same line count as after the task: running the action for 1 June over the existing
            // limits adds no rows.
            Assert.Equal(limits.Split('\n').Length, Run("list", "LimNieobecnosci").Split('\n').Length);
        }

        /// <summary>
        /// Seeds the manager as Pracownicy:1 and the employee as Pracownicy:2, the manager
        /// structure, the PZD definition, and a notification for the Pracownik operator at step
        /// Powiadomienie. That notification's subject uses {Numer} and its body {StatusWniosku}.
        /// One PraZdalna request of Pracownicy:2 is then made through workflow 1. No notification
        /// row exists for the manager.
        /// </summary>
        private void RemoteWorkRequest()
        {
            Run("init");
            Run("add", "Pracownicy", "Kod=00000000010", "Imie=Ewa", "Nazwisko=Kierownik", "EMAIL=ewa@firma.example");
            Run("add", "Pracownicy", "Kod=00000000011", "Imie=Jan", "Nazwisko=Pracownik", "EMAIL=jan@firma.example");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");
            Run("add", "PoziomStruktury", "Nazwa=Kierownik", "Poziom=1", "Akceptacja=true");
            Run("edit", "CoreConfig", "1", "DomyslnyKierownik=PoziomStruktury:1");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:2", "Kierownik=Pracownicy:1", "Poziom=PoziomStruktury:1");
            Run("add", "WFDefinitions", "Symbol=PZD", "Name=PZD");
            Run("add", "DefWnioski", "Symbol=PZD", "Nazwa=Praca zdalna", "DefWfWorkflow=WFDefinitions:1");
            Run("add", "PowiadomWnioski", "Definicja=DefWnioski:3", "Krok=Powiadomienie", "Operator=Pracownik", "Temat=Wniosek {Numer}", "Tresc=Status: {StatusWniosku}");
            Run("add", "WFWorkflows", "definition=WFDefinitions:1");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "PraZdalna", "Pracownicy:2");
        }

        /// <summary>
        /// CanCreate is refused while workflow 1 has no Tasks row. With a start task for the
        /// employee it answers False at status Wniosek and True at Zakceptowany. CreateContent then
        /// mails the employee, who has a notification row, and reports not mailed for Kierownik,
        /// who has none.
        /// </summary>
        [Fact]
        public void E1_RequestNotification_ConditionByStatus_ContentMailed()
        {
            RemoteWorkRequest();
            Assert.Contains("task", Refused("workflow", "CanCreate", "PraZdalna", "1", "Powiadomienie", "Pracownik").Message);
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:1", "Name=Wniosek", "IsStart=true");
            Run("add", "Tasks", "WFWorkflow=WFWorkflows:1", "Definition=TaskDefinitions:1", "Name=Wniosek", "TaskUser=Pracownicy:2");
            Run("edit", "PraZdalna", "1", "StatusWniosku=Wniosek");
            Assert.Contains("CanCreate: False", Run("workflow", "CanCreate", "PraZdalna", "1", "Powiadomienie", "Pracownik"));
            Run("edit", "PraZdalna", "1", "StatusWniosku=Zakceptowany");
            Assert.Contains("CanCreate: True", Run("workflow", "CanCreate", "PraZdalna", "1", "Powiadomienie", "Pracownik"));

            // A fresh folder keeps the single-mail count free of other tests' mails. The variable
            // stays set for later tests; AutoTaskTests sets it back in its constructor.
            var mail = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("TIMETRACKING_MAIL_DIR", mail);
            Assert.Contains("mailed to jan@firma.example: Wniosek PZD/", Run("workflow", "CreateContent", "PraZdalna", "1", "Powiadomienie", "Pracownik"));
            Assert.Contains("not mailed", Run("workflow", "CreateContent", "PraZdalna", "1", "Powiadomienie", "Kierownik"));
            Assert.Single(Mails(mail, "Subject: Wniosek PZD/"), m => m.Contains("To: jan@firma.example"));
        }

        /// <summary>
        /// A SysNotification on the start task definition mails the address in Features.DO only for
        /// a task that has a TaskUser. The first task, without one, leaves no matching mail and the
        /// second leaves exactly one. The task list records the notification used.
        /// </summary>
        [Fact]
        public void E2_SchedulePublicationMail_OnlyForAnEmployeesTask()
        {
            Run("init");
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Pracownik", "EMAIL=jan@firma.example");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");
            Run("add", "WFDefinitions", "Symbol=TSP", "Name=Publikacja grafiku");
            Run("add", "DefWnioski", "Symbol=TSP", "Nazwa=Publikacja grafiku", "DefWfWorkflow=WFDefinitions:1");
            Run("add", "WFWorkflows", "definition=WFDefinitions:1");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "PubGrafiku", "Pracownicy:1");
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:1", "Name=Publikacja", "IsStart=true");
            Run("add", "SysNotifications", "Host=TaskDefinitions:1", "Name=Grafik opublikowany", "Features.DO=kadry@firma.example", "Features.Temat=Grafik {Numer} opublikowany", "Features.Tresc=Opublikowano grafik.");
            var mail = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("TIMETRACKING_MAIL_DIR", mail);

            Run("add", "Tasks", "WFWorkflow=WFWorkflows:1", "Definition=TaskDefinitions:1", "Name=Publikacja");
            Assert.Empty(Mails(mail, "Subject: Grafik TSP/"));
            Run("add", "Tasks", "WFWorkflow=WFWorkflows:1", "Definition=TaskDefinitions:1", "Name=Publikacja", "TaskUser=Pracownicy:1");
            // Single fails if the task without a TaskUser had mailed as well.
            Assert.Contains("To: kadry@firma.example", Assert.Single(Mails(mail, "Subject: Grafik TSP/")));
            Assert.Contains("SysNotification=SysNotifications:1", Run("list", "Tasks"));
        }

        /// <summary>
        /// With logging off, creating a task leaves LogiPowiadomien empty; once it is switched on,
        /// the next two task creations each log a row. The CanCreateCode script returns the
        /// negation of PowiadomienieWniosek.CanCreate, and E1 shows status Wniosek makes CanCreate
        /// False. So request 2, set to Wniosek, logs Tak and is mailed, while request 1 logs Nie
        /// with the condition text.
        /// </summary>
        [Fact]
        public void E4_NotificationLog_HoldsEachTasksDecision_RequestsNumberedInTurn()
        {
            RemoteWorkRequest();
            Run("add", "WFWorkflows", "definition=WFDefinitions:1");
            // The second workflow and request give PraZdalna:2, whose status is changed below.
            Run("workflow", "GenerujWniosek", "WFWorkflows", "2", "PraZdalna", "Pracownicy:2");
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:1", "Name=Wniosek", "IsStart=true");
            Run("add", "SysNotifications", "Host=TaskDefinitions:1", "Name=Powiadomienie pracownika",
                "CanCreateCode=return !PowiadomienieWniosek.CanCreate<PracaZdalna>(workflow, task, KrokiWorkflow.Powiadomienie, OperatorWorkflow.Pracownik);");
            Run("add", "Tasks", "WFWorkflow=WFWorkflows:1", "Definition=TaskDefinitions:1", "Name=Akceptacja", "TaskUser=Pracownicy:1");
            Assert.Equal("", Run("list", "LogiPowiadomien"));

            Run("edit", "TimeTracConfig", "1", "LogowaniePowiadomien=Wlaczone");
            var mail = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("TIMETRACKING_MAIL_DIR", mail);
            Run("add", "Tasks", "WFWorkflow=WFWorkflows:1", "Definition=TaskDefinitions:1", "Name=Akceptacja", "TaskUser=Pracownicy:1");
            Run("edit", "PraZdalna", "2", "StatusWniosku=Wniosek");
            Run("add", "Tasks", "WFWorkflow=WFWorkflows:2", "Definition=TaskDefinitions:1", "Name=Akceptacja", "TaskUser=Pracownicy:1");
            // Splitting on the row prefix leaves the text before the first row at index 0, so
            // log[1] and log[2] are the first and second logged rows.
            var log = Run("list", "LogiPowiadomien").Split("LogiPowiadomien:");
            // Request numbers carry today's year and month and a counter in the order the requests
            // were made, giving PZD/yyyy/MM/1 and then PZD/yyyy/MM/2.
            var month = DateTime.Today.ToString("yyyy/MM");
            Assert.Contains($"Wniosek=PZD/{month}/1 Pracownik=Pracownicy:2", log[1]);
            Assert.Contains("CzyPowiadomienie=Nie Adresat=Pracownicy:2 Opis=Warunek dodatku: nie wysyłać – wniosek nie spełnia warunku kroku", log[1]);
            Assert.Contains($"Wniosek=PZD/{month}/2", log[2]);
            Assert.Contains("CzyPowiadomienie=Tak Adresat=Pracownicy:2 Utworzone=True", log[2]);
            Assert.Contains("To: jan@firma.example", Assert.Single(Mails(mail, $"Subject: Wniosek PZD/{month}/2")));
        }

        /// <summary>Jan (P1) on the calendar, manager K1, and his DWSS request made by its workflow.</summary>
        private void DwssRequest()
        {
            // Expects init and a Kalendarze:1 row to exist already, and every caller makes both
            // first. The request made at the end is DzienWolnySwSob:1, which callers then edit.
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Kowalski");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01..9999-12-31", "Etat.OkresZatrudnienia=2024-01-01..9999-12-31", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "Pracownicy", "Kod=K1", "Imie=Anna", "Nazwisko=Kierownik");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");
            Run("add", "PoziomStruktury", "Nazwa=Kierownik", "Poziom=1", "Akceptacja=true");
            Run("edit", "CoreConfig", "1", "DomyslnyKierownik=PoziomStruktury:1");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:1", "Kierownik=Pracownicy:2", "Poziom=PoziomStruktury:1");
            Run("add", "WFDefinitions", "Symbol=DWSS", "Name=DWSS");
            Run("add", "DefWnioski", "Symbol=DWSS", "Nazwa=Dzień wolny", "DefWfWorkflow=WFDefinitions:1");
            Run("add", "WFWorkflows", "definition=WFDefinitions:1");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "DzienWolnySwSob", "Pracownicy:1");
        }

        /// <summary>
        /// P1's plan for 2026-12-19 is a work day, and an accepted DWSS request names that same
        /// day. Deleting the plan day is refused with a message about the accepted request.
        /// </summary>
        [Fact]
        public void G2_PlanDayWithAcceptedDayOff_DeleteRefused_DefinitionChangeClosesRequest()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2");
            DwssRequest();
            Run("add", "DniKalendarza", "Pracownik=Pracownicy:1", "Data=2026-12-19", "Definicja=DefinicjeDni:1");
            Run("edit", "DzienWolnySwSob", "1", "Dzien=2026-12-19", "StatusWniosku=Zakceptowany");

            // The hooks join at login (the host saves its login session), in each command from the start.
            Assert.Contains("zaakceptowany wniosek", Refused("delete", "DniKalendarza", "1").Message);
            // Changing the definition to the day off, instead of deleting the day, is accepted. It
            // moves the request to ZaakceptowanyOstateczny and leaves a ZmianyWnioski record
            // mentioning the previous day definition.
            Run("edit", "DniKalendarza", "1", "Definicja=DefinicjeDni:2");
            Assert.Contains("StatusWniosku=ZaakceptowanyOstateczny", Run("list", "DzienWolnySwSob"));
            Assert.Contains("Poprzednia definicja dnia", Run("list", "ZmianyWnioski"));
        }

        /// <summary>
        /// Together with the test above, this shows the refusal covers both Zakceptowany and the
        /// final status ZaakceptowanyOstateczny.
        /// </summary>
        [Fact]
        public void G2_PlanDayWithFinallyAcceptedDayOff_DeleteRefused()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2");
            DwssRequest();
            Run("add", "DniKalendarza", "Pracownik=Pracownicy:1", "Data=2026-12-19", "Definicja=DefinicjeDni:1");
            Run("edit", "DzienWolnySwSob", "1", "Dzien=2026-12-19", "StatusWniosku=Zakceptowany");

            // The definition change moves the request to final acceptance; the day still may not be deleted.
            Run("edit", "DniKalendarza", "1", "Definicja=DefinicjeDni:2");
            Assert.Contains("zaakceptowany wniosek", Refused("delete", "DniKalendarza", "1").Message);
        }

        /// <summary>
        /// P1 has two structure rows pointing to K1, the second of type Specjalista, and an
        /// accepted 1:30 private exit today. With no web user, all three employees are listed,
        /// IsVisiblePracownik is false and the balance is zero. As K1 only P1 is listed and
        /// IsVisiblePracownik is true; as P1 only P1 is listed, it is false, and the balance is
        /// P1's 1:30.
        /// </summary>
        [Fact]
        public void H1_ReportHelpersAndTiles_FollowTheWebUser()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2");
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Kowalski");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01..9999-12-31", "Etat.OkresZatrudnienia=2024-01-01..9999-12-31", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "Pracownicy", "Kod=K1", "Imie=Anna", "Nazwisko=Kierownik");
            Run("add", "Pracownicy", "Kod=P2", "Imie=Piotr", "Nazwisko=Inny");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");
            Run("add", "PoziomStruktury", "Nazwa=Kierownik", "Poziom=1", "Akceptacja=true");
            Run("edit", "CoreConfig", "1", "DomyslnyKierownik=PoziomStruktury:1");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:1", "Kierownik=Pracownicy:2", "Poziom=PoziomStruktury:1");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:1", "TypStruktury=Specjalista", "Kierownik=Pracownicy:2", "Poziom=PoziomStruktury:1");
            Run("add", "WFDefinitions", "Symbol=WP", "Name=WP");
            Run("add", "DefWnioski", "Symbol=WP", "Nazwa=Wyjście prywatne", "DefWfWorkflow=WFDefinitions:1");
            Run("add", "WFWorkflows", "definition=WFDefinitions:1");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "WyjPrywatne", "Pracownicy:1");
            var today = DateTime.Today;
            Run("edit", "WyjPrywatne", "1", $"Dzien={today:yyyy-MM-dd}", "OdGodz=10:00", "Czas=01:30", "StatusWniosku=Zakceptowany");

            // The helpers are called directly in one session of the test, and WebLogin switches
            // the user of this same session between the checks.
            using var session = new Soneta.Business.App.Login(db).CreateSession();
            Assert.Equal(3, dorbenor.timetracking.Helper.RaportsHelper.GetListPracownicy(session).Count);
            Assert.False(dorbenor.timetracking.Helper.RaportsHelper.IsVisiblePracownik(session));
            Assert.Equal(Soneta.Types.Time.Zero, dorbenor.timetracking.Helper.Bilans.BilansWyjsciaPrywatneCzas(session));

            Host.Program.WebLogin(session, "K1"); // as the start logs in with TIMETRACKING_WEB_USER=K1
            Assert.Equal(new[] { "P1" }, dorbenor.timetracking.Helper.RaportsHelper.GetListPracownicy(session).Select(p => p.Kod));
            Assert.True(dorbenor.timetracking.Helper.RaportsHelper.IsVisiblePracownik(session));

            Host.Program.WebLogin(session, "P1");
            Assert.Equal(new[] { "P1" }, dorbenor.timetracking.Helper.RaportsHelper.GetListPracownicy(session).Select(p => p.Kod));
            Assert.False(dorbenor.timetracking.Helper.RaportsHelper.IsVisiblePracownik(session));
            Assert.Equal(new Soneta.Types.Time(1, 30), dorbenor.timetracking.Helper.Bilans.BilansWyjsciaPrywatneCzas(session));
        }

        /// <summary>
        /// The cell is a GrafikClass over P1's plan for one Wednesday. In one transaction P12
        /// (07:00 for 12 hours) is taken and DW, a day off on a weekday, is refused. After the
        /// commit the cell shows P12 and the day check warns of more than 8h against the calendar's
        /// 08:00 norm. After the save the month check reports too many planned hours, and a
        /// separate list command sees the day as DefinicjeDni:4.
        /// </summary>
        [Fact]
        public void G1_GridCellSetsPlan_DayOffOnWeekdayRefused_PlanCheckReports()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "DefinicjeDni", "Kod=DW", "Nazwa=Dzień wolny/Day off", "Typ=Wolny");
            Run("add", "DefinicjeDni", "Kod=P12", "Nazwa=Praca 12h", "Typ=Pracy", "OdGodziny=07:00", "Czas=12:00");
            Run("add", "DefinicjeStref", "Kod=PN", "Nazwa=Praca", "Typ=CzasPracy", "Wchodzi=true");
            Run("add", "StrefyKalendarza", "DefinicjaDnia=DefinicjeDni:4", "Definicja=DefinicjeStref:1", "OdGodziny=07:00", "Czas=12:00");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2", "NormaDobowa=08:00");
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Kowalski");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01..9999-12-31", "Etat.OkresZatrudnienia=2024-01-01..9999-12-31", "Etat.Kalendarz=Kalendarze:1", "Etat.Ubezpieczenia.Emerytalne.Okres=2024-01-01..9999-12-31");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");
            Run("add", "GrafikiKal", "Kalendarz=Kalendarze:1");

            // A working Wednesday two months ahead: the plan may be set for it (not a past day, planned ahead).
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(2);
            // The first non-holiday Wednesday among the first 28 days of the month two ahead, e.g.
            // a day in May when today is in March. Exactly four Wednesdays fall in those 28 days,
            // and First throws if all four are holidays.
            var day = Enumerable.Range(0, 28).Select(i => first.AddDays(i)).First(d => d.DayOfWeek == DayOfWeek.Wednesday && !Soneta.Types.Date.IsHoliday(d));
            var month = new Soneta.Types.YearMonth(day.Year, day.Month);
            var wednesday = new Soneta.Types.Date(day.Year, day.Month, day.Day);
            using (var session = new Soneta.Business.App.Login(db).CreateSession())
            {
                var kalend = Soneta.Kalend.KalendModule.GetInstance(session);
                var p = Soneta.Kadry.KadryModule.GetInstance(session).Pracownicy.WgKodu["P1"];
                // The selector picks the plan (KalkPlanu) out of the employee's times, and the
                // range is that one day.
                var cell = new dorbenor.timetracking.Grafiki.GrafikClass(x => x.Czasy.KalkPlanu, p, wednesday, Soneta.Tools.CoreTools.CulturePL, Soneta.Types.FromTo.Day(wednesday));
                // Changes made through the cell happen inside this editing transaction and count
                // only once Commit runs.
                using (var t = session.Logout(true))
                {
                    cell.SetDefinicja(kalend.DefinicjeDni.WgKodu["P12"].GetFirst());
                    Assert.Contains("nie można wyznaczyć", Assert.ThrowsAny<Exception>(() => cell.SetDefinicja(kalend.DefinicjeDni.WgKodu["DW"].GetFirst())).Message);
                    t.Commit();
                }
                Assert.Equal("P12", cell.GetDefinicja().Kod);
                Assert.Contains("więcej niż 8h", dorbenor.timetracking.Grafiki.WeryfikatoryKalendarza.SprawdźDzień(p.Czasy.KalkPlanu, wednesday, true));
                // Writes the committed change to the database file, where the list command at the
                // end reads it through a session of its own.
                session.Save();
                var report = dorbenor.timetracking.Grafiki.WeryfikatoryKalendarza.SprawdźPlan(p, month);
                Assert.Contains("liczba zaplanowanych godzin pracy jest większa", report);
            }
            Assert.Contains($"Data={wednesday} Definicja=DefinicjeDni:4", Run("list", "DniKalendarza"));
        }

        /// <summary>
        /// Same cell setup, but with no GrafikiKal row; the 6-hour P6 definition is still taken and
        /// the cell reports it.
        /// </summary>
        [Fact]
        public void G1_GridCellSetsPlan_CalendarWithoutScheduleSettings()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "DefinicjeDni", "Kod=P6", "Nazwa=Praca 6h", "Typ=Pracy", "OdGodziny=08:00", "Czas=06:00");
            Run("add", "DefinicjeStref", "Kod=PN", "Nazwa=Praca", "Typ=CzasPracy", "Wchodzi=true");
            Run("add", "StrefyKalendarza", "DefinicjaDnia=DefinicjeDni:3", "Definicja=DefinicjeStref:1", "OdGodziny=08:00", "Czas=06:00");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2", "NormaDobowa=08:00");
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Kowalski");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01..9999-12-31", "Etat.OkresZatrudnienia=2024-01-01..9999-12-31", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");

            // No GrafikiKal row for the calendar: the cell still takes the plan.
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(2);
            var day = Enumerable.Range(0, 28).Select(i => first.AddDays(i)).First(d => d.DayOfWeek == DayOfWeek.Wednesday && !Soneta.Types.Date.IsHoliday(d));
            var wednesday = new Soneta.Types.Date(day.Year, day.Month, day.Day);
            using var session = new Soneta.Business.App.Login(db).CreateSession();
            var kalend = Soneta.Kalend.KalendModule.GetInstance(session);
            var p = Soneta.Kadry.KadryModule.GetInstance(session).Pracownicy.WgKodu["P1"];
            var cell = new dorbenor.timetracking.Grafiki.GrafikClass(x => x.Czasy.KalkPlanu, p, wednesday, Soneta.Tools.CoreTools.CulturePL, Soneta.Types.FromTo.Day(wednesday));
            using (var t = session.Logout(true))
            {
                cell.SetDefinicja(kalend.DefinicjeDni.WgKodu["P6"].GetFirst());
                t.Commit();
            }
            Assert.Equal("P6", cell.GetDefinicja().Kod);
        }

        /// <summary>
        /// With BlokadaPlanNocne on the calendar's GrafikiKal row, a start at 08:00 is accepted and
        /// one at 20:00 is refused with a message about night time. The transaction is disposed
        /// without a Commit.
        /// </summary>
        [Fact]
        public void G1_GridCellSetsPlan_StartInNightHoursRefused()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "DefinicjeStref", "Kod=PN", "Nazwa=Praca", "Typ=CzasPracy", "Wchodzi=true");
            Run("add", "StrefyKalendarza", "DefinicjaDnia=DefinicjeDni:1", "Definicja=DefinicjeStref:1", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2", "NormaDobowa=08:00");
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Kowalski");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01..9999-12-31", "Etat.OkresZatrudnienia=2024-01-01..9999-12-31", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "TimeTracConfig", "RodzajStruktury=Nowa");
            Run("add", "GrafikiKal", "Kalendarz=Kalendarze:1", "BlokadaPlanNocne=true");

            // The calendar's night (22:00-06:00 by default) runs past midnight: a start at 08:00 is taken, one at 20:00 for 8 hours is refused.
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(2);
            var day = Enumerable.Range(0, 28).Select(i => first.AddDays(i)).First(d => d.DayOfWeek == DayOfWeek.Wednesday && !Soneta.Types.Date.IsHoliday(d));
            var wednesday = new Soneta.Types.Date(day.Year, day.Month, day.Day);
            using var session = new Soneta.Business.App.Login(db).CreateSession();
            var p = Soneta.Kadry.KadryModule.GetInstance(session).Pracownicy.WgKodu["P1"];
            var cell = new dorbenor.timetracking.Grafiki.GrafikClass(x => x.Czasy.KalkPlanu, p, wednesday, Soneta.Tools.CoreTools.CulturePL, Soneta.Types.FromTo.Day(wednesday));
            using (var t = session.Logout(true))
            {
                cell.SetOdGodziny(new Soneta.Types.Time(8, 0));
                Assert.Contains("porze nocnej", Assert.ThrowsAny<Exception>(() => cell.SetOdGodziny(new Soneta.Types.Time(20, 0))).Message);
            }
        }

        /// <summary>
        /// P1's plan day is a work day, and an accepted DWSS request names it. Check sets the plan
        /// day's definition in a committed transaction, runs the day check and returns the
        /// descriptions of the session's invalid verifiers. P6 draws the warning about the request;
        /// DW-ŚS does not.
        /// </summary>
        [Fact]
        public void G1_PlanCheck_DayWithAcceptedDwssRequest_WarnsUnlessDayIsDwss()
        {
            Run("init");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "DefinicjeDni", "Kod=DW-ŚS", "Nazwa=Dzień wolny za święto w sobotę", "Typ=Wolny");
            Run("add", "DefinicjeDni", "Kod=P6", "Nazwa=Praca 6h", "Typ=Pracy", "OdGodziny=08:00", "Czas=06:00");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "DefinicjaSwieta=DefinicjeDni:2");
            DwssRequest();
            // A working Wednesday two months ahead, given as the accepted day off.
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(2);
            var day = Enumerable.Range(0, 28).Select(i => first.AddDays(i)).First(d => d.DayOfWeek == DayOfWeek.Wednesday && !Soneta.Types.Date.IsHoliday(d));
            var wednesday = new Soneta.Types.Date(day.Year, day.Month, day.Day);
            Run("add", "DniKalendarza", "Pracownik=Pracownicy:1", $"Data={day:yyyy-MM-dd}", "Definicja=DefinicjeDni:1");
            Run("edit", "DzienWolnySwSob", "1", $"Dzien={day:yyyy-MM-dd}", "StatusWniosku=Zakceptowany");

            using var session = new Soneta.Business.App.Login(db).CreateSession();
            var kalend = Soneta.Kalend.KalendModule.GetInstance(session);
            var p = Soneta.Kadry.KadryModule.GetInstance(session).Pracownicy.WgKodu["P1"];
            // The plan row of that Wednesday, whose Definicja Check changes.
            var plan = dorbenor.timetracking.Grafiki.WeryfikatoryKalendarza.GetDay(wednesday, p);
            string Check(string kod)
            {
                using (var t = session.Logout(true))
                {
                    plan.Definicja = kalend.DefinicjeDni.WgKodu[kod].GetFirst();
                    t.Commit();
                }
                // Its return value is not used: the text returned by Check comes from the
                // session's verifiers instead.
                dorbenor.timetracking.Grafiki.WeryfikatoryKalendarza.SprawdźDzień(p.Czasy.KalkPlanu, wednesday, true);
                return string.Join("\n", session.Verifiers.Invalid(true).Select(v => v.Description));
            }
            // The plan check of a changed day warns while it is not the DW-ŚS day; with DW-ŚS planned it passes.
            Assert.Contains("wniosek o dzień wolny za święto w sobotę", Check("P6"));
            Assert.DoesNotContain("wniosek o dzień wolny za święto w sobotę", Check("DW-ŚS"));
        }

        // The mails written to the folder (other tests may write there at the same time) with the given text.
        private static List<string> Mails(string folder, string text) =>
            Directory.GetFiles(folder, "*.eml").Select(File.ReadAllText).Where(m => m.Contains(text)).ToList();

        // A one-sheet workbook with shared strings, as Excel writes it.
        private static void WriteSheet(string path, string sheet, params (string Cell, string Value)[] cells)
        {
            // Shared strings in the order they are first written. Add gives each text cell its
            // index, so the same text added twice gets two indexes, as the two dashes in I2 get 1
            // and 2.
            var strings = new List<string>();
            // Cells are grouped by the digits of their reference (C13 gives row 13) and the rows
            // are written in ascending order; cells within a row keep the order they were passed
            // in. A value that parses as a decimal in the invariant culture is written inline as a
            // number; any other value becomes a t="s" cell holding its shared-string index.
            var rows = cells.GroupBy(c => int.Parse(new string(c.Cell.Where(char.IsDigit).ToArray()))).OrderBy(g => g.Key).Select(g =>
                $"<row r=\"{g.Key}\">" + string.Concat(g.Select(c => decimal.TryParse(c.Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _)
                    ? $"<c r=\"{c.Cell}\"><v>{c.Value}</v></c>"
                    : $"<c r=\"{c.Cell}\" t=\"s\"><v>{Add(strings, c.Value)}</v></c>")) + "</row>");
            // SpreadsheetML and package relationship namespaces, used by several parts below.
            const string ns = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"";
            const string rels = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string doc = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var sheetXml = $"<worksheet {ns}><sheetData>{string.Concat(rows)}</sheetData></worksheet>";
            // The archive is disposed when the method ends, after the last entry has been written,
            // which finishes the file.
            using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
            // Each entry's writer is disposed when Entry returns, which closes that entry before
            // the next one is created. A ZipArchive in Create mode allows only one entry to be
            // open for writing at a time.
            void Entry(string name, string text)
            {
                using var writer = new StreamWriter(zip.CreateEntry(name).Open());
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + text);
            }
            // The content types cover .rels and .xml files and give the workbook, sheet and
            // shared-strings parts their types, so a reader can tell each part's role.
            Entry("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/></Types>");
            // The package relationship points to the workbook. The workbook's r:id rId1 must match
            // the rId1 worksheet relationship in xl/_rels/workbook.xml.rels, where rId2 links the
            // shared strings.
            Entry("_rels/.rels", $"<Relationships xmlns=\"{rels}\"><Relationship Id=\"rId1\" Type=\"{doc}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            Entry("xl/workbook.xml", $"<workbook {ns} xmlns:r=\"{doc}\"><sheets><sheet name=\"{sheet}\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            Entry("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{rels}\"><Relationship Id=\"rId1\" Type=\"{doc}/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"{doc}/sharedStrings\" Target=\"sharedStrings.xml\"/></Relationships>");
            Entry("xl/worksheets/sheet1.xml", sheetXml);
            // Each string is escaped with SecurityElement.Escape, so text holding & or < stays
            // valid XML.
            Entry("xl/sharedStrings.xml", $"<sst {ns}>" + string.Concat(strings.Select(s => $"<si><t>{System.Security.SecurityElement.Escape(s)}</t></si>")) + "</sst>");
        }

        /// <summary>
        /// Appends the value and returns its zero-based index without any lookup, so repeated text
        /// is stored again.
        /// </summary>
        private static int Add(List<string> strings, string value)
        {
            strings.Add(value);
            return strings.Count - 1;
        }
    }
}
