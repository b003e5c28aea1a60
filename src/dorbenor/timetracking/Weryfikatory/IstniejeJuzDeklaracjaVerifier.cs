/*
 * Fails an OkresKarmienia row whose DataOd–DataDo range overlaps any other period of the same
 * employee. The other periods come from the module's WgPracownik index, with this row excluded by
 * Guid. The first clash stops the loop and leaves this row's range text in _miesiac for
 * Description.
 */
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class IstniejeJuzDeklaracjaVerifier : RowVerifier<OkresKarmienia>
{
    private string _miesiac;

    public IstniejeJuzDeklaracjaVerifier(OkresKarmienia row) : base(row)
    {
    }

    public override string Description => string.Format(Strings.Ver_BF_OkresKarmienia, _miesiac);

    protected override bool IsValid()
    {
        var fromTo = new FromTo(Row.DataOd, Row.DataDo);
        var inneOkresy = TimeTrackingModule.GetInstance(Row.Session).OkresyKarmienia.WgPracownik[Row.DeklaracjaKarmienie.Pracownik].ToArray()
            .Where(x => x.Guid != Row.Guid).ToArray();
        // An employee with no other periods passes at once, and _miesiac then keeps its previous
        // value.
        if (!inneOkresy.Any())
            return true;

        foreach (var okres in inneOkresy)
        {
            // This is always this row's own range, not the range of the clashing period.
            _miesiac = fromTo.ToString();
            // The endpoints of other periods are tested against this range, and another period
            // that fully encloses this one is caught by testing this row's start against it.
            if (fromTo.Contains(okres.DataOd))
                return false;
            if (new FromTo(okres.DataOd, okres.DataDo).Contains(Row.DataOd))
                return false;
            if (fromTo.Contains(okres.DataDo))
                return false;
        }

        return true;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return data == Row;
    }
}
