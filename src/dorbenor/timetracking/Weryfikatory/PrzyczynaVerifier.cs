/*
 * Denies a RejestracjaNadgodzin request with an error while its Przyczyna is null. IsAccept reacts
 * only to notifications about that row's Przyczyna property.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PrzyczynaVerifier : RowVerifier
    {
        private IWniosek _wniosek;

        public PrzyczynaVerifier(IWniosek row) : base(row) { _wniosek = row; }

        private const String PropName = "Przyczyna";
        public override string Description
        {
            get { return Strings.Ver_Przyczyna; }
        }

        protected override bool IsValid()
        {
            // The row is re-read and cast to RejestracjaNadgodzin, so it must be of that type, and
            // any other IWniosek throws InvalidCastException.
            _wniosek = (IWniosek)Row;
            return ((RejestracjaNadgodzin)_wniosek).Przyczyna != null;
        }

        public override VerifierType Type
        {
            get { return VerifierType.DenyWithError; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, Row) && property == PropName;
        }
    }
}
