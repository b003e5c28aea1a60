/*
 * Rejects a break 2 that collides with the day's first lunch-break zone, but only on rows flagged
 * PrzerwaKarmienie. The check runs when Przerwa2OdGodziny changes, and it passes when break 2 is
 * unset or there is no lunch-break zone.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Types;
using dorbenor.timetracking.Model;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    public class Przerwa2NachodziLBVerifier : RowVerifier<DayStartHour>
    {
        public Przerwa2NachodziLBVerifier(DayStartHour row) : base(row) { }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_BF_NachodziLB, this.Row.Data.ToString());
            }
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == this.Row && property == "Przerwa2OdGodziny";
        }
        protected override bool IsValid()
        {
            if (!Row.PrzerwaKarmienie)
                return true;
            if (Row.Przerwa2OdGodziny == Time.Empty)
                return true;

            // Only the first zone returned is compared, and any later zones are not tested.
            var lb1 = Row.LanchBreakStrefy().FirstOrDefault();
            if (lb1 == null)
                return true;

            // The same start or the same end is treated as a collision on its own, before the
            // general intersection tests run.
            if (Row.Przerwa2OdGodziny == lb1.OdGodziny)
                return false;

            FromTime czasP2 = new FromTime(Row.Przerwa2OdGodziny, Row.Przerwa2Czas);
            FromTime czasLb1 = new FromTime(lb1.OdGodziny, lb1.Czas);

            if (czasP2.To == czasLb1.To)
                return false;
            // Intersection is tested in both orders, so a collision reported by either range fails
            // the row.
            if (czasP2.IsIntersection(czasLb1))
                return false;
            if (czasLb1.IsIntersection(czasP2))
                return false;

            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }
    }
}
