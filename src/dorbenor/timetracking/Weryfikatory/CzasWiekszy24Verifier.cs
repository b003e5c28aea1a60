/*
 * Rejects a request time above 24:00, while exactly 24:00 is still valid. The check runs only when
 * the Czas property of the verified row changes, and that property name comes from nameof.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWiekszy24Verifier : RowVerifier
{
    private readonly IWniosek _wniosek;
    private const string PropName = nameof(IWniosek.Czas);

    public CzasWiekszy24Verifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasWiekszy24;

    protected override bool IsValid() => _wniosek.Czas <= new Time(24, 0);

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => Equals(data, Row) && property == PropName;
}
