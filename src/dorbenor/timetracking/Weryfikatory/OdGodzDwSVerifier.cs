/*
 * For a Saturday or "DW-S" day, requires the previous day's DayStartHour record to have a start
 * hour, unless the start-hour feature is switched off in the configuration. It checks the same
 * OdGodzDay property as OdGodzDayVerifier, and its message names the request day.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using Soneta.Kalend;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzDwSVerifier : RowVerifier
    {
        IWniosek _wniosek;
        private const string PropName = "OdGodzDay";

        public OdGodzDwSVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_SH_OdGodzDWSS, _wniosek.Dzien.ToString());
            }
        }

        protected override bool IsValid()
        {
            // With the feature off every request passes.
            if (!TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).StartHourWlaczone)
                return true;


            Dzien dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, _wniosek.Dzien);
            // Any other day passes.
            if (_wniosek.Dzien.DayOfWeek != DayOfWeek.Saturday && dzien.Definicja.Kod != "DW-S")
                return true;

            //sprawdznie czy istnieje przy konczacym sie dniu wykonania calej pracy przed start hour              
            DayStartHour poprzedniDzienSH = DayStartHour.GetDaySH(_wniosek.Pracownik, _wniosek.Dzien.AddDays(-1));
            // A missing record for the previous day fails.
            if (poprzedniDzienSH == null)
                return false;

            // A read-only start hour on the previous day passes whatever its value.
            if (poprzedniDzienSH.IsReadOnlyOdGodzinyDWSS)
                return true;

            // An empty start hour fails; any set value, zero included, passes.
            if (poprzedniDzienSH.OdGodziny == Time.Empty)
                return false;

            return true;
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
