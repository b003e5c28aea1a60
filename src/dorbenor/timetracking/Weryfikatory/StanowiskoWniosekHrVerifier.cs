/*
 * Flags an HR request whose Stanowisko name equals the fixed text compared below, reported as an
 * error on the Stanowisko column.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.HR;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory;

public class StanowiskoWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{
    public StanowiskoWniosekHrVerifier(IWniosekHrShared row) : base(row, "Stanowisko") { }

    public override string Description => string.Format(Strings.Ver_StanowiskoZmianaEtatUmowa);
    
    protected override bool IsValid()
    {
        // The match is exact and case-sensitive; any other name passes.
        return this.Row.Stanowisko.Nazwa != "BRAK DEFINICJI STANOWISKA";
    }

    public override VerifierType Type => VerifierType.Error;
}
