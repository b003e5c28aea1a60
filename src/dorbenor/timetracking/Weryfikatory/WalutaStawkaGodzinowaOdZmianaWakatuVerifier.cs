/*
 * Rejects a StawkaGodzinowaOd amount on a ZmianaWakatu unless its currency symbol is PLN, and
 * reports the error against the StawkaGodzinowaOd column.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WalutaStawkaGodzinowaOdZmianaWakatuVerifier : RowVerifier<ZmianaWakatu>
    {
        public WalutaStawkaGodzinowaOdZmianaWakatuVerifier(ZmianaWakatu row) : base(row, "StawkaGodzinowaOd") { }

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
            if (Row.StawkaGodzinowaOd == Currency.Empty)
                return true;
            else
                return Row.StawkaGodzinowaOd.Symbol == "PLN";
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
