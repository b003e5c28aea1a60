/*
 * Requires a non-empty Dzien on any IWniosek and runs again only when the Dzien property of this
 * row changes. Description uses a separate text for DzienWolnySwSobota rows, so the same
 * empty-date failure reads differently for them.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienDataEmptyVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Dzien";

    public DzienDataEmptyVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description
    {
        get
        {
            if (_wniosek is DzienWolnySwSobota)
                return Strings.Ver_DataWolny;
            else
                return Strings.Ver_Data;
        }
    }

    protected override bool IsValid()
    {
        return Date.Empty != _wniosek.Dzien;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
