/*
 * Checks that the Wydzial of an HR request is linked to its Salon in SalonyWydzialu, reported as
 * an error on the Wydzial column.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

public class WydzialWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{
    public WydzialWniosekHrVerifier(IWniosekHrShared row) : base(row, "Wydzial")
    {
    }

    protected override bool IsValid()
    {
        TimeTrackingModule module = TimeTrackingModule.GetInstance(Row.Session);
        RowCondition rc = new FieldCondition.Equal("Salon", Row.Salon);
        // Takes the links under the request's Wydzial and keeps those whose Salon field equals the
        // request's Salon; any match passes.
        SalonWydzialu wydzial = module.SalonyWydzialu.WgWydzial[Row.Wydzial][rc].FirstOrDefault();
        // The message is set on every call, so Description has it whether or not the check fails.
        Komunikat = Strings.Ver_WydzialZmianaWakatu;
        return wydzial != null;
    }

    public override VerifierType Type => VerifierType.Error;

    public override string Description => GetKomuikat();

    private string Komunikat { get; set; }

    private string GetKomuikat()
    {
        return Komunikat;
    }
}
