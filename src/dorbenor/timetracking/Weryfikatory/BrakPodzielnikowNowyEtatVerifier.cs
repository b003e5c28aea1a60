/*
 * Reports an error on a NowyEtat row whose PodzelnikEtat collection is empty. The collection is
 * cast to SubTable only to read its Count; whether the percentages add up is checked by the sum
 * verifier.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakPodzielnikowNowyEtatVerifier : RowVerifier<NowyEtat>
    {
        public BrakPodzielnikowNowyEtatVerifier(NowyEtat row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_BrakPodzielnikow;
            }
        }

        protected override bool IsValid()
        {
            // A single split line of any content is enough to pass.
            return (Row.PodzelnikEtat as SubTable).Count != 0;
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
