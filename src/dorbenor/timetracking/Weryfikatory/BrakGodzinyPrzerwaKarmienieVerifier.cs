/*
 * Blocks saving a StartHour row with an error when any of its DayStartHour days has
 * PrzerwaKarmienie set but an empty Przerwa1OdGodziny. IsAccept limits the check to notifications
 * whose data is the row itself.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakGodzinyPrzerwaKarmienieVerifier : RowVerifier<StartHour>
    {
        public BrakGodzinyPrzerwaKarmienieVerifier(StartHour row) : base(row)
        {
        }

        public override string Description => string.Format(Strings.Ver_SH_BrakGodzinyPrzerwaKarmienie);

        protected override bool IsValid()
        {
            foreach (var dzieńStartHours in Row.DayStartHour)
            {
                if (dzieńStartHours.PrzerwaKarmienie)
                {
                    // A read-only OdGodziny exempts the day, so only editable days must supply the
                    // break start, and an empty collection passes.
                    if (dzieńStartHours.Przerwa1OdGodziny == Time.Empty && !dzieńStartHours.IsReadOnlyOdGodziny)
                        return false;
                }
            }
            return true;
        }

        public override VerifierType Type => VerifierType.DenyWithError;

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
