/*
 * Adds a file chosen in the UI as an attachment of a NowyEtat record: FieldUpdated takes the
 * stream picked for Data, rejects names without ".pdf", and Import stores it as a new attachment
 * in one transaction.
 */
using System;
using System.Linq;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;


namespace dorbenor.timetracking.Helper
{
    public class AttachmentNowyEtatPdfFilter : IFieldExtender
    {
        /// <summary>
        /// Record that each new attachment is linked to; Import also uses its session.
        /// </summary>
        private NowyEtat nowyEtat;
        public AttachmentNowyEtatPdfFilter(NowyEtat zas)
        {
            nowyEtat = zas;
        }

        public object FieldUpdated(string fieldName, object value, Context cx, Exception exception)
        {
            // Any other field, a failed update or a null value is ignored by returning null.
            if (fieldName != "Data" || exception != null || value == null)
            {
                return null;
            }

            // Runs after the field name and exception checks; the test
            // matches ".pdf" anywhere in the name and is case-sensitive.
            if (!((Soneta.Business.NamedStream)value).FileName.Contains(".pdf"))
            {
                return new MessageBoxInformation("", "Niepoprawne rozszerzenie pliku");
            }

            return this.Import((NamedStream)value);
        }

        public object Go()
        {
            // A null stream gives an attachment row with no data.
            return this.Import(null);
        }

        private object Import(NamedStream nstream)
        {
            // Adding the row, setting its stream and committing all happen inside this
            // transaction, which is disposed when the block exits.
            using (ITransaction transaction = nowyEtat.Session.Logout(true))
            {
                var attachment = new Attachment(nowyEtat, AttachmentType.Graphic);
                
                BusinessModule.GetInstance(nowyEtat.Session).Attachments.AddRow(attachment);
                attachment.DataStream = nstream;
                transaction.CommitUI();
                return null;
            }
        }

        public string CaptionHtml
        {
            get
            { 
                return "Wskaż plik załącznika...";
            }
        }

        public NamedStream Data { get; set; }

        public bool DisableFilePreselection
        {
            get => false;
        }
    }
}
