/*
 * Accepts the hourly rate on a NowyEtat row only when it is empty or in PLN, and reports
 * Ver_Waluta otherwise. The row verifier is built with the StawkaGodzinowa name passed to its
 * base.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WalutaStawkaGodzinowaNowyEtatVerifier : RowVerifier<NowyEtat>
    {
        public WalutaStawkaGodzinowaNowyEtatVerifier(NowyEtat row) : base(row, nameof(row.StawkaGodzinowa))
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_Waluta;
            }
        }

        protected override bool IsValid()
        {
            // An empty amount passes before its symbol is read, so a row without a rate is never
            // flagged.
            if (Row.StawkaGodzinowa == Soneta.Types.Currency.Empty)
                return true;

            if (Row.StawkaGodzinowa.Symbol == "PLN")
                return true;

            return false;
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }
    }
}
