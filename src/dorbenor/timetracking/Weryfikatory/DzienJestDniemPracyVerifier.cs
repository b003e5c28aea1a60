/*
 * Fails a request whose Dzien is not a working day in the employee's work-time calendar,
 * KalkPracy. Requests with no date or no employee pass here, leaving those cases to other checks.
 * It acts as a property verifier for WorkTimeIntern rows and as an independent verifier for all
 * others.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kalend;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienJestDniemPracyVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Dzien";

    public DzienJestDniemPracyVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_DzienJestDniemWolnym;

    protected override bool IsValid()
    {
        // The row must implement IWniosekPracownik, or the cast throws.
        if (_wniosek.Dzien == Soneta.Types.Date.Empty || ((IWniosekPracownik)_wniosek).Pracownik == null)
            return true;
        return ((IWniosekPracownik)_wniosek).Pracownik.Czasy.KalkPracy[_wniosek.Dzien].Definicja.Typ == TypDnia.Pracy;
    }

    public override VerifierType Type
    {
        get
        {
            if (_wniosek is WorkTimeIntern)
                return VerifierType.PropertyVerifier;
            else
                return VerifierType.IndependentVerifier;
        }
    }

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
