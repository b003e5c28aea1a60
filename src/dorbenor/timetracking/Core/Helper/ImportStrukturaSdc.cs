/*
 * Imports the SDC request structure from a CSV file and can also delete the current one.
 * ImportUsunStrukture deletes every StrukturaWniosek row in one committed transaction.
 * ImportStrukturaFromCsv reads the file line by line and looks up the employee and manager by
 * code. For each line where both are found, it adds a StrukturaWniosekKierownik of type SDC with
 * that manager and a structure level, and commits once after the whole file. The two methods share
 * no state, and neither calls the other.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;

namespace dorbenor.timetracking.core.Helper
{
    /// <summary>
    /// Import of the SDC request structure from a CSV file: one line per employee,
    /// "employee code;manager code[;structure level]" (separator ';' or ','; a first line that names no employee is skipped).
    /// </summary>
    public static class ImportStrukturaSdc
    {
        /// <summary>Deletes the current request structure.</summary>
        public static void ImportUsunStrukture(Session session, Log log)
        {
            var module = TimeTrackingCoreModule.GetInstance(session);
            // The rows are copied into a list before any are deleted, so the loop does not
            // enumerate the table while it changes; the list also supplies the logged count.
            var rows = module.StrukturyWniosek.Cast<StrukturaWniosek>().ToList();
            using (var t = session.Logout(true))
            {
                foreach (var row in rows)
                    row.Delete();
                t.Commit();
            }
            log.WriteLine($"Usunięto {rows.Count} pozycji struktury");
        }

        /// <summary>Adds a structure entry for each line; returns the entries added (null for a line that was not imported).</summary>
        public static IEnumerable<StrukturaWniosek> ImportStrukturaFromCsv(string plik, Session session, Log log)
        {
            var wynik = new List<StrukturaWniosek>();
            var kadry = KadryModule.GetInstance(session);
            var module = TimeTrackingCoreModule.GetInstance(session);
            var nr = 0;
            using (var t = session.Logout(true))
            {
                foreach (var line in File.ReadAllLines(plik))
                {
                    nr++;
                    if (string.IsNullOrWhiteSpace(line))
                        continue;
                    // The separator is chosen per line: ';' if the line contains one, otherwise
                    // ','. For example, "\"A1\", B2" splits into A1 and B2 after trimming spaces
                    // and quotes.
                    var cols = line.Split(line.Contains(';') ? ';' : ',').Select(x => x.Trim().Trim('"')).ToArray();
                    var pracownik = kadry.Pracownicy.WgKodu[cols[0]];
                    // A line with a single column has no manager and is treated like a line whose
                    // codes were not found.
                    var kierownik = cols.Length > 1 ? kadry.Pracownicy.WgKodu[cols[1]] : null;
                    if (pracownik == null || kierownik == null)
                    {
                        // A failure on the first line is not logged, so a header passes silently;
                        // blank lines add nothing to the result, so result positions do not match
                        // line numbers.
                        if (nr > 1)
                            log.WriteLine($"Wiersz {nr}: nie znaleziono pracownika lub kierownika: {line}");
                        wynik.Add(null);
                        continue;
                    }
                    // An empty or missing third column falls back to the configured
                    // DomyslnyKierownik, which is null when there is no configuration.
                    var poziom = cols.Length > 2 && cols[2] != "" ? module.PoziomStruktury.WgNazwa[cols[2]] : session.TimeTrackingCoreConfig()?.DomyslnyKierownik;
                    var struktura = new StrukturaWniosekKierownik(pracownik);
                    module.StrukturyWniosek.AddRow(struktura);
                    struktura.TypStruktury = TypStruktury.SDC;
                    struktura.Kierownik = kierownik;
                    struktura.Poziom = poziom;
                    wynik.Add(struktura);
                }
                // The commit is reached only after every line has been processed.
                t.Commit();
            }
            // Null entries for skipped lines are excluded from the count.
            log.WriteLine($"Zaimportowano {wynik.Count(x => x != null)} pozycji struktury");
            return wynik;
        }
    }
}
