/*
 * Checks that a request's time span, starting at OdGodz and lasting Czas, lies inside the
 * employee's working hours for that day. IsValid first lets through the request kinds that skip
 * the check. GetDay then finds the day in the employee's loaded plan, or falls back to the
 * calendar of the employment on that date. The allowed window opens at the day's start hour and
 * lasts for the day's time plus any zone coded "LB". The request must lie fully inside that
 * window.
 */
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using static Soneta.Kalend.KalendModule;
using Soneta.KalendExt;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Interface;

namespace dorbenor.timetracking.Weryfikatory;

public class CzasWNormieDobowejVerifier : RowVerifier
{
    private IWniosek _wniosek;
    private const string PropName = "Czas";

    public CzasWNormieDobowejVerifier(IWniosek row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_CzasNieZawieraSieWnormieDobowej;

    protected override bool IsValid()
    {
        // OdbiorNadgodzin rows based on availability carry no clock time, so they pass. The next
        // check does the same for OdbiorNadgodzinKierownik, but it matches only that exact type.
        if (_wniosek is OdbiorNadgodzin && ((OdbiorNadgodzin)_wniosek).TypOdbioru == TypOdbioru.NaPodstawieDyspozycyjnosci)
            return true;
        if (_wniosek.GetType() == typeof(OdbiorNadgodzinKierownik) &&
            ((OdbiorNadgodzinKierownik)_wniosek).TypOdbioru == TypOdbioru.NaPodstawieDyspozycyjnosci)
            return true;
        // WolnePodrozSluzb rows are checked only when IloscDniOdbioruPodrozySluzbowej is exactly
        // "0,5"; any other text passes.
        if (_wniosek.GetType() == typeof(WolnePodrozSluzb) &&
            ((WolnePodrozSluzb)_wniosek).IloscDniOdbioruPodrozySluzbowej != "0,5")
            return true;
        var fromTime = new FromTime(_wniosek.OdGodz, _wniosek.Czas);
        // The row must also implement IWniosekPracownik, or this cast throws. A missing day or a
        // non-working day passes.
        var day = GetDay(((IWniosekPracownik)_wniosek).Pracownik, _wniosek.Dzien);
        if (day == null)
            return true;
        if (day.Definicja.Typ != TypDnia.Pracy)
            return true;
        var strefaDnia = day.Definicja?.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB");
        var czasPracy = day.Czas;
        if (strefaDnia != null)
            czasPracy += strefaDnia.Czas;
        // Example: a start of 8:00, a Czas of 8:00, an LB zone of 0:30 and no WejścieDo give an
        // end of 16:30 and a window of 8:00–16:30. A request at 15:00 for 2:00 ends at 17:00, so
        // it fails. With a WejścieDo of 9:00 the end becomes 17:30, yet the window still opens at
        // OdGodziny.
        var koniecPracy = day.WejścieDo == Time.Empty ? day.OdGodziny + czasPracy : day.WejścieDo + czasPracy;

        var czasPracownika = koniecPracy - day.OdGodziny;
        if (day.OdGodziny == Time.Empty)
            return true;
        var fromTimeKalk = new FromTime(day.OdGodziny, czasPracownika);
        return fromTime.From >= fromTimeKalk.From && fromTime.To <= fromTimeKalk.To;
    }

    /// <summary>
    /// Loads a one-day plan for the employee and returns that day if it exists. Otherwise it reads
    /// the day from the calendar of the employee's employment record valid on that date.
    /// </summary>
    public DzienKalendarzaBase GetDay(Pracownik pracownik, Date date)
    {
        KalkulatorPlanu kalk = new KalkulatorPlanu(pracownik);
        kalk.LoadOkres(new FromTo(date, date));
        var dzienPlanu = kalk.Pracownik.DniPlanu[date];
        if (dzienPlanu != null) return dzienPlanu;
        var pracHistoriaRow = pracownik[date];
        var kalendarzItem = pracHistoriaRow.Etat.Kalendarz;
        return kalendarzItem.Dni[date];
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return Equals(data, Row) && property == PropName;
    }
}
