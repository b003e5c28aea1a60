/*
 * Rejects, as an error tied to the Dzien property, an absence request that starts in a period
 * already closed for entry. It uses the same lock rules as
 * NieobecnoscAkceptacjaZamknietyOkresVerifier: the shared helper supplies the grace days and the
 * lock kind chooses where in the start month they are counted from. Its messages are its own, and
 * in month-based mode only absences starting today or later are allowed.
 */
using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Model;
using System;
using Soneta.Kadry.Config;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
   public class NieobecnoscZamknietyOkresVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci _wniosek;
        const string PropName = "Dzien";

        public NieobecnoscZamknietyOkresVerifier(RejestracjaNieobecnosci row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return this.KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }


        protected override bool IsValid()
        {
            TimeTrackingCoreConfig config = _wniosek.Session.TimeTrackingCoreConfig();
            if (!config.BlokadaWnioskuWedługBiezacegoMiesiaca)
            {
                // This message takes no values, unlike the month-based message, which adds the HR
                // address.
                KomunikatBledu = Strings.Ver_ClosedPeriod;
                int dniBlokady = dorbenor.timetracking.core.Helper.GlobalHelper.DzienBlokady(_wniosek.Session);
                Interpretacja rodzajBlokady = dorbenor.timetracking.core.Helper.GlobalHelper.RodzajBlokady(_wniosek.Session);
                Date dzisiaj = Date.SysToday;
                switch (rodzajBlokady)
                {
                    // With dniBlokady = 5, an absence starting in March can be entered only up to
                    // 5 March. The test is 1 March plus 5 days, which gives 6 March, and that date
                    // must still be after today.
                    case Interpretacja.OdPierwszegoDnia:
                        return _wniosek.WnisekNieobecnosc.Okres.From.FirstDayMonth() + dniBlokady > dzisiaj;
                    case Interpretacja.DoOstatniegoDnia:
                        // With dniBlokady = 5, an absence starting in March can be entered only before 26
                        // March.
                        return _wniosek.WnisekNieobecnosc.Okres.From.LastDayMonth() - dniBlokady > dzisiaj;
                    case Interpretacja.NastepnyDzienMiesiaca:
                        // With dniBlokady = 5, an absence starting in March can be entered until 5 April.
                        return _wniosek.WnisekNieobecnosc.Okres.From.AddMonths(1).FirstDayMonth() + dniBlokady > dzisiaj;
                    // A lock kind other than the three listed leaves the check passing.
                    default:
                        return true;
                }
            }
            else
            {
                KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodWgMiesiaca, config.HREmail);
                // Comparing with today means an absence starting today passes and one starting
                // yesterday is blocked.
                return _wniosek.WnisekNieobecnosc.Okres.From >= Date.Today;
            }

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
            return Object.Equals(data, this.Row) && property == PropName;
        }
    }
}
