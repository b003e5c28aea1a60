/*
 * Blocks approval of a request whose Dzien falls in a closed period. It writes the matching error
 * text, including the HR address from the core config, into KomunikatBledu, which Description
 * returns. When the config enables blocking by the current month, the four types picked by
 * SprawdzWeryfikator must have their Dzien inside the range from GetOkres. All other types, and
 * every type when that option is off, go through the deadline rule in CheckWeryfikator.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry.Config;
using Soneta.Types;
using System.Linq;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienAkceptacjaZamknietyOkresVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Dzien";

    public DzienAkceptacjaZamknietyOkresVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public string DzienBlokady => GlobalHelper.DzienBlokady(Row.Session).ToString();
    public string GetHrEmail => _wniosek.Session.TimeTrackingCoreConfig().HREmail;
    public override string Description => Komunikat();

    string Komunikat()
    {
        return KomunikatBledu;
    }

    /// <summary>
    /// IsValid sets this before each result. Description therefore holds null until IsValid has run
    /// once, and afterwards it matches the last check.
    /// </summary>
    public string KomunikatBledu { get; set; }

    protected override bool IsValid()
    {
        if (_wniosek.Session.TimeTrackingCoreConfig().BlokadaWnioskuWedługBiezacegoMiesiaca)
        {
            if (SprawdzWeryfikator())
            {
                KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodAceptWgMiesiaca,
                    GetHrEmail);
                return GetOkres().Contains(_wniosek.Dzien);
            }

            KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodAcept, DzienBlokady, GetHrEmail);
            return CheckWeryfikator();
        }

        KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodAcept, DzienBlokady, GetHrEmail);
        return CheckWeryfikator();
    }

    /// <summary>
    /// Compares today with a deadline built from DzienBlokady according to RodzajBlokady; the
    /// request passes only while the deadline still lies ahead. Example with a value of 10: Dzien
    /// mode takes the 1st of the request's month plus 10, the 11th. OdKoncaMiesiaca takes the
    /// month's last day minus 10, the 21st of a 31-day month. OdKoncaOd2Miesiaca takes the 1st of
    /// the next month plus 10. Any other setting passes.
    /// </summary>
    private bool CheckWeryfikator()
    {
        var setDay = GlobalHelper.DzienBlokady(_wniosek.Session);
        bool returnValue;
        var actualDay = Date.SysToday;

        switch (GlobalHelper.RodzajBlokady(_wniosek.Session))
        {
            case Interpretacja.Dzien:
                returnValue = (_wniosek.Dzien.FirstDayMonth().AddDays(setDay) > actualDay);
                break;
            case Interpretacja.OdKoncaMiesiaca:
                returnValue = (_wniosek.Dzien.LastDayMonth().AddDays(-setDay) > actualDay);
                break;
            case Interpretacja.OdKoncaOd2Miesiaca:
                returnValue = (_wniosek.Dzien.AddMonths(1).FirstDayMonth().AddDays(setDay) > actualDay);
                break;
            default:
                returnValue = true;
                break;
        }

        return returnValue;
    }

    /// <summary>
    /// Must list the same types that GetOkres handles. For a type accepted here but not handled
    /// there, GetOkres returns FromTo.Empty.
    /// </summary>
    private bool SprawdzWeryfikator()
    {
        if (_wniosek is RejestracjaNadgodzin)
            return true;
        if (_wniosek is OdbiorNadgodzin)
            return true;
        if (_wniosek is OdbiorNadgodzinKierownik)
            return true;
        if (_wniosek is DzienWolnySwSobota)
            return true;
        return false;
    }

    /// <summary>
    /// RejestracjaNadgodzin rows are limited to the current calendar month; the other types are
    /// limited to the employee's settlement period that contains today.
    /// </summary>
    private FromTo GetOkres()
    {
        if (_wniosek is RejestracjaNadgodzin)
            return new FromTo(Date.Today.FirstDayMonth(), Date.Today.LastDayMonth());
        if (_wniosek is OdbiorNadgodzin)
            return OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(((IWniosekPracownik)_wniosek).Pracownik, Date.Today);
        if (_wniosek is OdbiorNadgodzinKierownik)
            return OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(((IWniosekPracownik)_wniosek).Pracownik, Date.Today);
        if (_wniosek is DzienWolnySwSobota)
            return OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(((IWniosekPracownik)_wniosek).Pracownik, Date.Today);
        return FromTo.Empty;
    }
    
    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
