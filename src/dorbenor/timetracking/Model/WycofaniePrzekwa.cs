/*
 * Declares the WycofaniePrzekwa table and row. The row adds AddLog, which writes a message to a
 * log and also appends it to LogZmian.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
    public class WycofaniaPrzekwa : TimeTrackingModule.WycofaniePrzekwaTable
    {
    }

    public class WycofaniePrzekwa : TimeTrackingModule.WycofaniePrzekwaRow
    {
        /// <summary>
        /// A null message is turned into an empty string in both places, so the log and LogZmian
        /// stay in step.
        /// </summary>
        public void AddLog(Log log, string message){
            log.WriteLine(message != null ? message : "");
            LogZmian.Add(message != null ? message : "");
        }
    }

}
