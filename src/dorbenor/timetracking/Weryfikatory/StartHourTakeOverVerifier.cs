/*
 * Reports an error when a StartHourTakeOver row has no StartHour, re-checking only when that row's
 * StartHour property changes; the message names the row's date.
 */
using Soneta.Business;
using Soneta.Langs;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class StartHourTakeOverVerifier : RowVerifier<Model.StartHourTakeOver>
    {
        public StartHourTakeOverVerifier(Model.StartHourTakeOver row) : base(row)
        {

        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(Model.StartHourTakeOver.StartHour);
        }

        protected override bool IsValid()
        {
            return Row.StartHour != null;
        }

        public override string Description => string.Format(Strings.VerSH_BrakProcesu, Row.Data.ToString());

        public override VerifierType Type => VerifierType.Error;
    }
}
