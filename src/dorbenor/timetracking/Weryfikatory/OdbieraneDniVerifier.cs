/*
 * Checks that the days requested on an IOdbior do not exceed its day balance, when OdbieraneDni
 * changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdbieraneDniVerifier<T> : RowVerifier
        where T : IOdbior
    {
        private const string PropName = "OdbieraneDni";
        private readonly T _wniosek;

        public OdbieraneDniVerifier(T row) : base(row)
        {
            _wniosek = row;
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_OdbieraneDni;
            }
        }

        protected override bool IsValid()
        {
            // Hour-based pickups are not limited by the day balance.
            if (_wniosek.TypOdbioru == Enums.TypOdbioru.Godziny)
                return true;
            // A zero balance fails even when zero days are requested.
            if (_wniosek.BilansDniDoOdbioru == 0)
                return false;
            // Example: balance 2 with 3 requested fails, 2 requested passes.
            return _wniosek.BilansDniDoOdbioru >= _wniosek.OdbieraneDni;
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
