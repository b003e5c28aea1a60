/*
 * Rejects a request whose Dzien lies in a closed period, using the same rules as the approval
 * check but different messages. With the current-month option on, RejestracjaNadgodzin,
 * OdbiorNadgodzin, OdbiorNadgodzinKierownik and DzienWolnySwSobota rows need their Dzien inside
 * GetOkres. Otherwise, and for all other types, CheckWeryfikator compares today with a deadline
 * taken from DzienBlokady and RodzajBlokady. IsValid stores the message in KomunikatBledu before
 * returning, so Description reflects the last run.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry.Config;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class DzienZamknietyOkresVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Dzien";

    public DzienZamknietyOkresVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Komunikat();

    string Komunikat()
    {
        return KomunikatBledu;
    }

    public string KomunikatBledu { get; set; }

    protected override bool IsValid()
    {
        // The config is read once per check. The in-period message names config.HREmail, while
        // Ver_ClosedPeriod is used as-is, without arguments.
        var config = _wniosek.Session.TimeTrackingCoreConfig();

        if (config.BlokadaWnioskuWedługBiezacegoMiesiaca)
        {
            if (SprawdzWeryfikator())
            {
                KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodWgMiesiaca,
                    config.HREmail);
                return GetOkres().Contains(_wniosek.Dzien);
            }

            KomunikatBledu = Strings.Ver_ClosedPeriod;
            return CheckWeryfikator();
        }

        KomunikatBledu = Strings.Ver_ClosedPeriod;
        return CheckWeryfikator();
    }

    /// <summary>
    /// Returns true while the deadline lies after Date.SysToday. Example with a value of 5 and a
    /// Dzien in a 30-day month: Dzien mode gives the 6th of that month, OdKoncaMiesiaca gives the
    /// 25th, and OdKoncaOd2Miesiaca gives the 6th of the following month. On the deadline day
    /// itself the request already fails, because the test is strictly greater.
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
    /// Returns FromTo.Empty for types outside SprawdzWeryfikator's list, so that list and these
    /// branches must name the same types.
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
