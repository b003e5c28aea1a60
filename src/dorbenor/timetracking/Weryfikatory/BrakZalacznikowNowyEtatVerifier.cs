/*
 * Reports an error on a NowyEtat row that has no attachments, judged by the Count of its
 * Attachments collection read through SubTable.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakZalacznikowNowyEtatVerifier : RowVerifier<NowyEtat>
    {
        public BrakZalacznikowNowyEtatVerifier(NowyEtat row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_BrakZalacznikow;
            }
        }

        protected override bool IsValid()
        {
            // One attachment of any kind is enough; type and content are not inspected.
            return (Row.Attachments as SubTable).Count != 0;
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
