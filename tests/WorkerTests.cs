/*
 * Tests the workers (named actions) through Host.Program.Run, each on its own temporary database.
 * xUnit creates a new class instance per test, so every test starts from an empty file. Base
 * builds the employees, calendar, zone definitions and configuration. Nadgodziny adds an overtime
 * request waiting for acceptance. Xlsx writes small spreadsheets for the import workers. Run does
 * not catch exceptions, so refusals are checked with Assert.ThrowsAny or by matching printed text.
 */
using System.IO.Compression;
using System.Security;
using Xunit;

namespace Tests
{
    /// <summary>The workers' actions from the start: registered with their targets, run on rows and files a person made.</summary>
    public class WorkerTests
    {
        /// <summary>
        /// One file per test instance. A test that skips Base starts from "init" alone.
        /// </summary>
        readonly string db = Path.GetTempFileName();

        // Request days are checked against the closed period (DzienBlokady) counted from today: working days of next month.
        static readonly DateTime Next = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
        static readonly string[] Days = Enumerable.Range(0, DateTime.DaysInMonth(Next.Year, Next.Month)).Select(i => Next.AddDays(i))
            .Where(d => d.DayOfWeek is not DayOfWeek.Saturday and not DayOfWeek.Sunday && !Soneta.Types.Date.IsHoliday(d))
            .Select(d => d.ToString("yyyy-MM-dd")).ToArray();

        /// <summary>
        /// Unlike the other test class, the exit code is ignored and exceptions propagate, so a
        /// failing command fails the test unless it is wrapped in an assertion.
        /// </summary>
        string Run(params string[] args)
        {
            var output = new StringWriter();
            Host.Program.Run(db, args[0], args.Skip(1).ToArray(), output);
            return output.ToString();
        }

        /// <summary>An employee P1 (manager K1 in the structure), a calendar with a work day of zone PN, the config rows.</summary>
        void Base()
        {
            Run("init");
            foreach (var kod in new[] { "PN", "NDO", "ONG", "PND", "PZD", "OWP", "PSN", "NP", "D" })
                Run("add", "DefinicjeStref", "Kod=" + kod, "Nazwa=" + kod, "Typ=CzasPracy", "Wchodzi=true");
            Run("add", "DefinicjeDni", "Kod=P", "Nazwa=Pracy", "Typ=Pracy", "OdGodziny=08:00", "Czas=08:00");
            Run("add", "DefinicjeDni", "Kod=W", "Nazwa=Wolny", "Typ=Wolny");
            Run("add", "Kalendarze", "Nazwa=Standard", "DefinicjaDnia=DefinicjeDni:1", "DefinicjaWolnego=DefinicjeDni:2", "NormaDobowa=08:00");
            Run("add", "Wydzialy", "Kod=W1", "Nazwa=Produkcja");
            Run("add", "Pracownicy", "Kod=P1", "Imie=Jan", "Nazwisko=Kowalski");
            Run("edit", "PracHistorie", "1", "Etat.Okres=2024-01-01..9999-12-31", "Etat.Wydzial=Wydzialy:1", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "Pracownicy", "Kod=K1", "Imie=Anna", "Nazwisko=Nowak");
            Run("edit", "PracHistorie", "2", "Etat.Okres=2024-01-01..9999-12-31", "Etat.Wydzial=Wydzialy:1", "Etat.Kalendarz=Kalendarze:1");
            Run("add", "TimeTracConfig");
            Run("add", "PoziomStruktury", "Nazwa=Kierownik", "Poziom=1", "Akceptacja=true");
            Run("edit", "CoreConfig", "1", "DomyslnyKierownik=PoziomStruktury:1", "DzienBlokady=25");
            Run("add", "StrukturyWniosek", "Pracownik=Pracownicy:1", "Kierownik=Pracownicy:2", "Poziom=PoziomStruktury:1");
        }

