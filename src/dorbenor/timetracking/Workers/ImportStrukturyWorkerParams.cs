/*
 * Holds the uploaded spreadsheet for ImportStrukturyWorker and keeps Plik in step with it, raising
 * change notifications on each update.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Workers
{
    public class ImportStrukturyWorkerParams : ContextBase
    {
        private Soneta.Business.NamedStream _excelFile;
        private string _plik  = default(string);

        public ImportStrukturyWorkerParams(Context context) : base(context)
        {
        }

        public NamedStream ExcelFile
        {
            get
            {
                return this._excelFile;
            }
            
            set
            {
                this._excelFile = value;
                // A null stream sets Plik to an empty string rather than to null.
                this.Plik = value?.FileName ?? string.Empty;
                this.Session.InvokeChanged();
            }
        }

        public string Plik
        {
            get
            {
                return this._plik;
            }
            set
            {
                this._plik = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// Upload entry point. Under the 365 application it returns without storing anything.
        /// Otherwise it stores the stream, and the ExcelFile setter then sets Plik again from the
        /// same file name.
        /// </summary>
        public void Import([Caption("Plik excel")] NamedStream stream)
        {
            if (Soneta.Business.App.BusApplication.Instance.Is365)
                return;

            this.Plik = stream.FileName;
            this.ExcelFile = stream;
        }
    }
}
