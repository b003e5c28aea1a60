/*
 * Computes, for one employee and one settlement period, how much registered and carried-over
 * overtime was not taken as time off, logs the totals, and turns the untaken part into zones with
 * the "NP" definition. The constructor loads four request lists, filtered by period and status,
 * then calls Przelicz. Przelicz logs summary figures and runs, in a fixed order, day settlement,
 * carried-over time settlement, registered time settlement and the zone conversion. The settlement
 * steps create PozycjaZamianaStref positions and ZamianaStrefyPracy records that match each
 * overtime zone against time-off zones. Zamiana then reads those positions per zone and either
 * recodes the zone, adds an "NP" zone for the remainder, or skips it. The four lists, the log and
 * the "NP" definition are shared by all steps, and the constructor commits the UI transaction once
 * everything is written.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Helper;
public class ZamianaNadgodzin
{
    /// <summary>
    /// Log passed to every ZamianaStref.AddLog call made while computing and converting.
    /// </summary>
    private readonly Log _log;
    /// <summary>
    /// Definition with code "NP", looked up once in the constructor; every recoded or newly added
    /// zone gets it, and its code appears in the log lines.
    /// </summary>
    private readonly DefinicjaStrefy _definicjaNp;

    public Pracownik Pracownik { get; }
    public ZamianaStref ZamianaStref { get; set; }
    /// <summary>
    /// Computed in the constructor from the employee and ZamianaStref.Data, and also written back
    /// to ZamianaStref.Okres.
    /// </summary>
    public FromTo OkresRozliczeniowy { get; set; }

    /// <summary>
    /// Each of the four lists holds one kind of request (carry-overs, registrations, employee
    /// time-offs, manager time-offs), filled once in the constructor. Later steps cast entries to
    /// the matching concrete type.
    /// </summary>
    public List<IWniosek> PrzeniesienieNadg { get; }
    public List<IWniosek> Nadgodziny { get; }
    public List<IWniosek> OdbioryNadgodzin { get; }
    public List<IWniosek> OdbioryNadgodzinKierownik { get; }

    public Time NadgodzinyCzas { get; private set; }
    public Time OdbioryNadgodzinCzas { get; private set; }
    public int NadgodzinyDni { get; private set; }
    public int OdbioryNadgodzinDni { get; private set; }

    /// <summary>
    /// All work happens here: the lists are filled before Przelicz runs, because every settlement
    /// and conversion step reads them.
    /// </summary>
    public ZamianaNadgodzin(ZamianaStref zamiana, Pracownik prac, Log plog, Soneta.Business.ITransaction transaction)
    {
        ZamianaStref = zamiana;
        Pracownik = prac;
        _log = plog;

        PrzeniesienieNadg = [];
        Nadgodziny = [];
        OdbioryNadgodzin = [];
        OdbioryNadgodzinKierownik = [];

        TimeTrackingModule module = TimeTrackingModule.GetInstance(ZamianaStref);
        Soneta.Kalend.KalendModule kalendModule = Soneta.Kalend.KalendModule.GetInstance(ZamianaStref);
        // Only the first row found for code "NP" is used.
        _definicjaNp = kalendModule.DefinicjeStref.WgKodu["NP"].CreateView().GetFirst<DefinicjaStrefy>();

        // The period is set on the ZamianaStref record as well, so the record shows which period
        // was processed.
        OkresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, ZamianaStref.Data);
        zamiana.Okres = OkresRozliczeniowy;

        // One condition is shared by all four queries: the request day lies inside the period, and
        // the status is none of the five excluded ones.
        RowCondition cond = new FieldCondition.Contain("Dzien", OkresRozliczeniowy);
        cond &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
        cond &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Niezatwierdzony);
        cond &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.NiezatwierdzonyPrzezKierownika);
        cond &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ZatwierdzonyPrzezKadry);
        cond &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zrealizowany);

        // Each query goes through the per-employee index and then the condition, and is
        // materialised into a list.
        PrzeniesienieNadg.AddRange(module.PrzeniesNadg.WgPracownik[Pracownik][cond].Cast<IWniosek>().ToList());
        Nadgodziny.AddRange(module.RejNadgodzin.WgPracownik[Pracownik][cond].Cast<IWniosek>().ToList());
        OdbioryNadgodzin.AddRange(module.OdbNadgodzin.WgPracownik[Pracownik][cond].Cast<IWniosek>().ToList());
        OdbioryNadgodzinKierownik.AddRange(module.OdbNadgodzinKier.WgPracownik[Pracownik][cond].Cast<IWniosek>().ToList());

        // Przelicz adds rows to several tables, so the commit below must come after it.
        Przelicz();
        transaction.CommitUI();
    }

    /// <summary>
    /// Factory that only forwards to the constructor, with the same immediate computation and
    /// commit.
    /// </summary>
    public static ZamianaNadgodzin CreateZamianaNadgodzin(ZamianaStref zamiana, Pracownik prac, Log plog, Soneta.Business.ITransaction transaction)
    {
        return new ZamianaNadgodzin(zamiana, prac, plog, transaction);
    }

    private void Przelicz()
    {
        // Computes the summary figures and then runs the four steps that write settlement and
        // conversion rows.
        ZamianaStref.AddLog(_log, $"Okres rozliczeniowy: {OkresRozliczeniowy}");

        Time czasPrzeniesiony = WyliczCzas(PrzeniesienieNadg);
        Time czasDoOdebrania = WyliczCzas(Nadgodziny);
        // Time off counts both employee and manager requests; manager time is converted back
        // through the overtime multiplier inside WyliczCzas.
        Time czasOdebrany = WyliczCzas(OdbioryNadgodzin) + WyliczCzas(OdbioryNadgodzinKierownik);
        int liczbadniOdebranie = WyliczDni(Nadgodziny);
        int liczbadniJuzOdebrane = WyliczDni(OdbioryNadgodzin) + WyliczDni(OdbioryNadgodzinKierownik);

        // The summary is logged only when there are registrations or carry-overs, but the steps at
        // the end of this method run either way.
        if (Nadgodziny.Count + PrzeniesienieNadg.Count > 0)
        {
            ZamianaStref.AddLog(_log, $"Nadgodziny przeniesione z poprzedniego okresu: {czasPrzeniesiony}");
            ZamianaStref.AddLog(_log, $"Nadgodziny do odebrania: {czasDoOdebrania}");
            ZamianaStref.AddLog(_log, $"Nadgodziny odebrane: {czasOdebrany}");
            ZamianaStref.AddLog(_log, $"Dni do odebrania: {liczbadniOdebranie}");
            ZamianaStref.AddLog(_log, $"Dni odebrane: {liczbadniJuzOdebrane}");

            // Example: carried 2:00, to take 5:00, taken 8:00 gives -1:00, which is clamped to
            // zero. The day difference is not clamped, so the logged day count can be negative.
            Time nadgodzinyDoZaplaty = czasPrzeniesiony + czasDoOdebrania - czasOdebrany;
            int nadgodzinyDniDoZaplaty = liczbadniOdebranie - liczbadniJuzOdebrane;
            nadgodzinyDoZaplaty = nadgodzinyDoZaplaty < Time.Zero ? Time.Zero : nadgodzinyDoZaplaty;

            ZamianaStref.AddLog(_log, $"Nadgodziny do zmiany na płatne: {nadgodzinyDoZaplaty}");
            ZamianaStref.AddLog(_log, $"Dni do zmiany na płatne: {nadgodzinyDniDoZaplaty}");
        }
        else
        {
            ZamianaStref.AddLog(_log, "Brak nadgodzin do zmiany na płatne");
        }

        // Order matters: the three settlement steps create positions that Zamiana later finds
        // through PozZamianyStref.WgStrefa.
        RozliczenieDni();
        RozliczenieCzasPrzeniesiony();
        RozliczenieCzas();
        Zamiana();
    }

    /// <summary>
    /// Handles carry-overs first, then registrations, each grouped by request day in ascending
    /// order. rozliczoneWDniu restarts at zero for each day and builds up across all requests of
    /// that day; the PNDW 8-hour cap uses it.
    /// </summary>
    protected void Zamiana()
    {
        TimeTrackingModule module = TimeTrackingModule.GetInstance(ZamianaStref);

        foreach (var przeniesienieNadgGrouped in PrzeniesienieNadg.Cast<PrzeniesienieNadg>().GroupBy(x => x.Dzien).OrderBy(x => x.Key))
        {
            Time rozliczoneWDniu = Time.Zero;

            foreach (PrzeniesienieNadg przeniesienieNadg in przeniesienieNadgGrouped)
            {
                // Only carry-over zones with code "PSN" and positive time are handled, always in
                // time mode (dni false).
                string[] kodyStrefu = ["PSN"];

                foreach (WniosekStrefa strefaNadgodziny in przeniesienieNadg.NadgodzinyStrefa.Where(x => x.StrefaPracy.Czas > Time.Zero && kodyStrefu.Contains(x.Kod)))
                {
                    Zamiana(module, strefaNadgodziny, ref rozliczoneWDniu, false);
                }
            }
        }

        foreach (var rejestracjaNadgodzinGrouped in Nadgodziny.Cast<RejestracjaNadgodzin>().GroupBy(x => x.Dzien).OrderBy(x => x.Key))
        {
            Time rozliczoneWDniu = Time.Zero;
            string[] kodyStrefu = ["NDO", "PNDW"];

            foreach (RejestracjaNadgodzin rejestracjaNadgodzin in rejestracjaNadgodzinGrouped)
            {
                // First pass, in day mode: zones with overtime days, or with neither days nor
                // time. Zones already coded NP, PND or PSN are skipped, and PNDW is skipped on a
                // day whose planned type is a working day.
                foreach (WniosekStrefa strefaNadgodziny in rejestracjaNadgodzin.NadgodzinyStrefa.Where(x => x.DniNadgodziny > 0 || (x.DniNadgodziny == 0 && x.CzasNadgodziny == Time.Zero)))
                {
                    string kod = strefaNadgodziny.StrefaPracy.Definicja.Kod;
                    if (kod == "NP")
                    {
                        continue;
                    }

                    if (kod == "PND")
                    {
                        continue;
                    }

                    if (kod == "PSN")
                    {
                        continue;
                    }

                    if (kod == "PNDW")
                    {
                        if (DzienHelper.GetDzienPlanu(strefaNadgodziny.Pracownik, strefaNadgodziny.DzienPracy.Data).Definicja.Typ == TypDnia.Pracy)
                        {
                            continue;
                        }
                    }

                    Zamiana(module, strefaNadgodziny, ref rozliczoneWDniu);
                }

                // Second pass, in time mode: NDO and PNDW zones with positive overtime time. A
                // zone that has both days and time can be visited in both passes.
                foreach (WniosekStrefa strefaNadgodziny in rejestracjaNadgodzin.NadgodzinyStrefa.Where(x => x.CzasNadgodziny > Time.Zero && kodyStrefu.Contains(x.Kod)))
                {
                    Zamiana(module, strefaNadgodziny, ref rozliczoneWDniu, false);
                }
            }
        }
    }

    /// <summary>
    /// Picks the action for one zone from its existing positions. Any position marked Niepelnie
    /// stops it. PNDW is converted only in day mode. Other codes with a Tak position get an added
    /// remainder zone: always in time mode, and in day mode only if no position has RozliczonoDni.
    /// Zones with neither kind of position are converted whole.
    /// </summary>
    private void Zamiana(TimeTrackingModule module, WniosekStrefa strefaNadgodziny, ref Time rozliczonePndw, bool dni = true)
    {
        List<PozycjaZamianaStref> pozycje = module.PozZamianyStref.WgStrefa[strefaNadgodziny].ToList();

        // A position settled in full (free) blocks conversion of the zone entirely; a partly settled one
        // (Tak) gets its remainder added as paid.
        if (pozycje.Count(x => x.Rozliczono == RodzajZamianyStrefa.Niepelnie) > 0)
        {
            return;
        }

        if (strefaNadgodziny.Kod == "PNDW")
        {
            if (!dni)
            {
                return;
            }
            ZamienStrefe(module, strefaNadgodziny, ref rozliczonePndw);
        }
        else if (pozycje.Count(x => x.Rozliczono == RodzajZamianyStrefa.Tak) > 0)
        {
            if (!dni || !pozycje.Any(x => x.RozliczonoDni))
            {
                DodajStrefe(module, strefaNadgodziny, pozycje, dni);
            }
        }
        else
        {
            ZamienStrefe(module, strefaNadgodziny, ref rozliczonePndw);
        }
    }

    /// <summary>
    /// Recodes the zone in place to the NP definition and records a position whose ZamienionePlatne
    /// is the converted time.
    /// </summary>
    private void ZamienStrefe(TimeTrackingModule module, WniosekStrefa strefaNadgodziny, ref Time rozliczonePndw)
    {
        // The start hour is read before the definition changes and written back afterwards, so the
        // zone keeps its place in the day.
        Time fromHour = strefaNadgodziny.StrefaPracy.Praca.OdGodziny;
        Time wyliczonyCzas;

        if (strefaNadgodziny.Kod == "PNDW")
        {
            // Limit 8h na dzień
            if (rozliczonePndw >= new Time(8, 0))
            {
                return;
            }

            // Example: 6:00 already counted today and a 3:00 zone. 6+3 reaches 8:00, so 2:00
            // remains; since 2:00 minus 3:00 is negative, 2:00 is converted and NDOCzas is set to
            // the 1:00 left over. The day total becomes 8:00, so later PNDW zones that day return
            // early.
            if (rozliczonePndw + strefaNadgodziny.StrefaPracy.Praca.Czas >= new Time(8, 0))
            {
                Time doRozliczenia = new Time(8, 0) - rozliczonePndw;
                wyliczonyCzas = doRozliczenia - strefaNadgodziny.StrefaPracy.Praca.Czas < Time.Zero ? doRozliczenia : strefaNadgodziny.StrefaPracy.Praca.Czas;

                strefaNadgodziny.StrefaPracy.Features["NDOCzas"] = strefaNadgodziny.StrefaPracy.Praca.Czas - wyliczonyCzas > Time.Zero ? strefaNadgodziny.StrefaPracy.Praca.Czas - wyliczonyCzas : Time.Zero;
                rozliczonePndw += wyliczonyCzas;
            }
            else
            {
                // Below the cap the whole zone time is converted and added to the day total.
                wyliczonyCzas = strefaNadgodziny.StrefaPracy.Praca.Czas;
                rozliczonePndw += wyliczonyCzas;
            }
        }
        else
        {
            wyliczonyCzas = strefaNadgodziny.StrefaPracy.Praca.Czas;
        }

        ZamianaStref.AddLog(_log, $" - Dzien: {strefaNadgodziny.DzienPracy.Data} - {strefaNadgodziny.DzienPracy.Data.DayOfWeek}, zamieniam strefe {strefaNadgodziny.StrefaPracy.Definicja.Kod} na strefe {_definicjaNp.Kod}: Od godziny {fromHour} czas {wyliczonyCzas}");

        strefaNadgodziny.StrefaPracy.Definicja = _definicjaNp;
        strefaNadgodziny.StrefaPracy.Praca.OdGodziny = fromHour;
        strefaNadgodziny.StrefaPracy.Praca.Czas = wyliczonyCzas;

        // The position row is added to its table before its fields are set.
        PozycjaZamianaStref pozycja = new(ZamianaStref);
        module.PozZamianyStref.AddRow(pozycja);
        pozycja.Strefa = strefaNadgodziny;
        pozycja.RodzajZamiany = RodzajZamiany.Strefa;
        pozycja.Zamieniona = true;
        pozycja.ZamienionePlatne = wyliczonyCzas;
    }

    /// <summary>
    /// Keeps the settled part on the original zone and adds a new NP zone for the rest, linked to
    /// the same registrations and recorded with a position.
    /// </summary>
    public void DodajStrefe(TimeTrackingModule module, WniosekStrefa strefaNadgodziny, List<PozycjaZamianaStref> pozycje, bool dni = true)
    {
        Time fromHour;
        Time czas;
        Time czasNadr = Time.Empty;
        int liczbaDni = 0;

        // Day mode. Example: zone from 10:00 lasting 8:00 with NDODni above zero and NDOCzas 3:00.
        // The original zone shrinks to 3:00 and its start moves to 15:00, while the new NP zone
        // covers 10:00 for 5:00.
        if (dni)
        {
            fromHour = strefaNadgodziny.StrefaPracy.Praca.OdGodziny;
            czas = strefaNadgodziny.StrefaPracy.Praca.Czas;

            if (strefaNadgodziny.StrefaPracy.Features.GetInt("NDODni") > 0 && strefaNadgodziny.StrefaPracy.Features.GetTime("NDOCzas") > Time.Zero)
            {
                strefaNadgodziny.StrefaPracy.Praca.Czas = strefaNadgodziny.StrefaPracy.Features.GetTime("NDOCzas");
                czas -= strefaNadgodziny.StrefaPracy.Features.GetTime("NDOCzas");
            }

            // Days not yet settled move to the new zone; the original keeps only DniRozliczone as
            // its NDODni.
            liczbaDni = strefaNadgodziny.StrefaPracy.Features.GetInt("NDODni");
            liczbaDni -= strefaNadgodziny.DniRozliczone;

            strefaNadgodziny.StrefaPracy.Praca.OdGodziny += czas;
            strefaNadgodziny.StrefaPracy.Features["NDODni"] = strefaNadgodziny.DniRozliczone;
        }
        else
        {
            // Time mode: the time and days settled over all positions of this zone are summed
            // first.
            Time rozliczonyCzas = Time.Zero;
            int rozliczonydni = 0;

            foreach (PozycjaZamianaStref pzs in pozycje)
            {
                rozliczonyCzas += pzs.RozliczonyCzas;
                rozliczonydni += pzs.RozliczoneDni;
            }

            // No time settled but some days settled: the original becomes 8:00, its NDOCzas moves
            // to a new zone that starts 8 hours after the original's start, and the NDOCzas
            // feature on the original is cleared.
            if (rozliczonyCzas == Time.Zero && pozycje.Any(x => x.RozliczoneDni != 0))
            {
                Time workHours = new(8, 0);
                czasNadr = Time.Zero;

                strefaNadgodziny.StrefaPracy.Praca.Czas = workHours;

                czas = strefaNadgodziny.StrefaPracy.Features.GetTime("NDOCzas");
                strefaNadgodziny.StrefaPracy.Features["NDOCzas"] = Time.Zero;

                fromHour = strefaNadgodziny.StrefaPracy.OdGodziny + workHours;
            }
            else
            {
                // PSN zones use their own time and others use the NDOCzas feature, less the
                // settled time. Example: NDOCzas 5:00 with 2:00 settled leaves the original at
                // 2:00 and adds a 3:00 zone starting 2:00 after it.
                czas = strefaNadgodziny.Kod == "PSN"
                    ? strefaNadgodziny.StrefaPracy.Czas
                    : strefaNadgodziny.StrefaPracy.Features.GetTime("NDOCzas");
                czas -= rozliczonyCzas;

                strefaNadgodziny.StrefaPracy.Praca.Czas = rozliczonyCzas;
                strefaNadgodziny.StrefaPracy.Features["NDOCzas"] = rozliczonyCzas;

                fromHour = strefaNadgodziny.StrefaPracy.OdGodziny + rozliczonyCzas;

                czasNadr = czas;
                liczbaDni = strefaNadgodziny.StrefaPracy.Features.GetInt("NDODni");
                liczbaDni -= strefaNadgodziny.DniRozliczone;
                strefaNadgodziny.StrefaPracy.Features["NDODni"] = strefaNadgodziny.DniRozliczone;

                // Nothing is added when no time remains and the open day count equals the settled
                // days, but the feature changes above have already been made.
                if (czas == Time.Zero && liczbaDni - rozliczonydni == 0)
                {
                    return;
                }
            }
        }

        // The new zone lies on the same work day and is added to the calendar module of this
        // session before its fields are set.
        StrefaPracy strefaPracy = new(strefaNadgodziny.DzienPracy);
        KalendModule.GetInstance(module.Session).StrefyPracy.AddRow(strefaPracy);

        ZamianaStref.AddLog(_log, $" - Dzien: {strefaNadgodziny.DzienPracy.Data} - {strefaNadgodziny.DzienPracy.Data.DayOfWeek}, dodaje strefe {_definicjaNp.Kod}: Od godziny {fromHour} czas {czas}");

        strefaPracy.Definicja = _definicjaNp;
        strefaPracy.Praca.OdGodziny = fromHour;
        strefaPracy.Praca.Czas = czas;
        strefaPracy.Features["NDOCzas"] = czasNadr;
        strefaPracy.Features["NDODni"] = liczbaDni;

        // The request-zone row ties the new zone to the same employee and work day, so later
        // passes treat it as an overtime zone.
        WniosekStrefa strefa = new()
        {
            StrefaPracy = strefaPracy,
            Pracownik = strefaNadgodziny.Pracownik,
            DzienPracy = strefaPracy.Dzien,
        };

        module.WnioskiStrefy.AddRow(strefa);
        strefa.RejestracjeNadgodzin = strefaNadgodziny.RejestracjeNadgodzin;

        PozycjaZamianaStref pozycja = new(ZamianaStref);
        module.PozZamianyStref.AddRow(pozycja);
        pozycja.Strefa = strefa;
        pozycja.RodzajZamiany = RodzajZamiany.Strefa;
        pozycja.Zamieniona = true;
        pozycja.ZamienionePlatne = czas;
    }

    /// <summary>
    /// Gathers zones with overtime days from registrations that still have days to take, and
    /// settles them one at a time in work-date order.
    /// </summary>
    private void RozliczenieDni()
    {
        TimeTrackingModule module = TimeTrackingModule.GetInstance(ZamianaStref);
        List<WniosekStrefa> stre = [];

        foreach (RejestracjaNadgodzin rejNadgodzin in Nadgodziny.Cast<RejestracjaNadgodzin>().Where(x => x.WyliczoneDniDoOdbioru > 0).OrderBy(x => x.Dzien))
        {
            foreach (WniosekStrefa strefa in rejNadgodzin.NadgodzinyStrefa.Where(x => x.DniNadgodziny > 0))
            {
                stre.Add(strefa);
            }
        }

        foreach (WniosekStrefa streNad in stre.OrderBy(x => x.DzienPracy.Data))
        {
            RozliczDni(module, streNad);
        }
    }

    /// <summary>
    /// Rebuilds the list of time-off zones with days, from both employee and manager requests, for
    /// each overtime zone.
    /// </summary>
    private void RozliczDni(TimeTrackingModule module, WniosekStrefa strefaNadgodziny)
    {
        List<WniosekStrefa> wnioski = [];

        foreach (OdbiorNadgodzin odbiorNadgodzin in OdbioryNadgodzin.Cast<OdbiorNadgodzin>().Where(x => x.OdbieraneDni > 0).OrderBy(x => x.Dzien))
        {
            foreach (WniosekStrefa strefa in odbiorNadgodzin.NadgodzinyStrefa.Where(x => x.DniOdbior > 0))
            {
                wnioski.Add(strefa);
            }
        }

        foreach (OdbiorNadgodzinKierownik odbiorNadgodzin in OdbioryNadgodzinKierownik.Cast<OdbiorNadgodzinKierownik>().Where(x => x.OdbieraneDni > 0).OrderBy(x => x.Dzien))
        {
            foreach (WniosekStrefa strefa in odbiorNadgodzin.NadgodzinyStrefa.Where(x => x.DniOdbior > 0))
            {
                wnioski.Add(strefa);
            }
        }

        int doOdebrania = 0;
        int odebraneDni = 0;

        foreach (WniosekStrefa strefa in wnioski.OrderBy(x => x.DzienPracy.Data))
        {
            doOdebrania += strefa.DniOdbior;
            odebraneDni += strefa.DniRozliczone;
        }

        // A position is opened only when the time-off zones request more days than are already
        // settled. Example: 3 requested and 1 settled opens one.
        if (doOdebrania > odebraneDni)
        {
            PozycjaZamianaStref pozycja = new(ZamianaStref);
            module.PozZamianyStref.AddRow(pozycja);
            pozycja.Strefa = strefaNadgodziny;
            pozycja.RodzajZamiany = RodzajZamiany.Dni;
            pozycja.Zamieniona = false;

            // Earliest time-off zones are matched first; once the position is complete, the
            // remaining calls return at once.
            foreach (WniosekStrefa strefa in wnioski.OrderBy(x => x.DzienPracy.Data))
            {
                RozliczDni(module, pozycja, strefaNadgodziny, strefa);
            }
        }
    }

    public void RozliczDni(TimeTrackingModule module, PozycjaZamianaStref pozZam, WniosekStrefa strefaNadgodziny, WniosekStrefa strefaOdbiory)
    {
        if (pozZam.RozliczonoDni)
        {
            return;
        }

        // Days still open on the time-off zone; when zero, no settlement record is written.
        int iloscDnii = strefaOdbiory.DniOdbior - strefaOdbiory.DniRozliczone;
        if (iloscDnii == 0)
        {
            return;
        }

        // The record is linked to the position and the time-off zone before the settled amount is
        // filled in.
        ZamianaStrefyPracy rozliczenie = new(pozZam);
        module.ZamianyStrPracy.AddRow(rozliczenie);
        rozliczenie.StrefaRozliczajaca = strefaOdbiory;

        // Settles no more than the zone's overtime days. Example: zone 2 days, 1 already settled,
        // taking 3 days: 2 - 1 - 3 < 0, so 1 is added.
        if (strefaNadgodziny.DniNadgodziny - pozZam.RozliczoneDni - iloscDnii < 0)
        {
            rozliczenie.RozliczoneDni += strefaNadgodziny.DniNadgodziny - pozZam.RozliczoneDni;
            pozZam.RozliczoneDni = strefaNadgodziny.DniNadgodziny;
        }
        else
        {
            pozZam.RozliczoneDni += iloscDnii;
            rozliczenie.RozliczoneDni += iloscDnii;
        }

        // Completion is checked against the zone's overtime days, so a position can stay open
        // across several takings.
        if (pozZam.RozliczoneDni == strefaNadgodziny.DniNadgodziny)
        {
            pozZam.RozliczonoDni = true;
        }
    }

    /// <summary>
    /// Collects "PSN" zones with positive time from carry-overs with positive time, and settles
    /// them in work-date order.
    /// </summary>
    private void RozliczenieCzasPrzeniesiony()
    {
        TimeTrackingModule module = TimeTrackingModule.GetInstance(ZamianaStref);
        List<WniosekStrefa> strefy = [];
        string[] kodyStrefu = ["PSN"];

        foreach (PrzeniesienieNadg pn in PrzeniesienieNadg.Cast<PrzeniesienieNadg>().Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
        {
            strefy.AddRange(pn.NadgodzinyStrefa.Where(x => x.StrefaPracy.Czas > Time.Zero && kodyStrefu.Contains(x.Kod)).ToList());
        }

        foreach (WniosekStrefa streNad in strefy.OrderBy(x => x.DzienPracy.Data))
        {
            RozliczCzasPrzeniesiony(module, streNad);
        }
    }

    /// <summary>
    /// Same flow as RozliczCzas, but the target is the zone's own time (StrefaPracy.Czas). Manager
    /// time-off is summed here at its raw CzasOdbior.
    /// </summary>
    private void RozliczCzasPrzeniesiony(TimeTrackingModule module, WniosekStrefa strefaNadgodziny)
    {
        List<WniosekStrefa> wnioski = [];

        foreach (OdbiorNadgodzin odbiorNadgodzin in OdbioryNadgodzin.Cast<OdbiorNadgodzin>().Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
        {
            wnioski.AddRange(odbiorNadgodzin.NadgodzinyStrefa.Where(x => x.CzasOdbior > Time.Zero).ToList());
        }

        foreach (OdbiorNadgodzinKierownik odbiorNadgodzin in OdbioryNadgodzinKierownik.Cast<OdbiorNadgodzinKierownik>().Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
        {
            wnioski.AddRange(odbiorNadgodzin.NadgodzinyStrefa.Where(x => x.CzasOdbior > Time.Zero).ToList());
        }

        Time czas = Time.Zero;
        Time rozliczono = Time.Zero;

        foreach (WniosekStrefa wn in wnioski)
        {
            czas += wn.CzasOdbior;
            rozliczono += wn.CzasRozliczony;
        }

        // Time-off already fully settled leaves nothing to match, so no position is created.
        if (czas <= rozliczono)
        {
            return;
        }

        PozycjaZamianaStref pozycja = new(ZamianaStref);
        module.PozZamianyStref.AddRow(pozycja);
        pozycja.Strefa = strefaNadgodziny;
        pozycja.RodzajZamiany = RodzajZamiany.Dni;
        pozycja.Zamieniona = false;

        foreach (WniosekStrefa odbiorNadgodzin in wnioski)
        {
            RozliczCzasPrzeniesiony(module, pozycja, strefaNadgodziny, odbiorNadgodzin);
        }
    }

    /// <summary>
    /// Settles one time-off zone against the carried-over zone, capping the amount at the zone's
    /// remaining time.
    /// </summary>
    public void RozliczCzasPrzeniesiony(TimeTrackingModule module, PozycjaZamianaStref pozZam, WniosekStrefa strefaNadgodziny, WniosekStrefa strefaOdbiory)
    {
        if (pozZam.RozliczonoCzas)
        {
            return;
        }

        Time czasRozliczajacy = strefaOdbiory.CzasOdbior - strefaOdbiory.CzasRozliczony;
        if (czasRozliczajacy == Time.Zero)
        {
            return;
        }

        ZamianaStrefyPracy rozliczenie = new(pozZam);
        module.ZamianyStrPracy.AddRow(rozliczenie);
        rozliczenie.StrefaRozliczajaca = strefaOdbiory;
        // Example: zone 4:00 with 1:00 settled leaves 3:00. A time-off with 5:00 open gives 3-5 <
        // 0, so 3:00 is added; the position reaches 4:00 and is marked complete.
        Time reszta = strefaNadgodziny.StrefaPracy.Czas - pozZam.RozliczonyCzas;
        if (reszta - czasRozliczajacy < Time.Zero)
        {
            pozZam.RozliczonyCzas += reszta;
            rozliczenie.RozliczonyCzas += reszta;
        }
        else
        {
            pozZam.RozliczonyCzas += czasRozliczajacy;
            rozliczenie.RozliczonyCzas += czasRozliczajacy;
        }

        if (pozZam.RozliczonyCzas == strefaNadgodziny.StrefaPracy.Czas)
        {
            pozZam.RozliczonoCzas = true;
        }
    }

    /// <summary>
    /// Collects NDO and PNDW zones with positive overtime time from registrations with time still
    /// to take, and settles them in work-date order.
    /// </summary>
    private void RozliczenieCzas()
    {
        TimeTrackingModule module = TimeTrackingModule.GetInstance(ZamianaStref);
        List<WniosekStrefa> strefy = [];
        string[] kodyStrefu = ["NDO", "PNDW"];

        foreach (RejestracjaNadgodzin rNadg in Nadgodziny.Cast<RejestracjaNadgodzin>().Where(x => x.CzasDoOdbioru > Time.Zero).OrderBy(x => x.Dzien))
        {
            strefy.AddRange(rNadg.NadgodzinyStrefa.Where(x => x.CzasNadgodziny > Time.Zero && kodyStrefu.Contains(x.Kod)).ToList());
        }

        foreach (WniosekStrefa streNad in strefy.OrderBy(x => x.DzienPracy.Data))
        {
            RozliczCzas(module, streNad);
        }
    }

    /// <summary>
    /// Same shape as the carried-over version, but each position is measured against the zone's
    /// CzasNadgodziny.
    /// </summary>
    private void RozliczCzas(TimeTrackingModule module, WniosekStrefa strefaNadgodziny)
    {
        List<WniosekStrefa> wnioski = [];

        foreach (OdbiorNadgodzin odbiorNadgodzin in OdbioryNadgodzin.Cast<OdbiorNadgodzin>().Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
        {
            wnioski.AddRange(odbiorNadgodzin.NadgodzinyStrefa.Where(x => x.CzasOdbior > Time.Zero).ToList());
        }

        foreach (OdbiorNadgodzinKierownik odbiorNadgodzin in OdbioryNadgodzinKierownik.Cast<OdbiorNadgodzinKierownik>().Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
        {
            wnioski.AddRange(odbiorNadgodzin.NadgodzinyStrefa.Where(x => x.CzasOdbior > Time.Zero).ToList());
        }

        Time czas = Time.Zero;
        Time rozliczono = Time.Zero;

        foreach (WniosekStrefa wn in wnioski)
        {
            czas += wn.CzasOdbior;
            rozliczono += wn.CzasRozliczony;
        }

        if (czas <= rozliczono)
        {
            return;
        }

        PozycjaZamianaStref pozycja = new(ZamianaStref);
        module.PozZamianyStref.AddRow(pozycja);
        pozycja.Strefa = strefaNadgodziny;
        pozycja.RodzajZamiany = RodzajZamiany.Dni;
        pozycja.Zamieniona = false;

        foreach (WniosekStrefa odbiorNadgodzin in wnioski)
        {
            RozliczCzas(module, pozycja, strefaNadgodziny, odbiorNadgodzin);
        }
    }

    /// <summary>
    /// Example: zone 2:00 with nothing settled and a time-off with 1:30 open gives 2:00 - 1:30
    /// &gt;= 0, so 1:30 is added and the position stays open.
    /// </summary>
    public void RozliczCzas(TimeTrackingModule module, PozycjaZamianaStref pozZam, WniosekStrefa strefaNadgodziny, WniosekStrefa strefaOdbiory)
    {
        if (pozZam.RozliczonoCzas)
        {
            return;
        }

        Time czasRozliczajacy = strefaOdbiory.CzasOdbior - strefaOdbiory.CzasRozliczony;
        if (czasRozliczajacy == Time.Zero)
        {
            return;
        }

        ZamianaStrefyPracy rozliczenie = new(pozZam);
        module.ZamianyStrPracy.AddRow(rozliczenie);
        rozliczenie.StrefaRozliczajaca = strefaOdbiory;
        Time reszta = strefaNadgodziny.CzasNadgodziny - pozZam.RozliczonyCzas;
        if (reszta - czasRozliczajacy < Time.Zero)
        {
            pozZam.RozliczonyCzas += reszta;
            rozliczenie.RozliczonyCzas += reszta;
        }
        else
        {
            pozZam.RozliczonyCzas += czasRozliczajacy;
            rozliczenie.RozliczonyCzas += czasRozliczajacy;
        }

        if (pozZam.RozliczonyCzas == strefaNadgodziny.CzasNadgodziny)
        {
            pozZam.RozliczonoCzas = true;
        }
    }

    /// <summary>
    /// Sums time by request type: the unsettled remainder of registrations, raw employee time-off,
    /// manager time-off divided by the multiplier, and carry-over zone time. Any other type adds
    /// nothing.
    /// </summary>
    private Time WyliczCzas(List<IWniosek> wnioski)
    {
        Time czas = Time.Zero;
        foreach (IWniosek wniosek in wnioski)
        {
            if (wniosek is RejestracjaNadgodzin rej)
            {
                czas = rej.NadgodzinyStrefa.Where(x => x.CzasNadgodziny > Time.Zero).Aggregate(czas, (Time current, WniosekStrefa strefa) => current + (strefa.CzasNadgodziny - strefa.CzasRozliczony));
            }
            else if (wniosek is OdbiorNadgodzin odb)
            {
                czas = odb.NadgodzinyStrefa.Where(x => x.CzasOdbior > Time.Zero).Aggregate(czas, (Time current, WniosekStrefa strefa) => current + strefa.CzasOdbior);
            }
            else if (wniosek is OdbiorNadgodzinKierownik odbKier)
            {
                // The multiplier is read from the configuration of the request's own session.
                czas = odbKier.NadgodzinyStrefa.Where(x => x.CzasOdbior > Time.Zero).Aggregate(czas, (Time current, WniosekStrefa strefa) => current + GetOrginalTime(strefa.CzasOdbior, ((ISessionable)wniosek).Session));
            }
            else if (wniosek is PrzeniesienieNadg przenies)
            {
                czas = przenies.NadgodzinyStrefa.Where(x => x.StrefaPracy.Czas > Time.Zero).Aggregate(czas, (Time current, WniosekStrefa strefa) => current + strefa.StrefaPracy.Czas);
            }
        }
        return czas;
    }

    /// <summary>
    /// Divides the hours by the overtime multiplier and splits the result into whole hours and
    /// minutes. Example: 1:00 with multiplier 1.5 gives 0.6667; the fraction rounds to 0.67, times
    /// 60 gives 40.2, which rounds to 0:40. A multiplier of exactly 1 returns the input unchanged.
    /// </summary>
    public static Time GetOrginalTime(Time czas, Session session)
    {
        TimeTrackingConfig config = TimeTrackingConfig.GetTimeTrackingConfig(session);
        if (config.MonoznikNadgodzin == 1d)
        {
            return czas;
        }

        double czasOryginalny = czas.TotalHours / config.MonoznikNadgodzin;
        int godzinaRes = int.Parse(Math.Truncate(czasOryginalny).ToString());
        double minutaRes = czasOryginalny - Math.Truncate(czasOryginalny);
        minutaRes = Math.Round(minutaRes, 2) * 60;
        minutaRes = Math.Round(minutaRes);

        return new Time(godzinaRes, int.Parse(minutaRes.ToString()));
    }

    /// <summary>
    /// Same division but returned as hours rounded to two decimals, with no special case for 1.
    /// Example: 1:00 with 1.5 gives 0.67.
    /// </summary>
    public static double GetOrginalTimeDouble(Time czas, Session session)
    {
        TimeTrackingConfig config = TimeTrackingConfig.GetTimeTrackingConfig(session);
        return Math.Round(czas.TotalHours / config.MonoznikNadgodzin, 2);
    }

    /// <summary>
    /// Counts unsettled days on registrations and requested days on both kinds of time-off;
    /// carry-overs add no days.
    /// </summary>
    private static int WyliczDni(List<IWniosek> wnioski)
    {
        int liczba = 0;
        foreach (IWniosek wniosek in wnioski)
        {
            if (wniosek is RejestracjaNadgodzin rej)
            {
                liczba += rej.NadgodzinyStrefa.Where(x => x.DniNadgodziny > 0).Sum(strefa => strefa.DniNadgodziny - strefa.DniRozliczone);
            }
            else if (wniosek is OdbiorNadgodzin odb)
            {
                liczba += odb.NadgodzinyStrefa.Where(x => x.DniOdbior > 0).Sum(strefa => strefa.DniOdbior);
            }
            else if (wniosek is OdbiorNadgodzinKierownik odbKier)
            {
                liczba += odbKier.NadgodzinyStrefa.Where(x => x.DniOdbior > 0).Sum(strefa => strefa.DniOdbior);
            }
        }
        return liczba;
    }
}