        /// <summary>An overtime registration RN of P1 on the first working day of next month 16:00 for 2 h, sent for acceptance (status DoAkceptacji).</summary>
        void Nadgodziny()
        {
            Run("add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Run("add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:1", "TypRejestracjiNadgodzin=Podstawowa");
            Run("add", "WFWorkflows", "definition=WFDefinitions:1");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "1", "RejNadgodzin", "Pracownicy:1");
            Run("edit", "RejNadgodzin", "1", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=02:00");
            Run("workflow", "WykonajAkcje", "RejNadgodzin", "1", "Walidacja");
            Run("workflow", "WykonajAkcje", "RejNadgodzin", "1", "DoAkceptacji");
        }

        /// <summary>A one-sheet .xlsx with text cells.</summary>
        static string Xlsx(params string[][] rows)
        {
            // A new path with the .xlsx extension. The archive is written there when zip is
            // disposed as the method returns, so the file is complete only after the call.
            var path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
            const string ns = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // Each distinct cell text is stored once. A cell holds its text's index in this list,
            // so equal texts share an index.
            var strings = rows.SelectMany(r => r).Distinct().ToList();
            // Every cell is a shared-string cell. Its reference is a column letter from 'A' + j
            // plus the 1-based row, for example the third value of the second row is C2; this
            // letter scheme works only for up to 26 columns.
            var data = string.Concat(rows.Select((r, i) => $"<row r=\"{i + 1}\">" + string.Concat(r.Select((v, j) =>
                $"<c r=\"{(char)('A' + j)}{i + 1}\" t=\"s\"><v>{strings.IndexOf(v)}</v></c>")) + "</row>"));
            using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
            // Each entry's stream is written and disposed before the next CreateEntry, because in
            // Create mode only one entry may be open at a time.
            void Add(string name, string xml)
            {
                using var writer = new StreamWriter(zip.CreateEntry(name).Open());
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
            }
            Add("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/></Types>");
            Add("_rels/.rels", $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            Add("xl/workbook.xml", $"<workbook {ns} xmlns:r=\"{rel}\"><sheets><sheet name=\"Arkusz1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            Add("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"{rel}/sharedStrings\" Target=\"sharedStrings.xml\"/></Relationships>");
            Add("xl/worksheets/sheet1.xml", $"<worksheet {ns}><sheetData>{data}</sheetData></worksheet>");
            // Texts are XML-escaped, so values such as & or < do not break the shared-strings
            // part.
            Add("xl/sharedStrings.xml", $"<sst {ns}>" + string.Concat(strings.Select(s => $"<si><t>{SecurityElement.Escape(s)}</t></si>")) + "</sst>");
            return path;
        }

        [Fact]
        public void EveryWorkerIsRegisteredWithItsTarget()
        {
            Run("init");
            // The output lists one worker per line: worker name, method, quoted caption and the
            // target type.
            var actions = Run("actions");
            Assert.Contains("DodajWniosekWorker DodajWniosek \"Dodaj wniosek\" on PracHistoria", actions);
            Assert.Contains("PodejmijDecyjeWnioskuWorker Import \"Podejmij decyzje wniosku\" on IWniosek", actions);
            Assert.Contains("ZbiorczaAkceptacjaWnioskowWorker Zaakceptuj \"Zaakceptuj\" on Task", actions);
            Assert.Contains("NaprawOdbiorNadgodzinKierownikWorker Zmien", actions);
            Assert.Contains("ImportGrafikowWorker Import \"Importuj grafiki\" on ImportGrafikowWorkerParams", actions);
            Assert.Contains("ZamianaStrefInfoWorker RodzajZamiany \"Rodzaj zamiany nadgodzin\" on StrefaPracy", actions);
            // Counts the distinct first words of non-empty lines, so a worker registered on
            // several lines counts once.
            Assert.Equal(29, actions.Split('\n').Select(l => l.Split(' ')[0]).Where(w => w != "").Distinct().Count());
        }

        [Fact]
        public void DiagnosticsListTheSubordinatesAndShowTheSettlementPeriod()
        {
            Base();
            // K1 (Pracownicy:2) is P1's manager in the request structure, so P1 appears among the
            // subordinates.
            Assert.Contains("Kowalski Jan", Run("action", "TestujKierownikaRaport", "TestujKierownika", "Pracownicy", "2"));
            // This worker reports through an exception. Its message carries the settlement period,
            // the whole month of the given day.
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "TestOkresRozliczeniowyWorker", "Testuj", "Pracownicy", "1", "Data=2026-12-10"));
            Assert.Contains("2026-12-01..2026-12-31", error.Message);
        }

