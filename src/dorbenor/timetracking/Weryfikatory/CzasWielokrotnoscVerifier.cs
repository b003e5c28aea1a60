/*
 * Requires a request's Czas to be a whole number of steps of the configured minute size, checked
 * when Czas changes. A step of 0, or an empty or zero time, passes. For example, a step of 30
 * accepts 2:30 (150 minutes) but rejects 2:20 (140 minutes). Description rebuilds the message from
 * the same setting every time it is read.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWielokrotnoscVerifier : RowVerifier
{
    private readonly IWniosek _wniosek;
    private const string PropName = "Czas";

    public CzasWielokrotnoscVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Komunikat();

    protected override bool IsValid()
    {
        int k = TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).WielokrotnoscCzasuWnioski;

        if (k == 0)
            return true;

        if (_wniosek.Czas == Soneta.Types.Time.Empty || _wniosek.Czas == Soneta.Types.Time.Zero)
            return true;

        return _wniosek.Czas.TotalMinutes % k == 0;
    }

    private string Komunikat()
    {
        return string.Format(Strings.Vel_CzasWielokrotnosc,
                             TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).WielokrotnoscCzasuWnioski);
    }

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => Equals(data, Row) && property == PropName;
}
