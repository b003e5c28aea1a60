/*
 * Fails a DeklaracjaKarmienie row unless its OkresKarmienia has a LiczbaDzieci above zero.
 * IsAccept compares by reference and ignores the property name, so any change to that same row
 * runs the check again.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class BrakDzieciVerifier : RowVerifier<DeklaracjaKarmienie>
{
    public BrakDzieciVerifier(DeklaracjaKarmienie row) : base(row)
    {
    }

    public override string Description => string.Format(Strings.Ver_BF_Dzieci);

    protected override bool IsValid()
    {
        // A count of zero or below fails.
        return Row.OkresKarmienia.LiczbaDzieci > 0;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return data == Row;
    }
}
