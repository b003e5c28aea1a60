/*
 * Blocks edits of a request while today lies inside the configured lock range and the request's
 * settlement period overlaps the month before the start of that range. An empty lock range turns
 * the check off.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.Weryfikatory;

public class BlokadaWnioskowOkresVerifier : RowVerifier
{
    private readonly IWniosek _wniosek;
    private readonly FromTo _okresRozliczeniowy;

    public BlokadaWnioskowOkresVerifier(IWniosek row, FromTo okresRozliczeniowy) : base(row) { _wniosek = row; _okresRozliczeniowy = okresRozliczeniowy; }

    public override string Description => Strings.Ver_BlokadaWnioskowOkres;

    protected override bool IsValid()
    {
        var blokada = TimeTrackingConfig.GetTimeTrackingConfig(_wniosek.Session).BlokadaWnioskowOkres;

        if (blokada == FromTo.Empty)
            return true;

        // The whole calendar month before the lock's start, so a lock starting in March makes
        // February the protected month.
        var okresPoprzedni = blokada.From.AddMonths(-1).ToYearMonth().ToFromTo();

        return !blokada.Contains(Date.Today) || !okresPoprzedni.IsIntersected(_okresRozliczeniowy);
    }

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => action == VerifierAction.Edit;
}
