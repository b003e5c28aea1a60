/*
 * Requires the Uzasadnienie column of a new-employment HR request to hold at least five
 * characters, reported as an error.
 */
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory;

public class UzasadnienieNoweZatrudnieniaVerifier : ColVerifier<IWniosekHrZatrudnienie>
{
    public UzasadnienieNoweZatrudnieniaVerifier(IWniosekHrZatrudnienie row) : base(row, "Uzasadnienie") { }
    
    public override string Description => string.Format(Strings.Ver_Uzasadnienie);

    protected override bool IsValid()
    {
        // The length counts the value's ToString, so a four-character text such as abcd fails.
        return this.Row.Uzasadnienie.ToString().Length >= 5;
    }

    public override VerifierType Type => VerifierType.Error;
}
