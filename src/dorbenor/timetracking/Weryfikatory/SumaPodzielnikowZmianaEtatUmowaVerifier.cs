/*
 * Raises a row-level error on a ZmianaEtatUmowa unless the Procent values of its PodzelnikZmiana
 * entries add up to exactly 100 percent.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    public class SumaPodzielnikowZmianaEtatUmowaVerifier : RowVerifier<ZmianaEtatUmowa>
    {
        public SumaPodzielnikowZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row) { }

        public override string Description
        {
            get
            {
                return Strings.Ver_ProcentPodzielniki;
            }
        }

        protected override bool IsValid()
        {
            // A row with no split entries passes.
            if (Row.PodzelnikZmiana.Count == 0)
                return true;
            Percent value = new Percent(0m);
            // The values are added one by one, starting from 0 percent.
            value = Row.PodzelnikZmiana.Aggregate(value, (current, item) => current + item.Procent);
            // Equality must be exact: 40% plus 60% passes, while 40% plus 50% fails, and so does
            // 60% plus 50%.
            return value == new Percent(1);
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
