/*
 * Rejects a request whose time span overlaps the night hours in the employee's job calendar for
 * the request's day. The night window is split at midnight into two ranges, and the check runs on
 * every edit.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasGodzinyNocneVerifier : RowVerifier
{
    private readonly IWniosek _wniosek;

    public CzasGodzinyNocneVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasGodzinyNocne;

    protected override bool IsValid()
    {
        // The first range runs from the night start to 24:00, and the second from 0:00 for the
        // length of the night end. For example, nights of 22:00–06:00 give 22:00 plus 2:00 and
        // 0:00 plus 6:00.
        var godzinyNocne = new FromTime(_wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz!.Nocne!.Od,
                                        new Time(24, 0) - _wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz!.Nocne!.Od);

        var godzinyNocne2 = new FromTime(new Time(0, 0),
                      new Time(0, 0) +
                      _wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz!.Nocne!.DoUI);

        var czas = new FromTime(_wniosek.OdGodz, _wniosek.Czas);

        return !czas.IsIntersection(godzinyNocne) && !czas.IsIntersection(godzinyNocne2);
    }

    public override VerifierType Type => VerifierType.Object;

    protected override bool IsAccept(object data, string property, VerifierAction action) => action == VerifierAction.Edit;
}
