/*
 * Denies a StartHour row with an error when any of its days is dated more than three days before
 * today.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using System;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    public class DzienData3DniDoTyluStartHoursDayVerifier : RowVerifier<StartHour>
    {
        public DzienData3DniDoTyluStartHoursDayVerifier(StartHour row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.DzienData3DniDoTylu);
            }
        }

        protected override bool IsValid()
        {
            // The limit is inclusive: with today on the 10th, AddDays(-3) gives the 7th, so the
            // 7th passes and the 6th fails. All returns true for an empty collection.
            return Row.DayStartHour.All(dzien => dzien.Data >= Date.Today.AddDays(-3));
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
