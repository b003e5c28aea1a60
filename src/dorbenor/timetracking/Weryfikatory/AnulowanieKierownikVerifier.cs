/*
 * Marks a cancellation request as invalid until AnulowanieKierownik holds a value. The check runs
 * only when that one property of this same row changes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class AnulowanieKierownikVerifier : RowVerifier
{
    private readonly IWniosekAnulowanieBase _wniosek;
    private const string PropName = "AnulowanieKierownik";

    public AnulowanieKierownikVerifier(IWniosekAnulowanieBase row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_Kierownik;

    protected override bool IsValid() => _wniosek.AnulowanieKierownik != null;

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => Equals(data, Row) && property == PropName;
}
