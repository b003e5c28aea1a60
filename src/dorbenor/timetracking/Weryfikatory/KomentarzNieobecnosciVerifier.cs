/*
 * Reports an error on an absence registration whose Komentarz is missing or empty, and re-runs
 * whenever that registration's Komentarz property changes.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Model;
using Soneta.Kalend;
using dorbenor.timetracking.Interface;

namespace dorbenor.timetracking.Weryfikatory
{
    public class KomentarzNieobecnosciVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci wniosek;
        private const string PropName = "Komentarz";

        public KomentarzNieobecnosciVerifier(RejestracjaNieobecnosci row) : base(row) { wniosek = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_Komentarz;
            }
        }

        protected override bool IsValid()
        {
            var row = wniosek;
            // A null comment is first replaced with an empty MemoText, so the check writes to the
            // row. An empty value still fails, so only non-empty text passes.
            if (row.Komentarz == null)
                row.Komentarz = (MemoText)"";

            return !string.IsNullOrEmpty(wniosek.Komentarz);
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, Row) && property == PropName;
        }
    }
}
