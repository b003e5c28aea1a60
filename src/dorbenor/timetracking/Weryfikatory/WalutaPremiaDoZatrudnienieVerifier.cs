/*
 * Requires PremiaDo of an employment request to be in PLN when it is filled in, reported as an
 * error. An empty amount passes.
 */
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class WalutaPremiaDoZatrudnienieVerifier : RowVerifier<IWniosekHrZatrudnienie>
{
    public WalutaPremiaDoZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, "PremiaDo")
    {
    }

    public override string Description => Strings.Ver_Waluta;   

    protected override bool IsValid()
    {
        if (Row.PremiaDo == Currency.Empty)
            return true;
        // The symbol comparison is exact and case-sensitive.
        return Row.PremiaDo.Symbol == "PLN";
    }

    public override VerifierType Type => VerifierType.Error;
}
