/*
 * Refuses a request whose start hour OdGodz is later than 24:00, as a critical error that is
 * checked only when OdGodz of this row changes.
 */
using Soneta.Types;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzWiekszy24Verifier : RowVerifier
    {
        #region Fields
        private IWniosek _wniosek;
        #endregion

        public OdGodzWiekszy24Verifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "OdGodz";

        public override string Description
        {
            get
            {
                return Strings.Ver_CzasWiekszy24;
            }
        }
        #endregion
        #region Methods
        protected override bool IsValid()
        {
            // 24:00 itself is accepted, so a start at the end of the day passes; anything above
            // it, such as 24:01, fails.
            return _wniosek.OdGodz <= new Time(24, 0);
        }
        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return object.Equals(data, Row) && property == PropName;
        }
    }
}
