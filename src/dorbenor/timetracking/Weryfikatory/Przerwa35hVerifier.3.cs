/*
 * Gives a warning when a request whose first Doba falls on a day not typed as a working day has no
 * qualifying rest in its settlement week. IsValid rebuilds the shared strefyDni list of per-day
 * zones: first from the request's Doba entries, then for every other day of the week. It sorts
 * that list by date and passes it to one of two checks, chosen by the calendar's TypKalendarza
 * feature. The standard check turns each day's zones into exit and next-entry DateTimes through
 * GetToDateTime and GetFromDateTime and looks for a gap of at least 35 hours. The task-based check
 * counts days that are free, fully absent or balanced by work. All later lookups read strefyDni by
 * date, so the AddStrefy calls must come first.
 */
using Soneta.Business;
using static Soneta.Kadry.KadryModule;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

/// <summary>
/// weryfikator od 35h miedzy zmianami dyzurnymi
/// </summary>
/// <typeparam name="T"></typeparam>
public class Przerwa35hVerifier<T> : RowVerifier
    where T : IWniosek
{
    /// <summary>
    /// Per-day zone sets for the checked week, at most one per date. It is cleared at the start of
    /// each IsValid run and read by every later step through lookups on Data.
    /// </summary>
    private readonly List<Strefy> strefyDni;
    /// <summary>
    /// The same object as Row, kept under its typed interface so the Doba entries, date and
    /// employee can be read.
    /// </summary>
    private readonly IDoba<T> wniosek;

    public Przerwa35hVerifier(IDoba<T> row)
        : base(row)
    {
        strefyDni = new List<Strefy>();
        this.wniosek = row;
    }

    public Przerwa35hVerifier(IDoba<T> row, List<Strefy> strefyDni)
        : base(row)
    {
        this.strefyDni = new List<Strefy>();
        this.wniosek = row;
    }

    public override VerifierType Type => VerifierType.Warning;

    protected override bool IsValid()
    {
        if (strefyDni == null)
            return true;
        // The list lives as long as the verifier, so clearing it here stops zones from an earlier
        // verification pass from being counted twice.
        strefyDni.Clear();
        if (wniosek == null)
            return true;

        TimeTrackinGrafikConfig config = new TimeTrackinGrafikConfig(Row.Session);

        // Only a first Doba on a day whose definition type is not Pracy goes on to be checked; a
        // missing first Doba ends the check as valid.
        if (wniosek.Doba1 == null || wniosek.Doba1.Dzien.Definicja.Typ == Soneta.Kalend.TypDnia.Pracy)
            return true;

        if (wniosek.Doba1 != null)
            AddStrefy(wniosek.Doba1);
        else
            AddStrefy(wniosek.Dzien);

        // The second day comes from Doba2 when present; otherwise the zones of the next calendar
        // day are added.
        if (wniosek.Doba2 != null)
            AddStrefy(wniosek.Doba2);
        else
            AddStrefy(wniosek.Dzien.AddDays(1));

        // With fewer than two days collected the check ends as valid.
        if (strefyDni.Count <= 1)
            return true;

        var historia = wniosek.Pracownik[wniosek.Dzien] as PracHistoriaRow;
        Soneta.Kalend.Kalendarz norma = historia.Etat.Kalendarz;

        // The settlement period comes from the calendar's overtime period and the request month,
        // and it bounds the week search below.
        var okres = GlobalHelpers.TeoretycznyOkresRozliczeniowy(norma.Nadgodziny.Okres, wniosek.Dzien.ToYearMonth());
        var dataZatrudienia = (wniosek.Pracownik[okres.From] as PracHistoriaRow).Etat.DataRozpPracy;

        Date dataPoczatkuAnalizy = okres.From;
        // An employee hired on or after the last day of the period has no week to analyse, so the
        // check passes.
        if (dataZatrudienia >= okres.To)
            return true;

        // For a hire inside the period, weeks are counted from the hire date. For example, a
        // period of the 1st to the 31st with a hire on the 10th gives weeks 10–16, 17–23 and so
        // on.
        if (dataZatrudienia > okres.From && dataZatrudienia <= okres.To)
        {
            dataPoczatkuAnalizy = dataZatrudienia;
            okres = new FromTo(dataPoczatkuAnalizy, okres.To);
        }

        var tydzien = GetWeekFromDate(wniosek.Dzien, dataPoczatkuAnalizy, okres);
        if (config.TypWyliczania35hGrafiki == TypWyliczania35hGrafiki.WydluzonyTydzien)
        {
            // In extended-week mode, a week whose first day has DayOfWeek value 0 grows by two
            // days. For example, days 1–7 become days 1–9.
            if ((int)tydzien.From.DayOfWeek == 0)
                tydzien = new FromTo(tydzien.From, tydzien.To.AddDays(2));
        }


        // Any day of the week not covered by a collected zone gets its worked or planned zones
        // added, so both checks can look up every date.
        foreach (Date dt in tydzien)
        {
            if (strefyDni.Sum(x => x.Count(y => y.Date == dt)) <= 0)
                AddStrefy(dt);
        }
        // A descending sort followed by Reverse leaves the list in ascending date order.
        strefyDni.Sort((x, y) => y.Data.CompareTo(x.Data));
        strefyDni.Reverse();

        // Calendars whose TypKalendarza feature is "Zadaniowy" use the day-counting check; all
        // others use the 35-hour gap search.
        if (norma.Features.GetString("TypKalendarza") != "Zadaniowy")
        {
            if ( !Sprawdz35HPrzerwaWtygodniu(tydzien, Row.Session, okres) )
                return false;
        }
         else if ( !Sprawdz35HPrzerwaWtygodniuZadaniowiec(tydzien))
            return false;

        return true;
    }

    /// <summary>
    /// Dodawanie strefy dla wniosków które uczestniczą w kumulacji
    /// </summary>
    /// <param name="data">Okreslenie daty w jakiej bedzie wstawiona nowa strefa praca</param>
    private void AddStrefy(Date data)
    {
        // A recorded work day (DzienPracy) takes priority. Without one, the planned day from
        // DzienPracyHelper is used with no absences.
        var dzienPracy = Soneta.Kalend.KalendModule.GetInstance(wniosek.Pracownik.Session).DniPracy.WgPracownik[wniosek.Pracownik][data];
        if (dzienPracy != null)
        {
            var listaNieobecnosci = ((Soneta.Kalend.KalkulatorPracyBase)wniosek.Pracownik.Czasy.KalkPracy).Nieobecnosci(new FromTo(dzienPracy.Data, dzienPracy.Data), true, Array.Empty<Soneta.Tools.Bool.Item>());
            // A full-day absence is replaced by an empty list, so only part-day absences stay with
            // the day's zones.
            if (DzienHelper.CzyNieobecnoscCalodniowa(listaNieobecnosci))
                listaNieobecnosci = new List<Soneta.Kalend.Nieobecnosc>();
            // Nothing is added when the date is already present, which keeps at most one entry per
            // date.
            if (strefyDni.Count(x => x.Data == dzienPracy.Data) == 0)
                strefyDni.Add(new Strefy(dzienPracy, listaNieobecnosci));
        }
        else
        {
            Soneta.Kalend.Dzien dzienPracnika = DzienPracyHelper.Dzien(wniosek.Pracownik, data);
            // With no planned day either, the date is skipped, and later lookups for it find null.
            if (dzienPracnika == null)
                return;
            if (strefyDni.Count(x => x.Data == data) == 0)
                strefyDni.Add(new Strefy(dzienPracnika, new List<Soneta.Kalend.Nieobecnosc>()));
        }
    }

    /// <summary>
    /// Dodawanie strefy dla wnisoków które nie uczestniczą w kumulacji
    /// </summary>
    /// <param name="doba"></param>
    /// 
    private void AddStrefy<T>(Doba<T> doba)
      where T : IWniosek
    {
        // Works like the date overload, but the worked-day branch also requires a planned day, and
        // both branches attach the zones derived from the request itself through Add.
        var dzienPracy = Soneta.Kalend.KalendModule.GetInstance(wniosek.Pracownik.Session).DniPracy.WgPracownik[wniosek.Pracownik][doba.Data];
        if (dzienPracy != null)
        {
            var dzien = DzienPracyHelper.Dzien(wniosek.Pracownik, doba.Data);
            if (dzien == null)
                return;
            var listaNieobecnosci = ((Soneta.Kalend.KalkulatorPracyBase)wniosek.Pracownik.Czasy.KalkPracy).Nieobecnosci(new FromTo(dzienPracy.Data, dzienPracy.Data), true, Array.Empty<Soneta.Tools.Bool.Item>());
            if (DzienHelper.CzyNieobecnoscCalodniowa(listaNieobecnosci))
                listaNieobecnosci = new List<Soneta.Kalend.Nieobecnosc>();

            if (strefyDni.Count(x => x.Data == dzienPracy.Data) == 0)
                strefyDni.Add(new Strefy(dzienPracy, listaNieobecnosci , Add(doba, dzien, dzienPracy)));
        }
        else
        {
            Soneta.Kalend.Dzien dzienPracnika = DzienPracyHelper.Dzien(wniosek.Pracownik, doba.Data);
            if (dzienPracnika == null)
                return;
            if (strefyDni.Count(x => x.Data == doba.Data) == 0)
                strefyDni.Add(new Strefy(dzienPracnika, new List<Soneta.Kalend.Nieobecnosc>(), Add(doba, dzienPracnika, null)));
        }
    }

    private List<StrefaEx> Add<T>(Doba<T> doba, Soneta.Kalend.Dzien dzien, Soneta.Kalend.DzienPracy dzienPracy)
        where T : IWniosek
    {
        List<StrefaEx> list = new List<StrefaEx>();

        // T here is the type parameter of the Doba being added. For overtime registrations, the
        // Doba computes its own overtime zones into the list.
        if (typeof(RejestracjaNadgodzin) == typeof(T))
            doba.PrzeliczDodajStrefyNadgodziny(Row.Session, ref list);

        // A private-exit make-up request adds one OWP zone that spans CzasDoba. A zero Czas or a
        // zero-length CzasDoba adds nothing.
        if (typeof(OdpracowanieWyjsciaPrywatnego) == typeof(T))
        {
            Time time = doba.Czas;
            Time startDnia = doba.CzasDoba.From;

            var dzien1 = DzienPracyHelper.Dzien(doba.Pracownik, doba.Data);
            if ( time == Time.Zero)
                return list;

            if (doba.CzasDoba.Time == Time.Zero)
                return list;
            
            StrefaEx strefaEx = new StrefaEx(doba.CzasDoba.From, doba.CzasDoba.Time, doba.Data, "OWP", false);

            list.Add(strefaEx);
        }

        return list;
    }

    private bool Sprawdz35HPrzerwaWtygodniuZadaniowiec(FromTo tydzien)
    {
        // Counts days of the week that can serve as rest; the week passes as soon as any day
        // qualifies. For example, a single full-day absence gives a count of 1 and true.
        int ileOminelo = 0;
        foreach (Date date in tydzien)
        {
            Strefy kolejnaStrefa = strefyDni.FirstOrDefault(x => x.Data == date);
            var strefa = kolejnaStrefa.FirstOrDefault();
            System.Collections.IEnumerable nieobecnosci = ((Soneta.Kalend.KalkulatorPracyBase)wniosek.Pracownik.Czasy.KalkPracy).Nieobecnosci(new FromTo(date, date), true, Array.Empty<Soneta.Tools.Bool.Item>());
            foreach (var item in nieobecnosci)
            {
                if (item is Soneta.Kalend.OkresNieobecności okresNieobec && Soneta.Kalend.INieobecnoscExtender.Całodzienna(okresNieobec))
                    ileOminelo++;
            }

            // A day also counts when its zones balance, or when it is not a working day, has a
            // zero norm and carries no absence-type zones.
            if (BilansStrefyPracyZadaniowiec(kolejnaStrefa))
                ileOminelo++;
            else if (!(PlanDniaPracownika.JestDniemPracy(wniosek.Pracownik, date) || PlanDniaPracownika.Norma(wniosek.Pracownik, date) != Time.Zero || CzyStrefyPracyZadaniowiec(kolejnaStrefa)))
                ileOminelo++;
        }
        return ileOminelo == 0 ? false : true;
    }

    /// <summary>
    /// Sums absence-type zones as time to cover and ONG plus WP zones as time worked. With any
    /// absence-type zone present, it returns true when the ONG zones report NDODni days or when
    /// worked time reaches the absence time. For example, 8h of absence against 8h of WP gives
    /// true, and against 6h gives false. Without absence-type zones it returns false.
    /// </summary>
    public bool BilansStrefyPracyZadaniowiec(Strefy strefy)
    {
        var czasPracy = Time.Zero;
        var ileDniNDO = 0;
        Time normapracy = Time.Zero;
        bool czyAbsencjaPracownika = false;
        foreach (StrefaEx strefa in strefy)
        {
            if ((new string[7] { "D", "NDO", "NP", "OWP", "PN", "PND", "PNDW" }).Contains(strefa.KodStrefy))
            {
                czyAbsencjaPracownika = true;
                normapracy = normapracy + strefa.Time;
            }

            if (strefa.KodStrefy == Constants.Bilans.ONG.ToString())
            {
                czasPracy = czasPracy + strefa.Time;
                if (strefa.StrefaPracy != null)
                    ileDniNDO = ileDniNDO + strefa.StrefaPracy.Features.GetInt("NDODni");
            }
            if (strefa.KodStrefy == Constants.Bilans.WP.ToString())
                czasPracy = czasPracy + strefa.Time;
        }
        if (czyAbsencjaPracownika)
        {
            if (ileDniNDO > 0)
                return true;
            if (czasPracy >= normapracy)
                return true;
            if (normapracy == Time.Zero)
                return true;
        }
        return false;
    }

    /// <summary>
    /// True when the seven absence-type codes used in the balance check add up to a non-zero time
    /// on the day.
    /// </summary>
    public bool CzyStrefyPracyZadaniowiec(Strefy strefy)
    {
        var suma = Time.Zero;        
        foreach (StrefaEx strefa in strefy)
        {
            if ((new string[7] { "D", "NDO", "NP", "OWP", "PN", "PND", "PNDW" }).Contains(strefa.KodStrefy))
                suma = suma + strefa.Time;
        }

        if (suma == Time.Zero)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Pairs each day d with d+1 inside the week. It measures the gap from the last exit on or
    /// before d to the first entry on or after d+1. For example, an exit on Friday at 22:00 and an
    /// entry on Monday at 06:00 give 56 hours, enough to pass.
    /// </summary>
    private bool Sprawdz35HPrzerwaWtygodniu(FromTo tydzien, Session session, FromTo sprawdzanyOkres)//moze być kilka par, nie wiadomo gdzie zarejestrowane wejscie
    {
        FromTo okres = tydzien;
        // Steps in 7-day strides. With a 9-day extended week, the second stride maps back to the
        // same week through GetWeekFromDate, so the same days are checked again.
        for (Date poczatekTygodnia = okres.From; poczatekTygodnia < okres.To; poczatekTygodnia = poczatekTygodnia + 7)
        {
            FromTo tydzienDomniemany = GetWeekFromDate(poczatekTygodnia, okres.From, sprawdzanyOkres, tydzien.Days);
            bool minełoPonad35 = false;
            foreach (Date d in tydzienDomniemany)
            {
                DateTime dtWyjscia = GetToDateTime(d, session, tydzienDomniemany.From);
                if (tydzienDomniemany.Contains(d + 1))
                {
                    // The entry search stops at the week end and the exit search at the week
                    // start. When nothing is found they fall back to midnight after the end or at
                    // the start, which stretches the gap to the week boundary.
                    if ((GetFromDateTime(d + 1, session, tydzienDomniemany.To) - dtWyjscia).TotalHours >= 35)
                    {
                        minełoPonad35 = true;
                        break;
                    }
                }
            }

            if (minełoPonad35)
                return true;
        }
        return false;
    }

    /// <summary>
    ///fromTime zawiera listę czasów wraz z czasem trwania, poniewaz koniec strefy nocnej to np 24:00 
    ///z definicji to godz początku pracy, a pracy 16h to nastepny dzien w przepracow będzie zaliczony
    /// </summary>
    /// <param name="strefa"></param>
    /// <param name="session"></param>
    /// <returns></returns>
    private static Soneta.Kalend.FromTimes GetFromTime(Strefy strefa, Session session)
    {
        // Only zones with these codes count as presence when entry and exit times are derived.
        String[] strefyUwzgledniane = new string[] { Constants.StrefyDnia.PN, Constants.StrefyDnia.NDO, Constants.StrefyDnia.PK, "OWP", Constants.StrefyDnia.LB, Constants.StrefyDnia.NP, Constants.StrefyDnia.PND, Constants.StrefyDnia.PNDW, Constants.StrefyDnia.D, Constants.StrefyDnia.PNt, Constants.StrefyDnia.PKt, "OWP" };
        if (strefa == null)
            return Soneta.Kalend.FromTimes.Empty;

        Soneta.Kalend.FromTimes fromTimes = Soneta.Kalend.FromTimes.Empty;
        // Deleted zones are skipped and the rest are taken in start order; zones with zero length
        // or no start are dropped below.
        StrefaEx[] array = strefa.Where(x => !x.IsDelate).OrderBy(x => x.From).ToArray();
        foreach (StrefaEx strefaEx in array)
        {
            Soneta.Kalend.DefinicjaStrefy strefaDef = DzienHelper.GetDefinicja(strefaEx.KodStrefy, session);
            if (strefaDef != null)
            {

                if (strefyUwzgledniane.Contains(strefaDef.Kod) && strefaEx.Time != Time.Zero && strefaEx.From != Time.Empty)
                    fromTimes = fromTimes.Add(new Soneta.Kalend.FromTime(strefaEx.From, strefaEx.Time));
            }
        }
        fromTimes = fromTimes.ToFlat();

        return fromTimes;
    }

    private DateTime GetFromDateTime(Date d, Session session, Date maxDate)//wejscie
    {
        Soneta.Kalend.FromTimes fromTime = GetFromTime(strefyDni.FirstOrDefault(x => x.Data == d), session);
        // When d has no counted zones, later days are tried. The limit is tested before each step,
        // so one day past maxDate can still be examined.
        while (fromTime == Soneta.Kalend.FromTimes.Empty)
        {
            if (d > maxDate)
                break;
            d = d.NextDay;
            fromTime = GetFromTime(strefyDni.FirstOrDefault(x => x.Data == d), session);
        }


        if (fromTime == Soneta.Kalend.FromTimes.Empty)
            return new DateTime(maxDate.Year, maxDate.Month, maxDate.Day, 0, 0, 0).AddDays(1);

        // A negative start belongs to the previous evening; for example, -2:00 on the 10th becomes
        // 22:00 on the 9th.
        if (fromTime.From < new Time(0, 0))
            d = d.PrevDay;

        return new DateTime(d.Year, d.Month, d.Day).Add((TimeSpan)(fromTime.From < new Time(0, 0) ? fromTime.From + new Time(24, 0) : fromTime.From));
    }
    private DateTime GetToDateTime(Date d, Session session, Date minDate)
    {
        Soneta.Kalend.FromTimes fromTime = GetFromTime(strefyDni.FirstOrDefault(x => x.Data == d), session);
        // Walks back day by day while no counted zone is found. The limit is checked before each
        // step, so one day before minDate can still be read.
        while (fromTime == Soneta.Kalend.FromTimes.Empty)
        {

            if (d < minDate)
                break;
            d = d.PrevDay;
            fromTime = GetFromTime(strefyDni.FirstOrDefault(x => x.Data == d), session);
        }

        if (fromTime == Soneta.Kalend.FromTimes.Empty)
            return new DateTime(minDate.Year, minDate.Month, minDate.Day, 0, 0, 0);

        // End times past midnight move to the next day; for example, a To of 30:00 gives 06:00 the
        // next day. Exactly 24:00 is built as 00:00 plus one day.
        if (fromTime.To > new Time(24, 0))
            d = d.NextDay;

        if (fromTime.To == new Time(24, 0))
            return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)fromTime.From).Days, ((TimeSpan)fromTime.To).Hours, ((TimeSpan)fromTime.To).Minutes, 0).AddDays(1);

        return new DateTime(d.Year, d.Month, d.Day - ((TimeSpan)fromTime.From).Days, ((TimeSpan)fromTime.To).Hours, ((TimeSpan)fromTime.To).Minutes, 0);
    }

    /// <summary>
    /// Wyznacza tydzień rozliczeniowy dla podanej daty na podstawie obowiązujących przepisów
    /// </summary>
    /// <param name="date"></param>
    /// <param name="iloscDni"></param>
    /// <returns></returns>
    private static FromTo GetWeekFromDate(Date date, Date startDate, FromTo sprawdzanyOkres, int iloscDni = 7)
    {
        // Cuts the period into blocks of iloscDni days from startDate and returns the block that
        // holds date. For example, a start on the 1st, a date of the 10th and 7 days give 8–14. A
        // date outside every block up to the period end yields FromTo.Empty.
        for (Date dd = startDate; dd <= sprawdzanyOkres.To; dd = dd + iloscDni)
        {
            var week = new FromTo(dd, dd + iloscDni - 1);
            if (week.Contains(date))
                return week;
        }
        return FromTo.Empty;
    }

    public override string Description
        => Przerwa35hVerifier<T>.Komunikat();

    static string Komunikat()
    {
        return Strings.Ver_35h;
    }
}
