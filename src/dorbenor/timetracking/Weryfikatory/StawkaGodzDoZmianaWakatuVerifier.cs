/*
 * Checks the hourly rate range of a ZmianaWakatu when GodzinowaStawka is set, and reports the
 * result on the StawkaGodzinowaDo column. IsValid runs three checks in order: both bounds must be
 * positive, the lower bound must reach the configured minimum hourly wage, and the lower bound
 * must not exceed the upper. It stores the message of the first check that fails, and Description
 * returns that message.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;
using Soneta.Place;
using Soneta.Config;

namespace dorbenor.timetracking.Weryfikatory
{
    public class StawkaGodzDoZmianaWakatuVerifier : ColVerifier<ZmianaWakatu>
    {
        public StawkaGodzDoZmianaWakatuVerifier(ZmianaWakatu row) : base(row, "StawkaGodzinowaDo") { }

        public override string Description
        {
            get
            {
                return GetKomuikat();
            }
        }

        private string Komunikat
        {
            get;
            set;
        }

        private string GetKomuikat()
        {
            return Komunikat;
        }

        protected override bool IsValid()
        {
            // Rows without an hourly rate skip every check, whatever the amounts hold.
            if (!Row.GodzinowaStawka)
                return true;
            // This check runs first, so a zero or negative bound never produces the minimum-wage
            // message.
            if (Row.StawkaGodzinowaOd <= Currency.Zero || Row.StawkaGodzinowaDo <= Currency.Zero)
            {
                Komunikat = Strings.Ver_StawkiGodznowe;
                return false;
            }
            // The minimum is looked up for the employment start date, or for today when that date
            // is empty.
            Date date = Row.OkresZatrudnieniaOd == Date.Empty ? Date.Today : Row.OkresZatrudnieniaOd;
            decimal minWage = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa[date];
            // FindDateFrom gives the date from which the found minimum applies; the message shows
            // it next to the amount.
            Date dataOd = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa.FindDateFrom(date);
            // Only the lower bound is compared with the minimum, because the Od <= Do check that
            // follows covers the upper bound. With a minimum of 30, Od 28 fails, while Od 31 with
            // Do 35 passes.
            if (Row.StawkaGodzinowaOd.Value < minWage)
            {
                Komunikat = string.Format(Strings.Ver_StawkaGodzinowamMIN, dataOd, minWage);
                return false;
            }
            if (Row.StawkaGodzinowaOd <= Row.StawkaGodzinowaDo)
                return true;
            Komunikat = Strings.Ver_StawkaGodzinowamOd;
            return false;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }
}
