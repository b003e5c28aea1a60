/*
 * Checks that the employment period of an HR request ends after it starts, reported as an error on
 * the OkresZatrudnieniaDo column.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.HR;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class OkresDoWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{
    public OkresDoWniosekHrVerifier(IWniosekHrShared row) : base(row, "OkresZatrudnieniaDo")
    {
    }

    public override string Description => string.Format(Strings.Ver_OkresDo);

    protected override bool IsValid()
    {
        // A period with either end unset is not judged here.
        if (Row.OkresZatrudnieniaOd == Date.Empty || Row.OkresZatrudnieniaDo == Date.Empty)
            return true;
        
        // The comparison is strict, so equal start and end dates fail.
        return Row.OkresZatrudnieniaOd < Row.OkresZatrudnieniaDo;
    }

    public override VerifierType Type => VerifierType.Error;
}