        [Fact]
        public void NotificationLogCleanupDeletesOnlyOlderEntries()
        {
            Run("init");
            Run("add", "LogiPowiadomien", "Czas=2026-01-05");
            Run("add", "LogiPowiadomien", "Czas=2026-12-10");
            // Only the entry before the cutoff is deleted, and the output reports a count of one.
            Assert.Contains(": 1.", Run("action", "UsunLogPowiadomienWorker", "Usun", "UsunPrzed=2026-12-01"));
            // The list prints dates in month/day/year form, not in the form they were entered.
            Assert.Contains("12/10/2026", Run("list", "LogiPowiadomien"));
            Assert.DoesNotContain("01/05/2026", Run("list", "LogiPowiadomien"));
        }

        [Fact]
        public void ExitChecklistStartsTheWohrProcessAndItsFormTakesTheEmployee()
        {
            Base();
            foreach (var dzial in new[] { "IT", "Magazynu", "Księgowości" })
                Run("add", "Dzialy", "Nazwa=Dział " + dzial);
            Run("add", "WFDefinitions", "Symbol=WOHR", "Name=Obiegowka");
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:1", "Name=Start", "Script=Obiegowki");
            Run("add", "DefWnioski", "Symbol=WOHR", "Nazwa=Obiegowka", "TypDefinicji=Obiegowka", "DefWfWorkflow=WFDefinitions:1");
            Run("add", "DefObiegowElems", "Definicja=DefWnioski:3", "Nazwa=Laptop", "Rodzaj=DziałIt");
            // The worker puts the first employee by code (K1) in the context; the person picks P1 in the request's form.
            Assert.Contains("Start", Run("action", "StartObiegowkaWorker", "StartObiegowka", "--", "Pracownik=Pracownicy:1"));
            Assert.Contains("Pracownik=Pracownicy:1 WFWorkflow=WFWorkflows:1", Run("list", "Obiegowki"));
            Assert.Contains("Obiegowka=Obiegowki:1 Definicja=DefObiegowElems:1", Run("list", "ObiegowkaElems"));
        }

        [Fact]
        public void ExitChecklistStartedOnASelectedEmployeeIsForThatEmployee()
        {
            Base();
            foreach (var dzial in new[] { "IT", "Magazynu", "Księgowości" })
                Run("add", "Dzialy", "Nazwa=Dział " + dzial);
            Run("add", "WFDefinitions", "Symbol=WOHR", "Name=Obiegowka");
            Run("add", "TaskDefinitions", "Definition=WFDefinitions:1", "Name=Start", "Script=Obiegowki");
            Run("add", "DefWnioski", "Symbol=WOHR", "Nazwa=Obiegowka", "TypDefinicji=Obiegowka", "DefWfWorkflow=WFDefinitions:1");
            // Started on a selected Pracownicy row, with no form values.
            Run("action", "StartObiegowkaWorker", "StartObiegowka", "Pracownicy", "1");
            Assert.Contains("Pracownik=Pracownicy:1 WFWorkflow=WFWorkflows:1", Run("list", "Obiegowki"));
        }

