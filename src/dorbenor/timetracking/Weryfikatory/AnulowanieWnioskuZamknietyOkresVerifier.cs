/*
 * Decides whether a request may still be cancelled, given its day and the configured lock rules,
 * and records the message to show if it may not. IsValid first checks whether the config locks by
 * the current month and whether the request is one of four overtime or day-off types. If both
 * hold, the request's day must fall inside the range from GetOkres. Otherwise CheckWeryfikator
 * compares the day with a lock date built from the session's lock day and lock kind. Description
 * returns whatever message the last IsValid run stored.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kadry.Config;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class AnulowanieWnioskuZamknietyOkresVerifier : RowVerifier
{
    private readonly IWniosek _wniosek;
    private const string PropName = "Dzien";

    public AnulowanieWnioskuZamknietyOkresVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Komunikat();

    private string Komunikat() => KomunikatBledu;

    /// <summary>
    /// IsValid writes this before every return, so it stays null until the first check has run.
    /// </summary>
    public string KomunikatBledu { get; set; }

    protected override bool IsValid()
    {
        var configTT = _wniosek.Session.TimeTrackingCoreConfig();

        if (configTT.BlokadaWnioskuWedługBiezacegoMiesiaca)
        {
            if (SprawdzWeryfikator())
            {
                KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodWgMiesiaca, configTT.HREmail);
                return GetOkres().Contains(_wniosek.Dzien);
            }
            
            KomunikatBledu = Strings.Ver_ClosedPeriodCanel;
            return CheckWeryfikator();
        }

        KomunikatBledu = Strings.Ver_ClosedPeriodCanel;
        return CheckWeryfikator();
    }

    private bool CheckWeryfikator()
    {
        int okres = _wniosek.Session.DzienBlokady();
        Interpretacja interpretacja = _wniosek.Session.RodzajBlokady();
        Date obecnyMiesiac = Date.SysToday;

        // Each lock kind gives a cut-off date by adding or subtracting okres days. With okres 10
        // and a day in March, the first kind gives March 11, the second March 21 (March 31 minus
        // 10) and the third April 11. The request passes while that date is still after today, and
        // any other kind always passes.
        return interpretacja switch
        {
            Interpretacja.OdPoczatkuMiesiaca => _wniosek.Dzien.FirstDayMonth() + okres > obecnyMiesiac,
            Interpretacja.PrzedKoncemMiesiaca => _wniosek.Dzien.LastDayMonth() - okres > obecnyMiesiac,
            Interpretacja.NastepnyMiesiac => (_wniosek.Dzien.AddMonths(1)).FirstDayMonth() + okres > obecnyMiesiac,
            _ => true
        };
    }

    private FromTo GetOkres()
    {
        if (_wniosek is RejestracjaNadgodzin)
            return new FromTo(Date.Today.FirstDayMonth(), Date.Today.LastDayMonth());

        if (_wniosek is OdbiorNadgodzin || _wniosek is OdbiorNadgodzinKierownik || _wniosek is DzienWolnySwSobota)
            return OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(_wniosek.Pracownik, Date.Today);

        // IsValid calls this only after SprawdzWeryfikator has matched one of the four types
        // above, so the empty range is not reached from there.
        return FromTo.Empty;
    }

    private bool SprawdzWeryfikator() => _wniosek is RejestracjaNadgodzin or OdbiorNadgodzin or OdbiorNadgodzinKierownik or DzienWolnySwSobota;
    
    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => Equals(data, Row) && property == PropName;
}
