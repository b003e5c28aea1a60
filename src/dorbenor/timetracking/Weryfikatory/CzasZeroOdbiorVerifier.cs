/*
 * Fails a row of any IOdbior type whose Czas is zero, unless TypOdbioru is
 * NaPodstawieDyspozycyjnosci, in which case a zero time is accepted. The check runs again only
 * when the Czas property of this row changes.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.KalendExt;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasZeroOdbiorVerifier<T> : RowVerifier where T : IOdbior
{
    private const string PropName = "Czas";
    private readonly T _wniosek;

    public CzasZeroOdbiorVerifier(T row) : base(row)
    {
        _wniosek = row;
    }

    public override string Description => Strings.Ver_CzasZero;

    protected override bool IsValid()
    {
        // Example: a row based on availability with a Czas of 0:00 passes; a row of any other
        // TypOdbioru with 0:00 fails.
        if (_wniosek.TypOdbioru != TypOdbioru.NaPodstawieDyspozycyjnosci)
            if (_wniosek.Czas == Time.Zero)
                return false;
        return true;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
