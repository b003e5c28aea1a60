/*
 * Worker action that imports a schedule file into employees' planned days. Import parses the whole
 * file through GrafikDataReader before it changes any data, so a bad line stops the import before
 * anything is written. It then opens one edit transaction and writes each row's day definition,
 * start bounds, hours and duty through GrafikClass. It commits only after the last row.
 */
using System;
using Soneta.Business;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Grafiki;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Tools;
using Soneta.Business.UI;
using Soneta.Core;
using dorbenor.timetracking.Core;

[assembly: Worker(typeof(ImportGrafikowWorker), typeof(ImportGrafikowWorkerParams))]

namespace dorbenor.timetracking.Grafiki
{
    public class ImportGrafikowWorker
    {
        [Context] public Session Session { get; set; }

        [Context] public ImportGrafikowWorkerParams Params { get; set; }

        [Action("Importuj grafiki", Target = ActionTarget.ToolbarWithText, Mode = ActionMode.SingleSession)]
        public void Import()
        {
            // With no file chosen, the action does nothing.
            if (Params.ExcelFile == null)
                return;

            var data = GrafikDataReader.Read(Session, Params.ExcelFile.GetData());

            // An exception from any row leaves this using block before CommitUI is reached.
            using var t = Session.Logout(true);
            foreach (var rekord in data)
            {
                // Days on which the employee has no employment are skipped without an error.
                if (!rekord.Pracownik.JestZatrudnionyNaEtat(FromTo.Day(rekord.Dzien)))
                    continue;
                try
                {
                    var grafikClass = new GrafikClass(p => p.Czasy.KalkPlanu, rekord.Pracownik, rekord.Dzien, CoreTools.CulturePL, FromTo.Day(rekord.Dzien));
                    grafikClass.SetDefinicja(rekord.DefinicjaDnia);
                    grafikClass.SetOdGodziny(rekord.Od.Item1);
                    grafikClass.SetOdMaxGodziny(rekord.Od.Item2);

                    grafikClass.SetCzas(rekord.Czas);
                    // Duty is written only when its length is neither empty nor zero.
                    if (!Time.IsEmptyOrZero(rekord.Dyzur.Time))
                    {
                        grafikClass.SetDyzurOd(rekord.Dyzur.From, rekord.Dyzur.From);
                        grafikClass.SetDyzurGodz(rekord.Dyzur.Time);
                    }
                }
                catch (Exception ex)
                {
                    // Wiersz is the line number the reader assigned, so the message points at the
                    // row in the file.
                    throw new Exception($"Błąd w wierszu {rekord.Record.Wiersz}{Environment.NewLine}{ex.Message}");
                }
               
            }

            t.CommitUI();
        }


        /// <summary>
        /// Returns the WidocznaWorkerImportGrafiku setting from the time-tracking configuration as
        /// it is.
        /// </summary>
        public static bool IsVisibleImport(Session session)
        {
            var config = TimeTrackingConfig.GetTimeTrackingConfig(session);
            return config.WidocznaWorkerImportGrafiku;
        }
    }
}
