/*
 * Refuses a schedule-publication request that has no period, as a critical error that is checked
 * only when the Okres property of this row changes. It works on IWniosekSimple and reads nothing
 * but Okres.
 */
using Soneta.Types;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using System;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OkresPublikacjiGrafikuPustyVerifier : RowVerifier
    {
        #region Fields
        private IWniosekSimple _wniosek;
        #endregion

        public OkresPublikacjiGrafikuPustyVerifier(IWniosekSimple row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "Okres";

        public override string Description
        {
            get
            {
                return Strings.Ver_OkresPublikacjiGrafikuPusty;
            }
        }
        #endregion
        #region Methods
        protected override bool IsValid()
        {
            // Only the exact FromTo.Empty value fails; any other period, however short, passes.
            return _wniosek.Okres != FromTo.Empty;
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
