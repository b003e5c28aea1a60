/*
 * Requires a start hour on an IOdbior whose pickup type is not days, checked when OdGodz changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzOdbiorVerifier<T> : RowVerifier
        where T : IOdbior
    {
        private const string PropName = "OdGodz";
        private readonly T _wniosek;

        public OdGodzOdbiorVerifier(T row) : base(row)
        {
            _wniosek = row;
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_OdGodz;
            }
        }

        protected override bool IsValid()
        {
            if (_wniosek.TypOdbioru != TypOdbioru.Dni)
                return !Time.IsEmptyOrZero(_wniosek.OdGodz);
            // Day-based pickups pass whatever OdGodz holds.
            return true;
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
