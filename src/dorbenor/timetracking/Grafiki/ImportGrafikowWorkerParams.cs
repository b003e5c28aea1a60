/*
 * Parameter context for the import worker that holds the chosen file and its name. Setting
 * ExcelFile also updates Plik and raises a session change notification. Setting Plik raises
 * OnChanged.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Grafiki
{
    public class ImportGrafikowWorkerParams:ContextBase
    {
        public ImportGrafikowWorkerParams(Context context) : base(context)
        {
        }


        /// <summary>
        /// Sets Plik from the file name and then assigns ExcelFile, whose setter sets Plik again
        /// from the same stream.
        /// </summary>
        public void Import([Caption("Plik excel")]NamedStream stream)
        {
            Plik = stream.FileName;
            ExcelFile = stream;
        }

        private NamedStream _excelFile;

        public NamedStream ExcelFile
        {
            get => _excelFile;
            set
            {
                _excelFile = value;
                Plik = value?.FileName ?? string.Empty;
                Session.InvokeChanged();
            }
        }

        private string _plik;

        public string Plik
        {
            get => _plik;
            set
            {
                _plik = value;
                OnChanged();
            }
        }
    }
}
