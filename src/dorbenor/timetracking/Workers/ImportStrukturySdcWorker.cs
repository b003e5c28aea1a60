/*
 * Runs the SDC structure import. ImportStrukturaSdc first removes the current structure and then
 * reads rows from the path in Params.Plik. Each employee named in those rows then has its workflow
 * processes moved by ImportStrukturySdcHelper in a second session. Every step writes to the same
 * Log. The action is offered only when the configured structure type is SDC.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Kadry;
using System;
using System.Linq;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ImportStrukturySdcWorker), typeof(dorbenor.timetracking.Workers.ImportujStruktureSdcWorkerParams))]

namespace dorbenor.timetracking.Workers
{
    public class ImportStrukturySdcWorker
    {
        [Context]
        public ImportujStruktureSdcWorkerParams Params { get; set; }
        [Context]
        public Session Session { get; set; }

        [Action("Importuj strukturę SDC",Mode =ActionMode.SingleSession |ActionMode.ConfirmSave| ActionMode.ProgressHidden,Target =ActionTarget.ToolbarWithText)]
        public void ImportujStrukture()
        {
            Log log = new Log("Import Struktury", true);
            log.WriteLine("Import struktury usunięcie obecnej struktury - Start");
            ImportStrukturaSdc.ImportUsunStrukture(Session,log);
            log.WriteLine($"Import struktury z pliku - Start, Plik {Params.Plik}");
            // Null rows are dropped, and GroupBy keeps one entry per employee in first-seen order.
            // Rows for A, B, A give the list A, B, so each employee's workflows are moved once.
            var pracownicySdc = ImportStrukturaSdc.ImportStrukturaFromCsv(Params.Plik,Session,log)
                .Where(x=>x != null)
                .GroupBy(x=>x.Pracownik)
                .Select(x=>x.Key)
                .ToList();

            // The workflow moves run in a separate session created from the same login, and are
            // committed and saved there on their own.
            using(Session sessionx = Session.Login.CreateSession(false,false))
	        {
                using(ITransaction trans = sessionx.Logout(true))
                {
                    foreach (var item in pracownicySdc)
                    {
                        ImportStrukturySdcHelper.PrzepnijProcesyWorkflow(item, sessionx, log);
                    }
                    trans.Commit();
                }
                sessionx.Save();
	        }
        }
        public static bool IsVisibleImportujStrukture(Context context)
        {
            var config = context.Session.TimeTrackingCoreConfig();
            return config.TypStruktury == Enums.TypStrukturyUI.SDC;
        }
    }
}
