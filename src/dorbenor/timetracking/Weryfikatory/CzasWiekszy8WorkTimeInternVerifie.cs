/*
 * Keeps an intern's daily work time at or below eight hours. It sums the hours of the same
 * employee's approved WorkTimeInterns entries for the request's day and adds this request's hours.
 * For example, approved entries of 5h and 2h plus a request of 1.5h give 8.5, which fails. The
 * check runs on every edit.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWiekszy8WorkTimeInternVerifie : RowVerifier
{
    private readonly IWniosek _wniosek;

    public CzasWiekszy8WorkTimeInternVerifie(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasWiekszy8WorkTimeIntern;

    protected override bool IsValid()
    {
        RowCondition condition =
            new FieldCondition.Equal("Dzien", _wniosek.Dzien);
        condition &= new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zatwierdzony);

        return TimeTrackingModule.GetInstance(_wniosek.Session)
                   .WorkTimeInterns.WgPracownik[_wniosek.Pracownik][condition]
                   .Sum(x => x.Czas.TotalHours) + _wniosek.Czas.TotalHours <= 8;
    }

    public override VerifierType Type => VerifierType.Object;

    protected override bool IsAccept(object data, string property, VerifierAction action)
                                                                                                 => action == VerifierAction.Edit;
}
