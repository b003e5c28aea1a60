/*
 * On every edit of a daily record, caps its time at 8:00 on days whose type is not Pracowy, while
 * days of that type pass whatever the time. The record is also valid when GlobalVerificators
 * reports an absence that day or when DzienPracyHelper finds no day.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWiekszy8Verifier<T> : RowVerifier where T : IWniosek
{
    private readonly IDoba<T> _wniosek;

    public CzasWiekszy8Verifier(IDoba<T> row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasWiekszy8;

    protected override bool IsValid()
    {
        if (GlobalVerificators.CzyJestNieobecnoscDay(_wniosek))
            return true;

        var dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, _wniosek.Dzien);

        if (dzien == null)
            return true;

        return dzien.Definicja.Typ == TypDnia.Pracowy ||
               _wniosek.Czas <= new Time(8, 0);
    }

    public override VerifierType Type => VerifierType.Object;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => action == VerifierAction.Edit;
}
