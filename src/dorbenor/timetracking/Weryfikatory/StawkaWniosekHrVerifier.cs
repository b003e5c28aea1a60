/*
 * Checks the Stawka of an HR request that is not hourly and reports a shortfall as a warning, with
 * the message stored for Description.
 */
using Soneta.Business;
using Soneta.Place;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Weryfikatory;

public class StawkaWniosekHrVerifier : ColVerifier<IWniosekHrShared>
{

    public StawkaWniosekHrVerifier(IWniosekHrShared row) : base(row, "Stawka") { }

    public override string Description => GetKomuikat();

    private string Komunikat { get; set; }

    private string GetKomuikat()
    {
        return Komunikat;
    }

    protected override bool IsValid()
    {
        if (Row.GodzinowaStawka)
            return true;
        switch (Row.RodzajUmowy)
        {
            // These two contract kinds only need a positive amount.
            case (int)RodzajUmowyKSH.LECC:
            case (int)RodzajUmowyKSH.DZIELO:
                if (Row.Stawka.Value > 0)
                    return true;
                Komunikat = Strings.Ver_StawkaZero;
                return false;
            default:
                var dt = Row.OkresZatrudnieniaOd == Date.Empty ? Date.Today : Row.OkresZatrudnieniaOd;
                
                var config = PlaceModule.GetInstance(Row.Session).Config;
                // Other kinds use the lowest wage configured for the start date, or today when
                // unset, scaled by Wymiar. For example, a minimum of 4000 at Wymiar 1/2 requires
                // at least 2000.
                decimal minStawka = config.Wynagrodzenia.Najniższe[dt];
                var minStawkaOd = config.Wynagrodzenia.Najniższe.FindDateFrom(dt);
                
                if(Row.Stawka.Value >= minStawka * (decimal)Row.Wymiar.Value)
                    return true;

                // The message shows the full-time minimum and the date it applies from, not the
                // scaled amount.
                Komunikat = string.Format(Strings.Ver_StawkaMIN, minStawkaOd, minStawka);
                return false;
        }
    }

    public override VerifierType Type => VerifierType.Warning;
}
