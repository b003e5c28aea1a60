/*
 * Applies the opposite of the working-day check, but only to some employees. When the employee's
 * record for Dzien satisfies KierownikHelper.IsKWKO or IsKWKOSpecial, the requested day must not
 * be a working day in KalkPracy. Everyone else passes, as do requests with no date or no employee.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kalend;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienJestWolnyVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Dzien";

    public DzienJestWolnyVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_DzienJestWolny;

    protected override bool IsValid()
    {
        if (_wniosek.Dzien == Soneta.Types.Date.Empty || ((IWniosekPracownik)_wniosek).Pracownik == null)
            return true;
        // Both helpers receive the employee's record for Dzien, not for today.
        if (!KierownikHelper.IsKWKO(((IWniosekPracownik)_wniosek).Pracownik[_wniosek.Dzien]) &&
            !KierownikHelper.IsKWKOSpecial(((IWniosekPracownik)_wniosek).Pracownik[_wniosek.Dzien]))
            return true;
        return ((IWniosekPracownik)_wniosek).Pracownik.Czasy.KalkPracy[_wniosek.Dzien].Definicja.Typ != TypDnia.Pracy;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
