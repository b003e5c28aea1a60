/*
 * Rejects a zero day count on an IOdbior whose pickup is not hour-based, checked when OdbieraneDni
 * changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdbieraneDniZeroVerifier<T> : RowVerifier
        where T : IOdbior
    {
        private const string PropName = "OdbieraneDni";
        private readonly T _wniosek;

        public OdbieraneDniZeroVerifier(T row) : base(row)
        {
            _wniosek = row;
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_OdbieraneDniZero;
            }
        }

        protected override bool IsValid()
        {
            // Hour-based pickups do not use the day count.
            if (_wniosek.TypOdbioru == Enums.TypOdbioru.Godziny)
                return true;

            // Only exactly 0 fails; a negative count passes this check.
            return _wniosek.OdbieraneDni != 0;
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
