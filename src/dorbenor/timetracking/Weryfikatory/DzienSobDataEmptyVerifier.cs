/*
 * Requires DzienSob to be set on DzienWolnySwSobota and DzienWolnySwKierownik rows. Any other
 * request type returns true without reading a DzienSob. The check runs again only when the
 * DzienSob property changes, not when Dzien does.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienSobDataEmptyVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "DzienSob";

    public DzienSobDataEmptyVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_DataSob;

    protected override bool IsValid()
    {
        return _wniosek is DzienWolnySwSobota ? Date.Empty != ((DzienWolnySwSobota)_wniosek).DzienSob :
            _wniosek is DzienWolnySwKierownik ? Date.Empty != ((DzienWolnySwKierownik)_wniosek).DzienSob :
            true;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
