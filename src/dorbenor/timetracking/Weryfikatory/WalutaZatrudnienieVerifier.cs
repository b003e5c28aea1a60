/*
 * Checks that a filled-in Stawka on an employment request is in PLN, reporting an error otherwise.
 * Currency.Empty skips the check.
 */
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class WalutaZatrudnienieVerifier : RowVerifier<IWniosekHrZatrudnienie>
{
    public WalutaZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, "Stawka")
    {
    }

    public override string Description => Strings.Ver_Waluta;   

    protected override bool IsValid()
    {
        if (Row.Stawka == Currency.Empty)
            return true;
        // Any other symbol fails, including lowercase pln.
        return Row.Stawka.Symbol == "PLN";
    }

    public override VerifierType Type => VerifierType.Error;
}
