/*
 * Refuses a request with no start hour, as a critical error that is checked only when the OdGodz
 * property of this row changes. The row is kept as IWniosek so IsValid can read OdGodz directly.
 */
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzVerifier : RowVerifier
    {
        #region Fields

        private IWniosek _wniosek;

        #endregion

        public OdGodzVerifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props

        private const string PropName = "OdGodz";

        public override string Description
        {
            get
            {
                return Strings.Ver_OdGodz;
            }
        }

        #endregion
        #region Methods

        protected override bool IsValid()
        {
            // Time.IsEmptyOrZero treats both the empty value and 00:00 as not given, so a start
            // exactly at midnight is refused as well.
            return !Time.IsEmptyOrZero(_wniosek.OdGodz);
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
