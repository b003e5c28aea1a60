/*
 * Rejects a StawkaGodzinowaDo amount on a ZmianaWakatu unless its currency symbol is PLN, and
 * reports the error against the StawkaGodzinowaDo column.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WalutaStawkaGodzinowaDoZmianaWakatuVerifier : RowVerifier<ZmianaWakatu>
    {
        public WalutaStawkaGodzinowaDoZmianaWakatuVerifier(ZmianaWakatu row) : base(row, "StawkaGodzinowaDo") { }

        public override string Description
        {
            get
            {
                return Strings.Ver_Waluta;
            }
        }

        protected override bool IsValid()
        {
            // An empty amount passes. Any other amount needs exactly the symbol "PLN"; the
            // comparison is case-sensitive, so "pln" fails.
            if (Row.StawkaGodzinowaDo == Currency.Empty)
                return true;
            else
                return Row.StawkaGodzinowaDo.Symbol == "PLN";
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }
}
