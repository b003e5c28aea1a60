/*
 * Rejects a negative request time, while zero itself is allowed. The check runs only when Czas on
 * the verified row changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasMniejszyZeroVerifier : RowVerifier
{
    private readonly IWniosek _wniosek;
    private readonly string _propName;

    public CzasMniejszyZeroVerifier(IWniosek row) : base(row) { _wniosek = row; _propName = "Czas"; }

    public override string Description => Strings.Ver_CzasMniejszyZero;

    protected override bool IsValid() => _wniosek.Czas >= Time.Zero;

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
                                                                                          => Equals(data, Row) && property == _propName;
}
