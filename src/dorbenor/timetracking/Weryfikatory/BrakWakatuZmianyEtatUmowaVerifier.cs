/*
 * Checks the Wakat column of a ZmianaEtatUmowa. Rows without WakatBudzet always pass, while rows
 * with WakatBudzet set fail as an error until Wakat holds a value.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakWakatuZmianyEtatUmowaVerifier : ColVerifier<ZmianaEtatUmowa>
    {
        public override string Description => string.Format(Strings.Ver_Wakat);

        public BrakWakatuZmianyEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row, "Wakat")
        {
        }

        protected override bool IsValid()
        {
            return !Row.WakatBudzet || Row.Wakat != null;
        }

        public override VerifierType Type => VerifierType.Error;
    }
}
