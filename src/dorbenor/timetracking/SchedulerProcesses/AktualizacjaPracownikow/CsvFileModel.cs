/*
 * Concrete row model for delimited text lines; both constructors only forward to
 * FileDataModelBase, which maps fields to headers.
 */
using System.Collections.Generic;

namespace dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow
{
    public class CsvFileModel : FileDataModelBase
    {
        public CsvFileModel()
        {
        }

        public CsvFileModel(IReadOnlyList<string> headerLine, string node, char separator) : base(headerLine, node, separator)
        {
        }
    }
}
