/*
 * Declares an error-level column verifier on the RodzajUmowy field of a NowyEtat row; its
 * Description is the Ver_RodzajUmowy resource text.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Weryfikatory
{
    public class RodzajUmowyNowyEtatVerifier : ColVerifier<NowyEtat>
    {
        /// <summary>
        /// The column name comes from nameof, so renaming the property keeps the binding in step.
        /// </summary>
        public RodzajUmowyNowyEtatVerifier(NowyEtat row) : base(row, nameof(row.RodzajUmowy))
        {
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_RodzajUmowy);
            }
        }

        protected override bool IsValid()
        {
            return true;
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
