/*
 * Fails an OdbiorNadgodzin whose linked request falls on a later day than its own Dzien. Rows
 * without a link, and rows whose link is empty, pass.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienOdbiorPrzedRejestracjaVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Dzien";

    public DzienOdbiorPrzedRejestracjaVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_DzienOdbiorPrzedRejestracja;

    protected override bool IsValid()
    {
        // Only OdbiorNadgodzin rows can be checked; any other IWniosek type makes this cast throw.
        // A link on the same day passes, because the comparison is inclusive.
        var odbior = (OdbiorNadgodzin)_wniosek;
        if (odbior.IsWniosekPowiazany == false)
            return true;
        if (odbior.WniosekPowiazany == null)
            return true;
        return odbior.WniosekPowiazany.Dzien <= odbior.Dzien;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
