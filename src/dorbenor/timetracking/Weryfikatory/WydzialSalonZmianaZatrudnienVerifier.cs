/*
 * Checks that the Wydzial of a ZmianaZatrudnien row is one of the departments linked to its Salon
 * in SalonyWydzialu, reported as an error with a translated fixed message.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

public class WydzialSalonZmianaZatrudnienVerifier : RowVerifier<ZmianaZatrudnien>
        {
    public WydzialSalonZmianaZatrudnienVerifier(ZmianaZatrudnien row) : base(row)
    {
    }

    public override string Description => CoreTools.Translate("Wybrany wydział nie podlega pod dany salon.");

    protected override bool IsValid()
    {
        // With no salon there is nothing to match against, so the row passes.
        if (string.IsNullOrEmpty(Row.Salon))
            return true;

        return TimeTrackingModule.GetInstance(Row.Session).SalonyWydzialu.WgSalon[Row.Salon].Select(x => x.Wydzial).ToList().Contains(Row.Wydzial);
    }

    public override VerifierType Type => VerifierType.Error;
}
