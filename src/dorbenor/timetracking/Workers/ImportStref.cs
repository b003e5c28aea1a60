/*
 * Reads an Excel sheet of work zones and adds each one as a StrefaPracy on the employee's
 * DzienPracy for that day. Import checks the path from ImportStrefParams and opens the file with
 * an OpenXml or binary reader. It then walks the single sheet's rows in one edit transaction:
 * column 0 is the employee code, 1 the date, 2 the start time, 3 the duration as hours:minutes and
 * 4 the zone definition code. A missing work day is created and seeded with zones copied from a
 * temporary plan day before the imported zone is added. Any failed row is traced and stops the
 * whole file from being committed.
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

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ImportStref), typeof(dorbenor.timetracking.Workers.ImportStrefParams))]

namespace dorbenor.timetracking.Workers
{
    public class ImportStref
    {
        #region Context

        [Context]
        public ImportStrefParams Params { get; set; }
        [Context]
        public Session Session { get; set; }

        #endregion //Context

        #region Workers
        [Action("Import stref - TimeTracking", Mode = ActionMode.ConfirmSessionAndProgress)]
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
                // The finally closes the reader on every exit, including the message-box returns
                // and exceptions; the stream is closed by the enclosing using.
                try
                {
                    bool error = false;
                    KadryModule kadryModule = KadryModule.GetInstance(this.Session);
                    // All rows go into this one transaction, so the final commit saves the whole
                    // file or nothing; the message-box returns below leave it uncommitted.
                    using (ITransaction trans = Session.Logout(UseFeatures: true))
                    {
                        var result = excelReader.AsDataSet();
                        // Exactly one sheet with a header and at least one data row is required;
                        // otherwise no row is read and the user is told why.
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
                                        // Both the date and the start time are parsed from cell
                                        // text; an unreadable value throws and fails the row.
                                        DateTime dzien = DateTime.Parse(row[1].ToString());
                                        Time godzinaRozpoczecia = Soneta.Types.Time.Parse(row[2].ToString());

                                        // Column 3 is split on ':' into hours and minutes, e.g.
                                        // "1:45" gives Time(1, 45); text with no ':' throws on
                                        // index 1 and fails the row.
                                        string[] godzina_split = row[3].ToString().Split(':');
                                        // Minutes above 60 only write a trace line and skip the
                                        // row; error is not set, so the rest of the file can still
                                        // be committed.
                                        if (int.Parse(godzina_split[1]) > 60)
                                        {
                                            Trace.WriteLine($"U pracownika o kodzie: {pracownik.Kod}, wartość czasu jest niepoprawina", "Błędy import stref");
                                        }
                                        else
                                        {
                                            Time Czas = new Time(int.Parse(godzina_split[0]), int.Parse(godzina_split[1]));
                                            var kodStrefy = row[4].ToString();
                                            // Takes the first zone definition with the code from
                                            // column 4; an unknown code fails the row.
                                            var strefa = Session.GetKalend().DefinicjeStref.WgKodu[kodStrefy].Cast<DefinicjaStrefy>().FirstOrDefault();
                                            if (strefa == null)
                                                throw new Exception($"Brak definicji strefy o kodzie {kodStrefy} w programie!");
                                            FromTo okres = new FromTo(dzien, dzien);

                                            // Both calculators are created and loaded for the
                                            // one-day period before the plan and work days are
                                            // read below.
                                            var planCalc = new KalkulatorPlanu(pracownik);
                                            var workCalc = new KalkulatorPracy(planCalc);
                                            planCalc.LoadOkres(okres);
                                            workCalc.LoadOkres(okres);

                                            DzienPlanu dzienPlanu = pracownik.DniPlanu[dzien] as DzienPlanu;
                                            Soneta.Kalend.DzienPracy dzienPracy = pracownik.DniPracy[dzien] as Soneta.Kalend.DzienPracy;
                                            bool dzienPlanuNew = false;
                                            // The temporary plan day always takes its definition
                                            // from the employee's plan calculator for the date; it
                                            // exists only to provide zones for a new work day.
                                            if (dzienPlanu == null)
                                            {
                                                dzienPlanu = new DzienPlanu(pracownik, dzien);
                                                Session.GetKalend().DniKalendarza.AddRow(dzienPlanu);
                                                var def = new KalkulatorPracownika(pracownik).KalkPlanu[dzien].Definicja;
                                                dzienPlanu.Definicja = def;
                                                dzienPlanuNew = true;
                                            }
                                            // A new work day first gets a copy of every plan zone,
                                            // with no absence check, and then the imported zone.
                                            if (dzienPracy == null)
                                            {
                                                dzienPracy = new Soneta.Kalend.DzienPracy(pracownik, dzien);
                                                Session.GetKalend().DniPracy.AddRow(dzienPracy);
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
                                                // The imported zone takes the definition from column
                                                // 4 and the duration from column 3; the start time
                                                // is written through Features["OdGodziny"] when
                                                // Praca.OdGodziny is read-only, otherwise straight
                                                // into Praca.OdGodziny.
                                                StrefaPracy nowaStrefa = new StrefaPracy(dzienPracy);
                                                Session.GetKalend().StrefyPracy.AddRow(nowaStrefa);
                                                nowaStrefa.Definicja = strefa;
                                                nowaStrefa.Praca.Czas = Czas;
                                                if (nowaStrefa.Praca.IsReadOnlyOdGodziny())
                                                    nowaStrefa.Features["OdGodziny"] = godzinaRozpoczecia;
                                                else
                                                    nowaStrefa.Praca.OdGodziny = godzinaRozpoczecia;
                                            }
                                            else
                                            {
                                                // An existing work day keeps all its zones and the
                                                // imported one is appended, so importing the same
                                                // row twice adds two zones.
                                                StrefaPracy nowaStrefa = new StrefaPracy(dzienPracy);
                                                Session.GetKalend().StrefyPracy.AddRow(nowaStrefa);
                                                nowaStrefa.Definicja = strefa;
                                                nowaStrefa.Praca.Czas = Czas;
                                                if (nowaStrefa.Praca.IsReadOnlyOdGodziny())
                                                    nowaStrefa.Features["OdGodziny"] = godzinaRozpoczecia;
                                                else
                                                    nowaStrefa.Praca.OdGodziny = godzinaRozpoczecia;
                                            }

                                            // The temporary plan day is deleted in the same
                                            // transaction, so only the work day and its zones
                                            // stay.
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
                            else
                                return new MessageBoxInformation("", "Plik musi zawierać nagłówek i co najmniej jeden wiersz danych");
                        }
                        else
                            return new MessageBoxInformation("", "Plik musi zawierać dokładnie jeden arkusz");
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
    /// Parameter form for the zone import; Plik holds the full path of the Excel file to read.
    /// </summary>
    public class ImportStrefParams : ContextBase
    {
        public ImportStrefParams(Context context) : base(context) { }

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
