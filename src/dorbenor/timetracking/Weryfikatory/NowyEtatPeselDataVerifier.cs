/*
 * Validates the PESEL of a NowyEtat row in three steps on the PESEL column, stopping at the first
 * failure: the number is present, valid on its own, and consistent with DataUrodzenia. Each step
 * puts its own message in Desc for Description to return.
 */
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class NowyEtatPeselDataVerifier : ColVerifier<NowyEtat>
    {
        private string Desc = "";
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        protected override bool IsValid()
        {
            // Null is treated the same as an empty string here.
            if (string.IsNullOrEmpty(Row.PESEL))
            {
                Desc = Strings.Ver_PeselBrak;
                return false;
            }
            // The one-argument Test runs first, so an invalid number is not reported as a date
            // mismatch.
            if (!Soneta.Core.PeselTools.Test(Row.PESEL))
            {
                Desc = Strings.Ver_Pesel;
                return false;
            }
            if (!Soneta.Core.PeselTools.Test(Row.PESEL, Row.DataUrodzenia))
            {
                Desc = Strings.Ver_PeselData;
                return false;
            }

            return true;
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }

        public NowyEtatPeselDataVerifier(NowyEtat row) : base(row, nameof(row.PESEL))
        {
        }
    }
}
