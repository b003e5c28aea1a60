/*
 * Requires a remark on every ObiegowkaElem item that is not yet settled, with at least five
 * characters and at least three of them not spaces.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class NieUzupelnionoObiegowkaVerifier : RowVerifier<ObiegowkaElem>
    {
        public NieUzupelnionoObiegowkaVerifier(ObiegowkaElem row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_NieUzupelnionoObiegowkaElem;
            }
        }

        protected override bool IsValid()
        {
            // Settled items need no remark.
            if (Row.Rozliczony)
                return true;

            if ((string.IsNullOrEmpty((string)Row.Uwagi)))
                return false;
            if (Row.Uwagi.ToString().Length < 5)
                return false;
            // Spaces are removed and 2 added before comparing with 5, so at least 3 non-space
            // characters are needed. "a b c" gives 3+2=5 and passes, but "a   b" passes the length
            // check above and fails here with 2+2=4.
            if (Row.Uwagi.ToString().Replace(" ", "").Length + 2 < 5)
                return false;
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
