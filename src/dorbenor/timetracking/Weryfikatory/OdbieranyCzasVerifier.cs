/*
 * Checks that the time requested on an IOdbior does not exceed its time balance, when Czas
 * changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdbieranyCzasVerifier<T> : RowVerifier
        where T : IOdbior
    {
        private const string PropName = "Czas";
        private readonly T _wniosek;

        public OdbieranyCzasVerifier(T row) : base(row)
        {
            _wniosek = row;
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_OdbieranyCzas;
            }
        }

        protected override bool IsValid()
        {
            // Day-based pickups are not limited by the time balance.
            if (_wniosek.TypOdbioru == Enums.TypOdbioru.Dni)
                return true;
            // A zero balance fails even when no time is requested.
            if (_wniosek.BilansCzasDoOdbioru == Time.Zero)
                return false;
            // Example: balance 4:00 with 5:00 requested fails, 4:00 requested passes.
            return _wniosek.BilansCzasDoOdbioru >= _wniosek.Czas;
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
