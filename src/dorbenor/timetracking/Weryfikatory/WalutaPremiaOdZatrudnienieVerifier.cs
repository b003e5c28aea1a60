/*
 * Reports an error when PremiaOd on an employment request holds an amount in a currency other than
 * PLN. Currency.Empty is accepted.
 */
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class WalutaPremiaOdZatrudnienieVerifier : RowVerifier<IWniosekHrZatrudnienie>
{
    public WalutaPremiaOdZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, "PremiaOd")
    {
    }

    public override string Description => Strings.Ver_Waluta;   

    protected override bool IsValid()
    {
        if (Row.PremiaOd == Currency.Empty)
            return true;
        // Only a symbol of exactly PLN passes; case matters.
        return Row.PremiaOd.Symbol == "PLN";
    }

    public override VerifierType Type => VerifierType.Error;
}
