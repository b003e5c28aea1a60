/*
 * Requires the request's start hour to be a whole multiple of the minute step set in the
 * time-tracking configuration of the request's session. IsValid and Description each read the step
 * afresh from the configuration, so the message shows the setting in force when it is built.
 * Checked as critical only when OdGodz of this row changes.
 */
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzWielokrotnoscVerifier : RowVerifier
    {
        #region Fields

        private IWniosek _wniosek;

        #endregion

        public OdGodzWielokrotnoscVerifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "OdGodz";

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }
        #endregion

        #region Methods

        protected override bool IsValid()
        {
            int wielokrotnosc = TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).WielokrotnoscCzasuWnioski;

            // A step of 0 turns the check off, which also keeps the modulo below from dividing by
            // zero.
            if (wielokrotnosc == 0) return true;

            // An empty duration, or a start of exactly 00:00, skips the check.
            if (_wniosek.Czas == Time.Empty || _wniosek.OdGodz == Time.Zero) return true;

            // The start is taken as whole minutes from midnight. With a step of 15, 08:45 is 525
            // minutes and passes (525 % 15 = 0), while 08:50 is 530 and fails.
            return _wniosek.OdGodz.TotalMinutes % wielokrotnosc == 0;
        }

        private string Komunikat()
        {
            return string.Format(Strings.Vel_CzasWielokrotnosc, TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).WielokrotnoscCzasuWnioski);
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
