/*
 * Requires the manager time CzasKiero on an overtime pick-up request to be a whole multiple of the
 * configured minute step. A step of 0 turns the check off, and an empty or zero time passes. For
 * example, a step of 15 accepts 1:45 (105 minutes) and rejects 1:40 (100 minutes). The message
 * inserts the current step.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWielokrotnoscOdbKierVerifier : RowVerifier
{
    private readonly OdbiorNadgodzinKierownik _wniosek;
    private const string PropName = "CzasKiero";

    public CzasWielokrotnoscOdbKierVerifier(OdbiorNadgodzinKierownik row) : base(row) { _wniosek = row; }

    public override string Description => Komunikat();

    protected override bool IsValid()
    {
        int k = TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).WielokrotnoscCzasuWnioski;

        if (k == 0) return true;
        if (_wniosek.CzasKiero == Time.Empty || _wniosek.CzasKiero == Time.Zero) return true;

        return _wniosek.CzasKiero.TotalMinutes % k == 0;
    }

    private string Komunikat()
    {
        return string.Format(Strings.Vel_CzasWielokrotnosc,
                             TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).WielokrotnoscCzasuWnioski);
    }
    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action) =>
        Equals(data, Row) && property == PropName;
}
