/*
 * Rejects a negative OdGodz start time of an IWniosek, checked when OdGodz changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzMniejszyZeroVerifier : RowVerifier
    {
        IWniosek _wniosek;
        private const string PropName = "OdGodz";

        public OdGodzMniejszyZeroVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_CzasMniejszyZero;
            }
        }

        protected override bool IsValid()
        {
            // Time.Zero itself passes; only values below it fail.
            return _wniosek.OdGodz >= Time.Zero;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }
    }
}