        [Fact]
        public void LeaveRequestIsCancelledOnlyWhenAccepted()
        {
            Base();
            Run("add", "DefNieobecnosci", "Nazwa=Urlop wypoczynkowy");
            Run("add", "WnioskiUrlopowe", "Pracownik=Pracownicy:1", "Definicja=DefNieobecnosci:1", "Okres=2026-12-21..2026-12-22", "Norma=08:00", "Stan=Nowy");
            // A leave request in state Nowy is refused, and the message names the required state.
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "AnulujPiaplWniosekUrlopowyWorker", "Przywróć", "WnioskiUrlopowe", "1"));
            Assert.Contains("Zaakceptowany", error.Message);
            Run("edit", "WnioskiUrlopowe", "1", "Stan=Zaakceptowany", "DataDecyzji=2026-12-13");
            // Once accepted, the action returns the request to Nowy and clears its decision date.
            Run("action", "AnulujPiaplWniosekUrlopowyWorker", "Przywróć", "WnioskiUrlopowe", "1");
            var wniosek = Run("list", "WnioskiUrlopowe");
            Assert.Contains("Stan=Nowy", wniosek);
            Assert.DoesNotContain("DataDecyzji", wniosek);
        }

        [Fact]
        public void ExtendersShowEmploymentAndZoneSettlement()
        {
            Base();
            // The first employment date comes from the Etat.Okres start set in Base.
            Assert.Contains(": 2024-01-01", Run("action", "StatystykaZatrudnieniaDorbeNorWorker", "DataPierwszegoZatrudnienia", "Pracownicy", "1"));
            Run("add", "DniPracy", "Pracownik=Pracownicy:1", "Data=2026-12-14", "Definicja=DefinicjeDni:1");
            Run("add", "StrefyPracy", "Dzien=DniPracy:1", "Definicja=DefinicjeStref:1", "OdGodziny=08:00", "Czas=08:00");
            // A zone that no conversion has touched reports this state.
            Assert.Contains(": Nierozliczone", Run("action", "ZamianaStrefInfoWorker", "RodzajZamiany", "StrefyPracy", "1"));
        }

        [Fact]
        public void ScheduleImportSetsThePlanDayAndRefusesABadTime()
        {
            Base();
            // The Konto column is matched against this account name.
            Run("edit", "Pracownicy", "1", "Features.WebAccountName=jan");
            Run("add", "GrafikiKal", "Kalendarz=Kalendarze:1");
            Run("add", "StrefyKalendarza", "DefinicjaDnia=DefinicjeDni:1", "Definicja=DefinicjeStref:1", "OdGodziny=08:00", "Czas=08:00");
            string[] header = { "Konto", "Nazwisko", "Definicja", "Data", "OdMin", "OdMax", "Czas", "DyzurOd", "DyzurDo" };
            // The duty-hour cells hold text that is not a time, so the row is bad.
            var bad = Xlsx(header, new[] { "jan", "Kowalski Jan", "Pracy", "15.12.2026", "07:00", "09:00", "08:00", "x", "x" });
            // With the visibility flag off, the import is refused before the file is read.
            Assert.Contains("IsVisibleImport", Assert.ThrowsAny<Exception>(() => Run("action", "ImportGrafikowWorker", "Import", "ExcelFile=" + bad)).Message);
            Run("edit", "TimeTracConfig", "1", "WidocznaWorkerImportGrafiku=true");
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "ImportGrafikowWorker", "Import", "ExcelFile=" + bad));
            Assert.Contains("Linia 2", error.Message);
            Assert.Equal("", Run("list", "DniKalendarza"));
            var good = Xlsx(header, new[] { "jan", "Kowalski Jan", "Pracy", "15.12.2026", "07:00", "09:00", "08:00", "16:00", "18:00" });
            Run("action", "ImportGrafikowWorker", "Import", "ExcelFile=" + good);
            Assert.Contains("Plan=True Pracownik=Pracownicy:1 Data=2026-12-15 Definicja=DefinicjeDni:1", Run("list", "DniKalendarza"));
            var strefy = Run("list", "StrefyKalendarza");
            // The zone's start matches the row's OdMin value.
            Assert.Contains("Dzien=DniKalendarza:1 Definicja=DefinicjeStref:1 OdGodziny=07:00 Czas=08:00", strefy);
            // Duty hours 16:00–18:00 give a 2h zone of D (DefinicjeStref:9).
            Assert.Contains("Dzien=DniKalendarza:1 Definicja=DefinicjeStref:9 Czas=02:00", strefy);
        }

        [Fact]
        public void StructureImportFromExcelRefusesAnUnknownManagerAndSdcReplacesTheStructure()
        {
            Base();
            // P2 becomes Pracownicy:3.
            Run("add", "Pracownicy", "Kod=P2", "Imie=Ewa", "Nazwisko=Lis");
            var bad = Xlsx(new[] { "Pracownik", "Poziom", "Kierownik" }, new[] { "P2", "Kierownik", "K9" });
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "ImportStrukturyWorker", "Import", "ExcelFile=" + bad));
            Assert.Contains("K9", error.Message);
            Run("action", "ImportStrukturyWorker", "Import", "ExcelFile=" + Xlsx(new[] { "Pracownik", "Poziom", "Kierownik" }, new[] { "P2", "Kierownik", "K1" }));
            // The row from Base is StrukturyWniosek:1, so the imported one is :2, for P2 under K1
            // (Pracownicy:2).
            Assert.Contains("StrukturyWniosek:2 Pracownik=Pracownicy:3 TypStruktury=Kierownik Kierownik=Pracownicy:2", Run("list", "StrukturyWniosek"));

            var sdc = Path.GetTempFileName();
            // Semicolon-separated with a header. P2's row has no level, and X9 is not a known
            // employee code.
            File.WriteAllText(sdc, "Pracownik;Kierownik;Poziom\nP1;K1;Kierownik\nP2;K1;\nX9;K1;\n");
            // Refused until CoreConfig's structure type is SDC.
            Assert.Contains("IsVisibleImportujStrukture is false", Assert.Throws<InvalidOperationException>(() => Run("action", "ImportStrukturySdcWorker", "ImportujStrukture", "Plik=" + sdc)).Message);
            Run("edit", "CoreConfig", "1", "TypStruktury=SDC");
            Run("action", "ImportStrukturySdcWorker", "ImportujStrukture", "Plik=" + sdc);
            var struktura = Run("list", "StrukturyWniosek").Trim().Split('\n');
            Assert.Equal(2, struktura.Length);
            // The earlier rows are gone, and the X9 row added none, so two SDC rows under K1
            // remain.
            Assert.All(struktura, s => Assert.Contains("TypStruktury=SDC Kierownik=Pracownicy:2", s));
        }

        [Fact]
        public void ZoneAndYearlyLimitImportsWriteTheWorkDay()
        {
            Base();
            // A file name that does not exist is reported in the output rather than thrown.
            Assert.Contains("Nie poprawne", Run("action", "ImportStref", "Import", "Plik=strefy.csv"));
            // The worker reports a bad row through Trace, which the start shows.
            Assert.Contains("trace: Import stref: Błąd w wierszu 1. Szczegóły Brak pracownika o kodzie X9",
                Run("action", "ImportStref", "Import", "Plik=" + Xlsx(new[] { "Kod" }, new[] { "X9", "2026-12-16", "16:00", "02:00", "NDO" })));
            var strefy = Xlsx(new[] { "Kod", "Dzien", "Od", "Czas", "Strefa" }, new[] { "P1", "2026-12-16", "16:00", "02:00", "NDO" });
            Run("action", "ImportStref", "Import", "Plik=" + strefy);
            // NDO is DefinicjeStref:2 in Base.
            Assert.Contains("Definicja=DefinicjeStref:2 OdGodziny=16:00 Czas=02:00", Run("list", "StrefyPracy"));
            var nadgodziny = Xlsx(new[] { "Kod", "Dzien", "Nadgodziny" }, new[] { "P1", "2026-12-17", "03:30" });
            Run("action", "ImportNadgodzinDoLimituRocznego", "Import", "Plik=" + nadgodziny);
            Assert.Contains("NadgodzinyDoLimituRocznego=03:30", Run("list", "DniPracyExt"));
        }

        [Fact]
        public void ZoneImportRefusesAZoneCodeWithoutADefinition()
        {
            Base();
            var strefy = Xlsx(new[] { "Kod", "Dzien", "Od", "Czas", "Strefa" }, new[] { "P1", "2026-12-16", "16:00", "02:00", "NDX" });
            Assert.Contains("Brak definicji strefy o kodzie NDX", Run("action", "ImportStref", "Import", "Plik=" + strefy));
            // The bad row writes no zone.
            Assert.Equal("", Run("list", "StrefyPracy"));
        }

        [Fact]
        public void ForcedDecisionChecksTheStatusAndAcceptsTheRequest()
        {
            Base();
            Nadgodziny();
            // A cancel decision is refused while the request is not accepted; the message names
            // the state needed.
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "PodejmijDecyjeWnioskuWorker", "Import", "RejNadgodzin", "1", "Decyzja=Anuluj"));
            Assert.Contains("Zaakceptowany", error.Message);
            Run("action", "PodejmijDecyjeWnioskuWorker", "Import", "RejNadgodzin", "1", "Decyzja=Zaakceptuj");
            Assert.Contains("StatusWniosku=Zaakceptowany", Run("list", "RejNadgodzin"));
            // Accepting also closes the request's workflow.
            Assert.Contains("IsClosed=True", Run("list", "WFWorkflows"));
        }

        [Fact]
        public void BulkAcceptanceDecidesTheTaskOfAWaitingRequest()
        {
            Base();
            Nadgodziny();
            // A task on the waiting request's workflow, which the bulk worker decides.
            Run("add", "Tasks", "WFWorkflow=WFWorkflows:1", "Name=Akceptacja");
            Run("action", "ZbiorczaAkceptacjaWnioskowWorker", "Zaakceptuj", "Tasks", "1");
            Assert.Contains("Progress=Wykonane", Run("list", "Tasks"));
            Assert.Contains("Decision=Zaakceptuj", Run("list", "Tasks"));
        }

        [Fact]
        public void AddedRequestIsRefusedOnSaveUntilItsFormIsFilled()
        {
            Base();
            Run("add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Run("add", "WFDefinitions", "Symbol=RW", "Name=Reczne");
            Run("add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:1", "TypRejestracjiNadgodzin=Podstawowa");
            // Without form values after "--" the save fails on the missing date.
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "DodajWniosekWorker", "DodajWniosek", "PracHistorie", "1", "TypWniosku=RejestracjaNadgodzin"));
            Assert.Contains("Należy podać datę", error.Message);
            Run("action", "DodajWniosekWorker", "DodajWniosek", "PracHistorie", "1", "TypWniosku=RejestracjaNadgodzin", "--", "Dzien=" + Days[0], "OdGodz=16:00", "Czas=02:00");
            // A request added by this worker is accepted on save.
            Assert.Contains("StatusWniosku=Zaakceptowany", Run("list", "RejNadgodzin"));
        }

        [Fact]
        public void ZoneConversionTurnsOvertimeIntoPaidAndIsWithdrawn()
        {
            Base();
            Nadgodziny();
            Run("edit", "TimeTracConfig", "1", "MonoznikNadgodzin=1");
            Run("action", "PodejmijDecyjeWnioskuWorker", "Import", "RejNadgodzin", "1", "Decyzja=Zaakceptuj");
            // 1h of the 2h is picked up: only the other hour is paid
            Run("add", "WFDefinitions", "Symbol=ON", "Name=ON");
            Run("add", "DefWnioski", "Symbol=ON", "Nazwa=ON", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "2", "OdbNadgodzin", "Pracownicy:1");
            Run("edit", "OdbNadgodzin", "1", "Dzien=" + Days[3], "TypOdbioru=Godzinowy", "OdGodz=08:00", "Czas=01:00");
            foreach (var step in new[] { "Walidacja", "DoAkceptacji", "OkKieWalid", "OkKie" })
                Run("workflow", "WykonajAkcje", "OdbNadgodzin", "1", step);
            // Converts overtime up to the last day of next month. Of the 2h from 16:00, 1h was
            // picked up, so the hour 17:00–18:00 is paid as an NP zone (DefinicjeStref:8).
            Assert.Contains("ZamianyStref:1", Run("action", "ZamianaStrefWorker", "ZamianaStrefCreate", "Pracownicy", "1", "Data=" + Next.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), "Typ=Nadgodziny"));
            Assert.Contains("Zamieniona=True ZamienionePlatne=01:00", Run("list", "PozZamianyStref"));
            Assert.Contains("StrefyPracy:3 Dzien=DniPracy:1 Definicja=DefinicjeStref:8 OdGodziny=17:00 Czas=01:00", Run("list", "StrefyPracy"));
            Assert.Contains(": Strefa", Run("action", "ZamianaStrefInfoWorker", "RodzajZamiany", "StrefyPracy", "3"));

            // Withdrawing removes the conversion, restores the original 2h NDO zone and records
            // the withdrawal.
            Run("action", "WycofajPrzekwalifikowanieWorker", "Wycofaj", "Pracownicy", "1", "ZamianaStref=ZamianyStref:1");
            Assert.Equal("", Run("list", "ZamianyStref"));
            Assert.Contains("Definicja=DefinicjeStref:2 OdGodziny=16:00 Czas=02:00", Run("list", "StrefyPracy"));
            Assert.Contains("Pracownik=Pracownicy:1", Run("list", "WycofaniaPrzekwa"));
        }

        [Fact]
        public void ZoneConversionKeepsOvertimeDaysPickedUpByOneTwoDayPickup()
        {
            Base();
            Run("edit", "TimeTracConfig", "1", "MonoznikNadgodzin=1");
            Run("add", "WFDefinitions", "Symbol=RW", "Name=Reczne");
            Run("add", "WFDefinitions", "Symbol=RN", "Name=RN");
            Run("add", "DefWnioski", "Symbol=RN", "Nazwa=RN", "DefWfWorkflow=WFDefinitions:2");
            // two Saturdays of overtime, a day to pick up each, and one pickup of both days, entered by HR by hand
            foreach (var saturday in Enumerable.Range(0, 14).Select(i => Next.AddDays(i)).Where(d => d.DayOfWeek == DayOfWeek.Saturday))
                Run("add", "RejNadgodzin", "definicja=DefWnioski:3", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + saturday.ToString("yyyy-MM-dd"), "OdGodz=08:00", "Czas=08:00");
            Run("add", "WFDefinitions", "Symbol=ON", "Name=ON");
            Run("add", "DefWnioski", "Symbol=ON", "Nazwa=ON", "DefWfWorkflow=WFDefinitions:3");
            // One pickup of two whole days starting Days[5].
            Run("add", "OdbNadgodzin", "definicja=DefWnioski:4", "pracownik=Pracownicy:1", "reczny=true", "Dzien=" + Days[5], "TypOdbioru=WCalymDniu", "OdbieraneDni=2", "Czas=08:00");
            Assert.Contains("StatusWniosku=Zaakceptowany", Run("list", "OdbNadgodzin"));
            Run("action", "ZamianaStrefWorker", "ZamianaStrefCreate", "Pracownicy", "1", "Data=" + Next.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), "Typ=Nadgodziny");
            var positions = Run("list", "PozZamianyStref");
            // Each overtime day is settled by one picked-up day, so nothing is left to pay.
            Assert.Equal(2, positions.Split("RozliczonoDni=True RozliczoneDni=1").Length - 1);
            Assert.DoesNotContain("ZamienionePlatne", positions);
        }

        [Fact]
        public void RepairToolsNeedThePassword()
        {
            Base();
            Nadgodziny();
            Run("add", "DniPracy", "Pracownik=Pracownicy:1", "Data=" + Days[5], "Definicja=DefinicjeDni:1");
            Run("add", "StrefyPracy", "Dzien=DniPracy:1", "Definicja=DefinicjeStref:2", "OdGodziny=16:00", "Czas=01:00");
            // A wrong password makes this repair worker throw.
            var error = Assert.ThrowsAny<Exception>(() => Run("action", "DodajWniosekStrefaWorker", "DodajWniosekStrefa", "StrefyPracy", "1", "Haslo=zle", "RejestracjaNadgodzin=RejNadgodzin:1"));
            Assert.Contains("Błędne hasło", error.Message);
            Run("action", "DodajWniosekStrefaWorker", "DodajWniosekStrefa", "StrefyPracy", "1", "Haslo=<PASSWORD>", "RejestracjaNadgodzin=RejNadgodzin:1");
            Assert.Contains("StrefaPracy=StrefyPracy:1 DzienPracy=DniPracy:1 Pracownik=Pracownicy:1 RejestracjeNadgodzin=RejNadgodzin:1", Run("list", "WnioskiStrefy"));

            Run("add", "WFDefinitions", "Symbol=PSN", "Name=PSN");
            Run("add", "DefWnioski", "Symbol=PSN", "Nazwa=PSN", "DefWfWorkflow=WFDefinitions:2");
            Run("add", "WFWorkflows", "definition=WFDefinitions:2");
            Run("workflow", "GenerujWniosek", "WFWorkflows", "2", "PrzeniesNadg", "Pracownicy:1");
            Run("edit", "PrzeniesNadg", "1", "Czas=01:00");
            // Takes the ten characters after the first "Dzien=", the yyyy-MM-dd date of the
            // transfer.
            var dzien = Run("list", "PrzeniesNadg").Split("Dzien=")[1][..10];
            // Here a wrong password does not throw; the test only checks that nothing is written.
            Run("action", "DodajPozPrzeniesNadg", "DodajPrzeniesienia", "Haslo=zle", "Dzien=" + dzien);
            Assert.Equal("", Run("list", "ZamianyStref"));
            Run("action", "DodajPozPrzeniesNadg", "DodajPrzeniesienia", "Haslo=<PASSWORD>", "Dzien=" + dzien);
            Assert.Contains("TypZamiany=Przeniesienie", Run("list", "ZamianyStref"));
            Assert.Contains("PrzeniesionyCzas=01:00", Run("list", "PozPrzeniesStref"));

            Run("add", "WFDefinitions", "Symbol=ONK", "Name=ONK");
            Run("add", "DefWnioski", "Symbol=ONK", "Nazwa=ONK", "DefWfWorkflow=WFDefinitions:3");
            Run("add", "WFWorkflows", "definition=WFDefinitions:3");
            Run("add", "OdbNadgodzinKier", "definicja=DefWnioski:5", "kierownik=Pracownicy:2", "reczny=false", "Pracownik=Pracownicy:1", "WFWorkflow=WFWorkflows:3");
            Run("edit", "OdbNadgodzinKier", "1", "Dzien=" + Days[5], "Czas=02:00");
            Run("add", "StrefyPracy", "Dzien=DniPracy:1", "Definicja=DefinicjeStref:3", "OdGodziny=08:00", "Czas=02:00");
            Run("add", "WnioskiStrefy", "StrefaPracy=StrefyPracy:2", "DzienPracy=DniPracy:1", "Pracownik=Pracownicy:1", "OdbiorNadgodzinKierownik=OdbNadgodzinKier:1");
            // The ids are passed as a comma list, so both link rows are repaired in one call.
            Run("action", "NaprawOdbiorNadgodzinKierownikWorker", "Zmien", "WnioskiStrefy", "1,2");
            // Reads the zones through a session opened directly on the database, because the list
            // output is not used for feature values.
            using var session = new Soneta.Business.App.Login(db).CreateSession();
            var strefy = session.Tables["StrefyPracy"];
            Assert.Null(strefy[1].Features["NDOCzas"]);
            // Only the manager-pickup zone (StrefyPracy:2) gets NDOCzas, equal to its 2h.
            Assert.Equal(Soneta.Types.Time.Parse("02:00"), strefy[2].Features["NDOCzas"]);
        }
    }
}
