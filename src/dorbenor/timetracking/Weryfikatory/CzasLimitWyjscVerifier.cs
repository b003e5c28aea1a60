/*
 * Enforces the configured daily cap on private exits. The time of this exit is added to the other
 * exits the same employee has on the same day, within the exit's settlement period and excluding
 * rejected or cancelled ones. The total must not exceed LimitWyjscPrywatnych, and the check runs
 * when Czas on this row changes.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasLimitWyjscVerifier : RowVerifier
{
    private readonly WyjsciePrywatne _wyjscie;
    private readonly string _propName;

    public CzasLimitWyjscVerifier(WyjsciePrywatne row) : base(row) { _wyjscie = row; _propName = "Czas"; }

    public override string Description => Strings.Var_LimitWyjscPrywatnych;

    protected override bool IsValid()
    {
        var module = TimeTrackingModule.GetInstance(_wyjscie.Session);

        RowCondition filter = new FieldCondition.Contain("Dzien", _wyjscie.OkresRoliczeniowy);
        filter &= new FieldCondition.Equal("Dzien", _wyjscie.Dzien);
        filter &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
        filter &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);

        var view = module.WyjPrywatne.WgPracownik[_wyjscie.Pracownik][filter].CreateView();

        var czasWyjsc = Time.Zero;

        // The row itself is skipped so that its current Czas is counted exactly once, through
        // _wyjscie, even when it is already stored. For example, other exits of 1:00 plus this
        // 0:30 against a 2:00 limit pass.
        foreach (WyjsciePrywatne item in view.Where(x => x != _wyjscie))
        {
            if (item.Dzien == _wyjscie.Dzien)
                czasWyjsc += item.Czas;
        }

        return czasWyjsc + _wyjscie.Czas <= TimeTrackingConfig.GetTimeTrackingConfig(_wyjscie.Session).LimitWyjscPrywatnych;
    }

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
                                                                                          => Equals(data, Row) && property == _propName;
}
