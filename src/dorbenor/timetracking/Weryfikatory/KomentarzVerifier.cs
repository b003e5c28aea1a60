/*
 * Reports an error for any IKomentarz row whose Komentarz is null or empty, and re-runs when that
 * row's Komentarz property changes.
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
    public class KomentarzVerifier : RowVerifier
    {
        private IKomentarz wniosek;
        private const string PropName = "Komentarz";

        public KomentarzVerifier(IKomentarz row) : base(row) { wniosek = row; }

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
            // A null comment is normalised to an empty MemoText before the test, which changes the
            // row itself. An empty string still fails, so only real text passes.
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
            // Accepts only changes to Komentarz on this exact row, compared with Object.Equals.
            return Object.Equals(data, Row) && property == PropName;
        }
    }
}
