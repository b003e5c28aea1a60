/*
 * Requires a positive Wymiar on an HR request, reported as an error. LECC and DZIELO contracts are
 * exempt and pass whatever the Wymiar.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.HR;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class WymiarWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{
    public WymiarWniosekHrVerifier(IWniosekHrShared row) : base(row, "Wymiar")
    {
    }

    public override string Description => string.Format(Strings.Ver_Wymiar);

    protected override bool IsValid()
    {
        if (Row.RodzajUmowy == (int)RodzajUmowyKSH.LECC || Row.RodzajUmowy == (int)RodzajUmowyKSH.DZIELO)
            return true;
        // Zero fails; any fraction above zero, such as 1/4, passes.
        return Row.Wymiar > Fraction.Zero;
    }

    public override VerifierType Type => VerifierType.Error;
}
