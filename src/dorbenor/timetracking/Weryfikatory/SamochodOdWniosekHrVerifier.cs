/*
 * Checks the SamochodSluzbowyOd column of an HR request when a company car is marked, storing the
 * matching message for Description. Requests without SamochodSluzbowy pass.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class SamochodOdWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{

    public SamochodOdWniosekHrVerifier(IWniosekHrShared row) : base(row, "SamochodSluzbowyOd")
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
        if (Row.SamochodSluzbowy && Row.SamochodSluzbowyOd == Date.Empty)
        {
            Komunikat = Strings.Ver_SamochodOdPusta;
            return false;
        }
        
        // The car may start on the employment start date itself but not before it.
        if (Row.SamochodSluzbowy && Row.SamochodSluzbowyOd < Row.OkresZatrudnieniaOd)
        {
            Komunikat = Strings.Ver_SamochodOd;
            return false;
        }
        return true;
    }

    public override VerifierType Type => VerifierType.Error;
}
