/*
 * Defines the log row written for a run of an automatic task. When it is added, it stamps the
 * current date and time and recalculates its number. It then copies the parent task's symbol and
 * starts with status Poprawne and an empty log text.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Core
{
    public class AutoTaskLog : TimeTrackingCoreModule.AutoTaskLogRow, IDokument
    {
        public AutoTaskLog(RowCreator creator) : base(creator)
        {

        }
        public AutoTaskLog(AutoTask autotask)
            : base(autotask)
        {
            
        }

        /// <summary>
        /// Exposes the owning AutoTask as the document definition.
        /// </summary>
        public IDefinicjaDokumentu Definicja => AutoTask;

        public string IDokumentNumerPelny => Numer.NumerPelny;

        private void RecalcNumber()
        {
            if (this.State == RowState.Detached)
                NumerWniosku.PrzeliczSymbol(this, this.Symbol);
        }

        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.Czas = Time.Now;
            // Runs before Symbol is copied from the task on the next line.
            RecalcNumber();
            this.Symbol = this.AutoTask.Symbol;
            this.StatusZadania = AutoTaskStatus.Poprawne;
            this.Log = (MemoText)"";
            base.OnAdded();
        }
    }
}
