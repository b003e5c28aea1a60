/*
 * Denies a StartHour row with an error if any of its days falls after today. Today and past days
 * are accepted, and an empty DayStartHour passes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class DzienDoPrzoduStartHoursDayVerifier : RowVerifier<StartHour>
    {
        public DzienDoPrzoduStartHoursDayVerifier(StartHour row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_DzienDoPrzodu);
            }
        }

        protected override bool IsValid()
        {
            // Today is read once before the loop, so every day is compared against the same date
            // even if the loop runs across midnight.
            var dzis = Date.Today;
            foreach (var dzien in Row.DayStartHour)
            {
                if (dzien.Data > dzis)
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
