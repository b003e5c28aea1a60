/*
 * Reads an Excel sheet of overtime entries and stores each one as NadgodzinyDoLimituRocznego on
 * the extension row of the employee's DzienPracy for that day. Import checks the path from
 * ImportNadgodzinDoLimituRocznegoParams and opens the file with an OpenXml or binary reader. It
 * then walks the rows of the single sheet inside one edit transaction: column 0 is the employee
 * code, 1 the date, 2 the time as hours:minutes. A missing work day is created first, seeded with
 * zones copied from a temporary plan day when the employee has no absence that day. A failure on
 * any row is traced and sets a flag, after which nothing from the file is committed.
 */
using ExcelDataReader;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.IO;
using dorbenor.kalendext.Model;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ImportNadgodzinDoLimituRocznego), typeof(dorbenor.timetracking.Workers.ImportNadgodzinDoLimituRocznegoParams))]

namespace dorbenor.timetracking.Workers
{
    public class ImportNadgodzinDoLimituRocznego
    {
        #region Context

        [Context]
        public ImportNadgodzinDoLimituRocznegoParams Params { get; set; }
        [Context]
        public Session Session { get; set; }

        #endregion //Context

        #region Workers
        [Action("Import nadgodzin do limitu rocznego - TimeTracking", Mode = ActionMode.ConfirmSessionAndProgress)]
        public object Import()
        {
            Trace.WriteLine("Rozpoczęto wczytywanie danych", "Import stref");
            Trace.WriteLine("SHOWOUTPUT", "Import stref");
            string filePath = this.Params.Plik;
            // An empty path, or one ending in neither .xls nor .xlsx (compared
            // case-insensitively), returns a message box before any file is opened.
            if (string.IsNullOrEmpty(filePath))
            {
                return new MessageBoxInformation("", "Nie wybrano pliku");
            }
            else if (!(filePath.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || filePath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)))
            {
                return new MessageBoxInformation("", "Nie poprawne rozszeżenie pliku");
            }
            string filename = System.IO.Path.GetFileName(filePath);
            using (var stream = File.Open(filePath, FileMode.Open))
            {
                // A file name containing ".xlsx" gets the OpenXml reader; any other name gets the
                // binary .xls reader.
                var excelReader = filename.Contains(".xlsx") ? ExcelReaderFactory.CreateOpenXmlReader(stream) : ExcelReaderFactory.CreateBinaryReader(stream);
                // The finally closes the reader even when reading or committing throws; the stream
                // itself is closed by the enclosing using.
                try
                {
                    bool error = false;
                    KadryModule kadryModule = KadryModule.GetInstance(this.Session);
                    // Every row of the file is written in this one transaction, so the commit at
                    // the end saves the whole file or nothing.
                    using (ITransaction trans = Session.Logout(UseFeatures: true))
                    {
                        // AsDataSet loads the workbook into a DataSet, one DataTable per sheet.
                        var result = excelReader.AsDataSet();
                        // Only a file with exactly one sheet and at least two rows, a header plus
                        // data, is read; otherwise no row is touched, error stays false and the
                        // commit step below still runs.
                        if (result.Tables.Count == 1)
                        {
                            var table = result.Tables[0];
                            if (table.Rows.Count >= 2)
                            {
                                int rowcounter = 0;
                                foreach (DataRow row in table.Rows)
                                {
                                    // Row 0 is the header and is skipped; rowcounter is the row
                                    // number reported in error messages.
                                    if (rowcounter == 0)
                                    {
                                        rowcounter++;
                                        continue;
                                    }
                                    try
                                    {
                                        // A row with an empty code cell is skipped without
                                        // incrementing rowcounter or writing the per-row trace
                                        // line.
                                        if (string.IsNullOrEmpty(row[0].ToString()))
                                        {
                                            continue;
                                        }
                                        // WgKodu gives null for an unknown code; the throw turns
                                        // it into a row error caught below, which stops the whole
                                        // file from being committed.
                                        Pracownik pracownik = kadryModule.Pracownicy.WgKodu[row[0].ToString()];
                                        if (pracownik == null)
                                            throw new Exception($"Brak pracownika o kodzie {row[0]} w programie!");
                                        // DateTime.Parse reads the cell text with the current
                                        // culture; an unreadable date throws and fails the row.
                                        DateTime dzien = DateTime.Parse(row[1].ToString());

                                        // Column 2 is split on ':' into hours and minutes, e.g.
                                        // "2:30" gives Time(2, 30); text with no ':' throws on
                                        // index 1 and counts as a row error.
                                        string[] godzina_split = row[2].ToString().Split(':');
                                        // Minutes above 60 only write a trace line and skip the
                                        // row; error is not set, so the rest of the file can still
                                        // be committed.
                                        if (int.Parse(godzina_split[1]) > 60)
                                        {
                                            Trace.WriteLine($"U pracownika o kodzie: {pracownik.Kod}, wartość czasu jest niepoprawina", "Błędy import stref");
                                        }
                                        else
                                        {
                                            Time nadgodziny = new Time(int.Parse(godzina_split[0]), int.Parse(godzina_split[1]));
                                            FromTo okres = new FromTo(dzien, dzien);

                                            // Both calculators are created and loaded for the
                                            // one-day period before the plan and work days are
                                            // read below.
                                            var planCalc = new KalkulatorPlanu(pracownik);
                                            var workCalc = new KalkulatorPracy(planCalc);
                                            planCalc.LoadOkres(okres);
                                            workCalc.LoadOkres(okres);

                                            // Either lookup may give null; a missing work day is
                                            // then created, using a plan day as the source of its
                                            // zones.
                                            DzienPlanu dzienPlanu = pracownik.DniPlanu[dzien] as DzienPlanu;
                                            Soneta.Kalend.DzienPracy dzienPracy = pracownik.DniPracy[dzien] as Soneta.Kalend.DzienPracy;
                                            bool dzienPlanuNew = false;
                                            if (dzienPlanu == null)
                                            {
                                                // A temporary plan day is added: it copies the day
                                                // from the calendar of the Etat on the employee's
                                                // last PracHistoria when that day exists, otherwise
                                                // it takes the definition the employee's plan
                                                // calculator gives for the date.
                                                dzienPlanu = new DzienPlanu(pracownik, dzien);
                                                Session.GetKalend().DniKalendarza.AddRow(dzienPlanu);
                                                DzienKalendarza dzienKalendarza = (pracownik.Last as PracHistoria).Etat.Kalendarz.Dni[dzien] as DzienKalendarza;
                                                if (dzienKalendarza != null)
                                                    dzienPlanu.Copy(dzienKalendarza);
                                                else
                                                {
                                                    var def = new KalkulatorPracownika(pracownik).KalkPlanu[dzien].Definicja;
                                                    dzienPlanu.Definicja = def;
                                                }
                                                // Marks the plan day as created here, so it is
                                                // deleted once the work day is set up.
                                                dzienPlanuNew = true;
                                            }
                                            if (dzienPracy == null)
                                            {
                                                dzienPracy = new Soneta.Kalend.DzienPracy(pracownik, dzien);
                                                Session.GetKalend().DniPracy.AddRow(dzienPracy);
                                                // Zones are copied from the plan only when
                                                // NieobecnośćWgDaty returns null for the day;
                                                // otherwise the new work day is left without zones.
                                                if (pracownik.NieobecnośćWgDaty(dzien) == null)
                                                {
                                                    #region Kopia stref kalendarza
                                                    foreach (StrefaKalendarza strefaKalendarza in dzienPlanu.Strefy)
                                                    {
                                                        var strefaPracy = new StrefaPracy(dzienPracy);
                                                        Session.GetKalend().StrefyPracy.AddRow(strefaPracy);
                                                        strefaPracy.Definicja = strefaKalendarza.Definicja;
                                                        // Each of Czas, OdGodziny and DoGodziny is copied
                                                        // only when the plan zone does not report it
                                                        // read-only; otherwise the new zone keeps its own
                                                        // value.
                                                        if (!strefaKalendarza.Praca.IsReadOnlyCzas())
                                                            strefaPracy.Praca.Czas = strefaKalendarza.Praca.Czas;
                                                        if (!strefaKalendarza.Praca.IsReadOnlyOdGodziny())
                                                            strefaPracy.Praca.OdGodziny = strefaKalendarza.Praca.OdGodziny;
                                                        if (!strefaKalendarza.Praca.IsReadOnlyDoGodziny())
                                                            strefaPracy.Praca.DoGodziny = strefaKalendarza.Praca.DoGodziny;
                                                    }
                                                    #endregion
                                                }

                                                // The extension row is found by its host work day
                                                // and cast to DzienPracyExtRow; the overtime value
                                                // is set on it here for a new work day.
                                                var dzienPracyExt = KalendExtModule.GetInstance(Session).DniPracyExt.WgHost[dzienPracy] as dorbenor.timetracking.Model.TimeTrackingModule.DzienPracyExtRow;
                                                dzienPracyExt.NadgodzinyDoLimituRocznego = nadgodziny;
                                            }
                                            else
                                            {
                                                // For an existing work day only the extension value
                                                // is changed; its zones are left as they are.
                                                var dzienPracyExt = KalendExtModule.GetInstance(Session).DniPracyExt.WgHost[dzienPracy] as dorbenor.timetracking.Model.TimeTrackingModule.DzienPracyExtRow;
                                                dzienPracyExt.NadgodzinyDoLimituRocznego = nadgodziny;
                                            }

                                            // The temporary plan day is deleted in the same
                                            // transaction, so only the work day, its zones and its
                                            // extension value stay.
                                            if (dzienPlanuNew)
                                                dzienPlanu.Delete();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any row failure sets error and the loop goes on, so
                                        // every bad row is traced while the file as a whole is not
                                        // committed.
                                        error = true;

                                        Trace.WriteLine($"Błąd w wierszu {rowcounter}. Szczegóły {ex.Message}", "Import stref");
                                    }
                                    rowcounter++;

                                    // Runs after every counted row, failed ones included, and
                                    // looks the employee up by code again for the message.
                                    Trace.WriteLine($"Strefa została wgrana dla pracownika: {kadryModule.Pracownicy.WgKodu[row[0].ToString()]}", "Zaimportowne strefy");
                                }
                            }
                        }
                        // CommitUI runs only when no row failed; otherwise the using block ends
                        // without a commit and none of the rows are saved.
                        if (!error)
                        {
                            trans.CommitUI();
                            Trace.WriteLine("Zakończono wczytywanie danych", "Import stref");
                        }
                        else
                        {
                            Trace.WriteLine("Dane nie zostały zapisane", "Import stref");
                        }
                    };
                }
                finally
                {
                    excelReader.Close();
                }                
            }

            // Returns null after every completed run, whether or not it committed; row results
            // appear only in the trace output.
            return null;
        }

        #endregion //Workers
    }

    /// <summary>
    /// Parameter form for the overtime import; Plik holds the full path of the Excel file to read.
    /// </summary>
    public class ImportNadgodzinDoLimituRocznegoParams : ContextBase
    {
        public ImportNadgodzinDoLimituRocznegoParams(Context context) : base(context) { }

        public string Plik { get; set; }

        /// <summary>
        /// Supplies the file dialog settings used to choose Plik, starting in the current user's
        /// Documents folder.
        /// </summary>
        public object GetListPlik()
        {
            return new FileDialogInfo()
            {
                Title = "Wybierz plik",
                InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                Filter = "Excell File | *.xlsx; *,xlsx",
            };
        }
    }
}
