/*
 * Parameters for the SDC structure import: Plik holds the path of the file to read and defaults to
 * SDCHierarchy_JSON.txt in the root of drive C.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Types;
using System.IO;

namespace dorbenor.timetracking.Workers
{
    public class ImportujStruktureSdcWorkerParams : ContextBase
    {
        public ImportujStruktureSdcWorkerParams(Context context) : base(context)
        {
            string dir = "C:\\";
            this.Plik = Path.Combine(dir, "SDCHierarchy_JSON.txt");
        }

        public string Plik { get; set; }
        public string FileName { get; set; }


        /// <summary>
        /// File-dialog settings for picking the file: .txt files only, starting in the root of
        /// drive C.
        /// </summary>
        public object GetListPlik()
        {
            string dir = "C:\\";
            return new FileDialogInfo()
            {
                Title = "Wybierz plik",
                DefaultExt =".txt",
                Filter ="Dokument txt (.txt)|*.txt",
                ForbidMultiSelection = false,
                InitialDirectory = Path.GetFullPath(dir)
            };

        }

    }
}
