/*
 * Rejects a business trip whose start date falls in a period closed by the configured blocking
 * day. The start date is moved to a month boundary, shifted by that many days and compared with
 * today. The row is valid only while today is still earlier, and the message is the fixed
 * Strings.Ver_ClosedPeriod.
 */
using Soneta.Kadry.Config;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PodrozSluzbowaZamknietyOkresVerifier : RowVerifier<WolnePodrozSluzb>
    {
        private WolnePodrozSluzb _podroz;

        public PodrozSluzbowaZamknietyOkresVerifier(WolnePodrozSluzb row) : base(row) { _podroz = row; }

        public override string Description => Komunikat();

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }

        protected override bool IsValid()
        {
            _podroz.Session.TimeTrackingCoreConfig();
            // Stored before the check so Description returns it when IsValid fails.
            KomunikatBledu = Strings.Ver_ClosedPeriod;

            return CheckWeryfikator();

        }

        private bool CheckWeryfikator()
        {
            var dzienBlokady = GlobalHelper.DzienBlokady(_podroz.Session);
            var rodzajblokady = GlobalHelper.RodzajBlokady(_podroz.Session);

            var dzisiej = Date.SysToday;

            switch (rodzajblokady)
            {
                case Interpretacja.odatygodniaalist:

                 // Example: blocking day 5 and a trip in some month give the 6th of that month as
                 // the last day that is still open, exclusive.
                 return   _podroz.DzienRozpoczeciaPodrozy.FirstDayMonth() + dzienBlokady > dzisiej;
                case Interpretacja.dooddnia:

                    // Measured back from the month's last day instead of forward from its first.
                    return _podroz.DzienRozpoczeciaPodrozy.LastDayMonth() - dzienBlokady > dzisiej;

                    case Interpretacja.doODnia :

                        // Uses the first of the next month, so the trip's own month stays open for
                        // blocking-day days after it ends.
                        return (_podroz.DzienRozpoczeciaPodrozy.AddMonths(1)).FirstDayMonth() + dzienBlokady > dzisiej;
            }

            // Interpretations not listed here leave the row valid.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Addon; }
        }

        /// <summary>
        /// Any change to this row triggers it.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
