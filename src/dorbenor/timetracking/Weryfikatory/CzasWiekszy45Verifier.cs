/*
 * On every edit of a daily record, limits its time to 4:30 on days whose calendar type is Pracowy.
 * The record passes when it is null, when GlobalVerificators reports an absence that day, or when
 * no calendar day is found. For example, 5:00 on such a day fails and 4:30 passes.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWiekszy45Verifier<T> : RowVerifier where T : IWniosek
{
    private readonly IDoba<T> _wniosek;

    public CzasWiekszy45Verifier(IDoba<T> row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasWiekszy4_5;

    protected override bool IsValid()
    {
        if (_wniosek == null)
            return true;
        
        if (GlobalVerificators.CzyJestNieobecnoscDay(_wniosek))
            return true;

        var dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, _wniosek.Dzien);

        return dzien == null ||
               dzien.Definicja.Typ != TypDnia.Pracowy ||
               _wniosek.Czas <= new Time(4, 30);
    }

    public override VerifierType Type => VerifierType.Object;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => action == VerifierAction.Edit;
}
