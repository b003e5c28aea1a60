/*
 * Blocks approval of a business trip whose start month is already closed. GlobalHelper supplies
 * the blocking day and how it is read. The trip's start date is moved to a month boundary and
 * shifted by that many days. The row is valid only while today is still before the result. IsValid
 * fills KomunikatBledu with the blocking day and the HR e-mail before the check, so Description
 * shows current values whenever the row fails.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Model;
using Soneta.Kadry.Config;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PodrozSluzbowaAkceptacjaZamknietyOkresVerifier : RowVerifier<WolnePodrozSluzb>
    {
        private WolnePodrozSluzb _podroz;

        public PodrozSluzbowaAkceptacjaZamknietyOkresVerifier(WolnePodrozSluzb row) : base(row) { _podroz = row; }

        public string DzienBlokady
        {
            get { return GlobalHelper.DzienBlokady(Row.Session).ToString(); }
        }

        public string GetHrEmail => _podroz.Session.TimeTrackingCoreConfig().HREmail;
        public override string Description => Komunikat();

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }


        protected override bool IsValid()
        {
            _podroz.Session.TimeTrackingCoreConfig();
            // Set before the check so Description already holds the text when CheckWeryfikator
            // returns false.
            KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodAcept,DzienBlokady, GetHrEmail);

            return CheckWeryfikator();

        }

        private bool CheckWeryfikator()
        {
            var dzienBlokady = GlobalHelper.DzienBlokady(_podroz.Session);
            var rodzajblokady = GlobalHelper.RodzajBlokady(_podroz.Session);

            var dzisiej = Date.SysToday;

            switch (rodzajblokady)
            {
                // Example: a trip starting on the 15th with blocking day 5 gives the 1st plus 5
                // days, the 6th, so it stays valid until today reaches the 6th.
                case Interpretacja.odatygodniaalist:

                 return   _podroz.DzienRozpoczeciaPodrozy.FirstDayMonth() + dzienBlokady > dzisiej;
                case Interpretacja.dooddnia:

                    // Counted back from the month's end: with blocking day 3 in a 31-day month the
                    // limit is the 28th.
                    return _podroz.DzienRozpoczeciaPodrozy.LastDayMonth() - dzienBlokady > dzisiej;

                    case Interpretacja.doODnia :

                        // Counted from the first of the following month, so the trip stays open
                        // into the next month up to the blocking day.
                        return (_podroz.DzienRozpoczeciaPodrozy.AddMonths(1)).FirstDayMonth() + dzienBlokady > dzisiej;
            }

            // Any other interpretation never blocks.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Addon; }
        }

        /// <summary>
        /// Runs on a change of any property of this row.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
