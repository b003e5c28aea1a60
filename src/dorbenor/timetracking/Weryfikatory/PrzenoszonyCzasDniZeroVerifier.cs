/*
 * Rejects an overtime transfer that moves neither time nor days; a non-zero Czas or Dni is enough
 * to pass, and any change of the row triggers it.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PrzenoszonyCzasDniZeroVerifier : RowVerifier
    {
        private PrzeniesienieNadg _przeniesienie;

        public PrzenoszonyCzasDniZeroVerifier(PrzeniesienieNadg row) : base(row) { _przeniesienie = row; }

        public override string Description => Strings.Ver_PrzenoszonyCzasDniZero;

        protected override bool IsValid()
        {
            // Both must be empty to fail: Czas 0:00 with Dni 1 is valid.
            if (_przeniesienie.Czas == Time.Zero && _przeniesienie.Dni == 0)
            {
                return false;
            }
            return true;
        }


        public override VerifierType Type
        {
            get { return VerifierType.Addon; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row);
        }
    }
}
