/*
 * Requires a pickup type to be chosen on an IOdbior, checked when TypOdbioru changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdbiorTypOdbioruEmptyVerifier<T> : RowVerifier
        where T : IOdbior
    {
        private const string PropName = "TypOdbioru";
        private readonly T _wniosek;

        public OdbiorTypOdbioruEmptyVerifier(T row) : base(row)
        {
            _wniosek = row;
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_TypOdbioru;
            }
        }

        protected override bool IsValid()
        {
            // Compared as an integer, so 0 or any negative enum value counts as unset and fails.
            return (int) _wniosek.TypOdbioru > 0;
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
