/*
 * Rejects an HR request whose Uzasadnienie, read as text, is shorter than five characters: five or
 * more pass, four fail.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory;

public class UzasadnienieWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{
    public UzasadnienieWniosekHrVerifier(IWniosekHrShared row) : base(row, "Uzasadnienie") { }
    
    public override string Description => string.Format(Strings.Ver_Uzasadnienie);

    protected override bool IsValid()
    {
        return this.Row.Uzasadnienie.ToString().Length >= 5;
    }

    public override VerifierType Type => VerifierType.Error;
}
