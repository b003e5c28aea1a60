/*
 * Requires a ZaPracownika value on a ZmianaEtatUmowa once CzyZaPracownika is set, and reports the
 * error on the ZaPracownika column.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class ZaPracownikaZmianaEtatUmowaVerifier : ColVerifier<ZmianaEtatUmowa>
    {
        public ZaPracownikaZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row, "ZaPracownika") { }

        public override string Description
        {
            get
            {
                // The template goes through string.Format with no arguments, so any literal braces
                // must stay escaped.
                return string.Format(Strings.Ver_ZaPracownik);
            }
        }

        protected override bool IsValid()
        {
            // When the flag is cleared, ZaPracownika is not checked at all, so an empty value
            // passes.
            if (!Row.CzyZaPracownika)
                return true;
            else
                return Row.ZaPracownika != null;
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
