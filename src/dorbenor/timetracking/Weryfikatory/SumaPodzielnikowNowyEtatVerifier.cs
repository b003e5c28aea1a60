/*
 * Requires the percentages of a NowyEtat row's split lines to total exactly 100%. An empty
 * collection passes, which leaves that case to the missing-splits verifier.
 */
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class SumaPodzielnikowNowyEtatVerifier : RowVerifier<NowyEtat>
    {
        public SumaPodzielnikowNowyEtatVerifier(NowyEtat row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_ProcentPodzielniki;
            }
        }

        protected override bool IsValid()
        {
            if ((Row.PodzelnikEtat as SubTable).Count == 0)
                return true;

            Percent wynik = new Percent(decimal.Zero);
            // Sums Procent over all lines starting from zero; 50% + 30% + 20% totals 100% and
            // passes, while 50% + 40% fails.
            wynik = Row.PodzelnikEtat.Aggregate(wynik, (current, item) => current + item.Procent);

            return wynik == new Percent(decimal.One);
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
