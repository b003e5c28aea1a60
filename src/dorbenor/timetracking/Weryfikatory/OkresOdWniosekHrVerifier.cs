/*
 * Validates OkresZatrudnieniaOd of an HR request. Description returns the message that the last
 * failing IsValid call stored, and that message differs by which rule was broken.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class OkresOdWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{
    public OkresOdWniosekHrVerifier(IWniosekHrShared row) : base(row, "OkresZatrudnieniaOd")
    {
    }

    public override string Description => GetKomuikat();

    private string Komunikat { get; set; }

    private string GetKomuikat()
    {
        return Komunikat;
    }

    protected override bool IsValid()
    {
        if (Row.OkresZatrudnieniaOd == Date.Empty || Row.OkresZatrudnieniaDo == Date.Empty)
            return true;
        // Order is checked first, so a reversed period reports the end-date message.
        if (Row.OkresZatrudnieniaOd >= Row.OkresZatrudnieniaDo)
        {
            Komunikat = Strings.Ver_OkresDo;
            return false;
        }
        // The start must be more than 10 days ahead: today plus 11 passes, today plus 10 fails.
        if (Row.OkresZatrudnieniaOd > Date.Today.AddDays(10))
            return true;
        Komunikat = Strings.Ver_OkresOd;
        return false;
    }

    public override VerifierType Type => VerifierType.Error;
}
