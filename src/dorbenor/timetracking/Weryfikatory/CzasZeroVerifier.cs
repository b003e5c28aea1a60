/*
 * Fails any IWniosek whose Czas equals Time.Zero, with no exceptions by request type, and runs
 * again only when the Czas property of that same row changes.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasZeroVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Czas";

    public CzasZeroVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasZero;

    protected override bool IsValid()
    {
        return _wniosek.Czas != Time.Zero;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
