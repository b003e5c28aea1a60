/*
 * Stops acceptance of an absence request that starts in a period already closed, as an error tied
 * to the Dzien property. With the month-based block off, IsValid allows a number of grace days
 * from a point in the month of the absence start, and the lock kind chooses that point. With it
 * on, the absence simply must not start before today. IsValid also fills KomunikatBledu, which
 * Description returns, so the message matches the branch that ran.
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
    public class NieobecnoscAkceptacjaZamknietyOkresVerifier : RowVerifier
    {
        RejestracjaNieobecnosci _wniosek;
        const string PropName = "Dzien";

        public NieobecnoscAkceptacjaZamknietyOkresVerifier(RejestracjaNieobecnosci row) : base(row) { _wniosek = row; }

        /// <summary>
        /// These two properties supply the HR address and the lock day shown in the first branch's
        /// message.
        /// </summary>
        public string GetHREmail { get { return _wniosek.Session.TimeTrackingCoreConfig().HREmail; } }
        public string DzienBlokady { get { return GlobalHelper.DzienBlokady(_wniosek.Session).ToString(); } }

        public override string Description
        {
            get { return Komunikat(); }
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
                // The message is set before the date test so it is ready in every case below.
                KomunikatBledu = String.Format(Strings.Ver_ClosedPeriodAcept, DzienBlokady, GetHREmail);
                int dniBlokady = dorbenor.timetracking.core.Helper.GlobalHelper.DzienBlokady(_wniosek.Session);
                Interpretacja rodzajBlokady = dorbenor.timetracking.core.Helper.GlobalHelper.RodzajBlokady(_wniosek.Session);
                Date dzisiaj = Date.SysToday;
                switch (rodzajBlokady)
                {
                    // Counted from the start of the month. With dniBlokady = 5 and a March start,
                    // today must be before 6 March, so 5 March is the last allowed day.
                    case Interpretacja.OdPierwszegoDnia:
                        return _wniosek.WnisekNieobecnosc.Okres.From.FirstDayMonth() + dniBlokady > dzisiaj;
                    case Interpretacja.DoOstatniegoDnia:
                        // Counted back from month end. With dniBlokady = 5 and a March start, today must be
                        // before 26 March.
                        return _wniosek.WnisekNieobecnosc.Okres.From.LastDayMonth() - dniBlokady > dzisiaj;
                    case Interpretacja.NastepnyDzienMiesiaca:
                        // Counted into the following month. With dniBlokady = 5 and a March start, today
                        // must be before 6 April.
                        return _wniosek.WnisekNieobecnosc.Okres.From.AddMonths(1).FirstDayMonth() + dniBlokady > dzisiaj;
                    // A lock kind other than the three above never blocks.
                    default:
                        return true;
                }
            }
            else
            {
                KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodAceptWgMiesiaca, config.HREmail);
                // An absence starting today passes and one starting yesterday fails.
                return _wniosek.WnisekNieobecnosc.Okres.From >= Date.Today;
            }
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, this.Row) && property == PropName;
        }
    }
}
