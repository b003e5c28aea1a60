/*
 * For employees on a fixed working-time system, checks that the request's start hour lies in the
 * window in which work may begin on that day. IsValid finds the window from the employee's plan
 * day, otherwise from the contract calendar's day, otherwise from the calendar's day definition.
 * It stores the two ends in fields, and Description formats them into the message. The message
 * therefore shows real hours only after IsValid has run for the row.
 */
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using Soneta.Business;
using Soneta.Business.UI;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzWidelkiVerifier : RowVerifier
    {
        #region Fields

        private IWniosek _wniosek;

        #endregion

        public OdGodzWidelkiVerifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "OdGodz";

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_OdGodzWidelkiDay, _odGodziny.ToString(), _doGodziny.ToString());
            }
        }
        #endregion

        #region Fileds

        /// <summary>
        /// Written by IsValid and read by Description; until the first check they hold the default
        /// Time value.
        /// </summary>
        private Time _odGodziny;
        private Time _doGodziny;

        #endregion

        #region Methods

        protected override bool IsValid()
        {
            var kalendarzPrac = PracownikHelper.KalendarzPrac(_wniosek.Pracownik, _wniosek.Dzien);

            // Any working-time system other than StałyCzas passes without reading the plan or
            // calendar.
            if (kalendarzPrac.SystemCzasuPracy != Kalendarz.SystemyCzasuPracy.StałyCzas) return true;

            // Precedence is the plan day, then the day in the calendar of the contract valid on
            // that date, then that calendar's default day definition.
            DzienPlanu dzienPlanu = (DzienPlanu)_wniosek.Pracownik.DniPlanu[_wniosek.Dzien];
            DzienKalendarza dzienKalendarza = (DzienKalendarza)_wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz.Dni[_wniosek.Dzien];
            DefinicjaDnia dDnia = _wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz.DefinicjaDnia;

            if (dzienPlanu != null)
            {
                _odGodziny = dzienPlanu.OdGodziny;
                _doGodziny = dzienPlanu.WejścieDo;
            }
            else if (dzienKalendarza != null)
            {
                _odGodziny = dzienKalendarza.OdGodziny;
                _doGodziny = dzienKalendarza.WejścieDo;
            }
            else
            {
                _odGodziny = dDnia.Praca.OdGodziny;
                _doGodziny = dDnia.WejścieDo;
            }

            // Both ends are inclusive. With a window of 07:00–09:00, starts of 07:00 and 09:00
            // pass, while 06:45 and 09:15 fail.
            return _wniosek.OdGodz >= _odGodziny && _wniosek.OdGodz <= _doGodziny;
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
