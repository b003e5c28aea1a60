/*
 * Rejects a StartHour row with an error while any of its days has an empty OdGodziny that can
 * still be edited. Days flagged IsReadOnlyOdGodziny are skipped, and an empty DayStartHour
 * collection passes.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakGodzinyVerifier : RowVerifier<StartHour>
    {
        public BrakGodzinyVerifier(StartHour row) : base(row)
        {
        }

        public override string Description => string.Format(Strings.Ver_SH_BrakGodziny);

        protected override bool IsValid()
        {
            foreach (var dzieńStartHours in Row.DayStartHour)
            {
                // The first editable day with an empty start time ends the scan with false.
                if (dzieńStartHours.OdGodziny == Time.Empty && !dzieńStartHours.IsReadOnlyOdGodziny)
                    return false;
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
