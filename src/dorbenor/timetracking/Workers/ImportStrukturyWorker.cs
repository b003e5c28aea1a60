/*
 * Loads manager-structure entries from an uploaded spreadsheet. StrukturyDataReader turns the file
 * into rows with a resolved employee, level and manager, and each row becomes a new
 * StrukturaWniosekKierownik inside one transaction. The action is shown only when the configured
 * structure type is Normalna, the opposite of the SDC import's condition.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Kadry;
using System;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ImportStrukturyWorker), typeof(dorbenor.timetracking.Workers.ImportStrukturyWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class ImportStrukturyWorker
    {
        [Context]
        public ImportStrukturyWorkerParams Params { get; set; }
        [Context]
        public Session Session { get; set; }

        [Action("Import struktury",Target =ActionTarget.ToolbarWithText)]
        public void Import()
        {
            // With no file picked, the action returns without doing anything.
            if (Params.ExcelFile == null)
                return;

           
            // The whole file is read and every row resolved before the transaction opens, so one
            // bad row stops the import before any entry is added.
            var dane = StrukturyDataReader.Read(Session, Params.ExcelFile.GetData());

            using (ITransaction t = Session.Logout(true))
            {
                var moduleStruktury = TimeTrackingCoreModule.GetInstance(Session);

                foreach (var item in dane)
                {
                    try
                    {
                        StrukturaWniosekKierownik strukturaWniosek = new StrukturaWniosekKierownik(item.Pracownik);
                        moduleStruktury.StrukturyWniosek.AddRow(strukturaWniosek);
                        strukturaWniosek.Kierownik = item.Kierownik;
                        strukturaWniosek.Poziom = item.Poziom;
                    }
                    catch (Exception e)
                    {
                        // Adds the spreadsheet row number to the message; throwing here skips
                        // CommitUI and leaves the transaction uncommitted.
                        throw new Exception("Błąd w wierszu " + item.Record.Wiersz.ToString() + Environment.NewLine + e.Message);
                    }
                }

                t.CommitUI();
            }
        }

        public static bool IsVisibleImport(Context context)
        {
            var config = context.Session.TimeTrackingCoreConfig();
            return config.TypStruktury == Enums.TypStrukturyUI.Normalna;
        } 
    }
}
