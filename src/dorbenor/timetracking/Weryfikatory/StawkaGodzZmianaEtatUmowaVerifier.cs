/*
 * Checks the hourly rate of a ZmianaEtatUmowa against the minimum hourly rate configured in the
 * payroll settings for the employment start date, or for today when that is unset. The message of
 * the failed rule is stored for Description, and rows without GodzinowaStawka pass.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Place;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class StawkaGodzZmianaEtatUmowaVerifier : ColVerifier<ZmianaEtatUmowa>
{
    public StawkaGodzZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row, "StawkaGodzinowa") { }

    public override string Description => GetKomuikat();

    private string Komunikat { get; set; }

    private string GetKomuikat()
    {
        return Komunikat;
    }
    
    protected override bool IsValid()
    {
        if (!this.Row.GodzinowaStawka)
            return true;
        Date date = this.Row.OkresZatrudnieniaOd == Date.Empty ? Date.Today : this.Row.OkresZatrudnieniaOd;
        var config = PlaceModule.GetInstance(Row.Session).Config;
        decimal stawka = config.Wynagrodzenia.MinimalnaStawkaGodzinowa[date];
        // FindDateFrom gives the date from which that minimum applies, and the message shows it
        // together with the amount.
        var stawkaOd = config.Wynagrodzenia.MinimalnaStawkaGodzinowa.FindDateFrom(date);
        if (this.Row.StawkaGodzinowa.Value < stawka)
        {
            Komunikat = string.Format(Strings.Ver_StawkaGodzinowamMIN, stawkaOd, stawka);
            return false;
        }
        // A rate at or above the minimum passes only if it is also above zero.
        if (this.Row.StawkaGodzinowa > Currency.Zero)
            return true;
        Komunikat = Strings.Ver_StawkiGodznowe;
        return false;
    }

    public override VerifierType Type => VerifierType.Error;
}
