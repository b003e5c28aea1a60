/*
 * Checks the hourly rate on a NowyEtat row that uses GodzinowaStawka, as a column verifier on
 * StawkaGodzinowa. The minimum hourly rate is read from the payroll configuration for the
 * employment start date, or for today when that date is empty. A rate below the minimum, or one
 * not above zero, fails with a matching message in Komunikat, which Description returns.
 */
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Config;
using Soneta.Ksiega;
using Soneta.Place;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class StawkaGodzNowyEtatVerifier : ColVerifier<NowyEtat>
    {
        public StawkaGodzNowyEtatVerifier(NowyEtat row) : base(row, nameof(row.StawkaGodzinowa))
        {
        }

        public override string Description
        {
            get
            {
                return GetKomuikat();
            }
        }

        private string Komunikat { get; set; }
        private string GetKomuikat()
        {
            return Komunikat;
        }

        protected override bool IsValid()
        {
            if (Row.GodzinowaStawka == false)
                return true;

            var date = Row.OkresZatrudnieniaOd == Date.Empty ? Date.Today : Row.OkresZatrudnieniaOd;

            decimal stawkaMinimalna = Soneta.Place.PlaceModule.GetInstance(Row).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa[date];

            // FindDateFrom's result for the chosen date is used only in the below-minimum message,
            // next to the minimum itself.
            var findDateFrom = Soneta.Place.PlaceModule.GetInstance(Row).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa.FindDateFrom(date);

            if (Row.StawkaGodzinowa.Value < stawkaMinimalna)
            {
                Komunikat = string.Format(Strings.Ver_StawkaGodzinowamMIN, findDateFrom, stawkaMinimalna);
                return false;
            }
            // This runs only after the minimum check, so with a minimum of 30 a rate of 0 gets the
            // minimum message; the zero-rate message appears only where the minimum is zero or
            // below.
            if (Row.StawkaGodzinowa > Currency.Zero)
                return true;

            Komunikat = Strings.Ver_StawkiGodznowe;
            return false;

        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }
    }
}
