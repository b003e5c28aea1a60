/*
 * Denies a StartHour row with an error unless every one of its days has TypDnia.Pracy. Any other
 * calendar day type blocks saving.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class DzienWolnyStartHoursDayVerifier : RowVerifier<StartHour>
    {
        public DzienWolnyStartHoursDayVerifier(StartHour row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_DzienJestDniemWolnym);
            }
        }

        protected override bool IsValid()
        {
            foreach (var dzien in Row.DayStartHour)
            {
                // The first day with a type other than Pracy fails the whole row, while an empty
                // DayStartHour collection passes.
                if (dzien.TypDnia != TypDnia.Pracy)
                    return false;
            }
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.DenyWithError;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
