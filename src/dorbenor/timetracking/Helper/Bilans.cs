/*
 * Computes an employee's overtime balance within a settlement period, in hours or in days, and
 * also the private-exit balance and monthly intern work totals. Each balance sums settled records
 * (accepted, used, accepted for payout, partly paid out) from the module tables for one employee
 * and one period, subtracts what has been taken, and then folds in transferred zone positions and
 * still-open requests. The overloads taking an IWniosek use that request's period and can leave
 * the request itself out of the sums. The Session overloads use the logged-in employee and the
 * period that contains today. The OtwarteWnioski helpers supply the open-request part for both
 * families.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using System.Linq;

namespace dorbenor.timetracking.Helper
{
    /// <summary>
    /// Stateless static helper; every method reads fresh rows through
    /// TimeTrackingModule.GetInstance(session) on each call, so results reflect the session's
    /// current data and nothing is cached between calls.
    /// </summary>
    public class Bilans
    {
        /// <summary>
        /// Hour balance for the employee and period of a request: earned overtime minus time taken,
        /// both from settled records, with open pickup requests counted as taken. uwzgledniWniosek
        /// false drops the request itself from every sum, so the result is the balance excluding
        /// it. uwzledniajPrzeniesione selects how transferred positions enter, either added to
        /// earned time or used only to absorb taken time.
        /// </summary>
        public static Time BilansCzas(IWniosek wniosek, bool uwzgledniWniosek, bool uwzledniajPrzeniesione = true)
        {
            // With no settlement period there is nothing to filter on, so the balance is zero
            // instead of a query over an empty range.
            if (wniosek.OkresRoliczeniowy == FromTo.Empty)
                return Time.Zero;
            // The config is read only for MonoznikNadgodzin, which scales every transferred time
            // below.
            TimeTrackingConfig config = SessionTimeTrackingConfigExtension.TimeTrackingConfig(wniosek.Session);
            Time nadpracowaneGodziny = Time.Zero;
            Time wykorzystaneGodziny = Time.Zero;
            // The condition is built with RejestracjaNadgodzin field names and reused on the
            // pickup tables, so those tables are matched on fields with the same names, Dzien and
            // StatusWniosku.
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), wniosek.OkresRoliczeniowy);
            // The status alternatives are ORed together and then ANDed with the period, so a row
            // must fall in the period and have any one of these settled statuses.
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.PrzyjetyDoWyplaty)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.ZaakceptowanyOwyplate);

            // Three separate lists for the same employee and condition: registered overtime adds
            // to the balance, and both pickup kinds subtract from it.
            var rejNadgodzin = TimeTrackingModule.GetInstance(wniosek.Session)
                .RejNadgodzin.WgPracownik[wniosek.Pracownik][rc].ToList();
            // Materialised with ToList so the loops below iterate a fixed snapshot of the rows.
            var ondwReg = TimeTrackingModule.GetInstance(wniosek.Session)
                .OdbNadgodzin.WgPracownik[wniosek.Pracownik][rc].ToList();
            var ondwKier = TimeTrackingModule.GetInstance(wniosek.Session)
                .OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rc].ToList();

            // Earned side. A record adds either its whole-request total or the sum of its zone
            // entries, never both.
            foreach (var wr in rejNadgodzin)
            {
                // Reference comparison against the passed request; with uwzgledniWniosek true
                // every row counts, otherwise only the row that is the request itself is skipped.
                if (uwzgledniWniosek || wr != wniosek)
                {
                    // Records whose workflow definition symbol is "IW" contribute CzasDoOdbioru as
                    // a single value; any other workflow goes through the per-zone figures.
                    if (wr.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                    {
                        nadpracowaneGodziny += wr.CzasDoOdbioru;
                    }
                    else
                    {
                        // Per-zone path: CzasNadgodzinyBilans of each zone entry is added, so a
                        // record with no zone entries adds nothing.
                        foreach (var o in wr.NadgodzinyStrefa)
                        {
                            nadpracowaneGodziny += o.CzasNadgodzinyBilans;
                        }
                    }
                }
            }
            // Taken side for regular pickups, with the same "IW" split: whole-request Czas or
            // per-zone CzasOdbiorBilans.
            foreach (var o in ondwReg)
            {
                if (uwzgledniWniosek || o != wniosek)
                {
                    if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                    {
                        wykorzystaneGodziny += o.Czas;
                    }
                    else
                    {
                        foreach (var o2 in o.NadgodzinyStrefa)
                        {
                            wykorzystaneGodziny += o2.CzasOdbiorBilans;
                        }
                    }
                }
            }
            // Manager pickups are summed exactly like regular ones into the same taken total.
            foreach (var o in ondwKier)
            {
                if (uwzgledniWniosek || o != wniosek)
                {
                    if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                    {
                        wykorzystaneGodziny += o.Czas;
                    }
                    else
                    {
                        foreach (var o2 in o.NadgodzinyStrefa)
                        {
                            wykorzystaneGodziny += o2.CzasOdbiorBilans;
                        }
                    }
                }
            }

            // Open (submitted, for information, to correct) pickup requests of both kinds are
            // added to taken time, so pending requests already reduce the balance, with the same
            // rule for excluding the request.
            wykorzystaneGodziny += OtwarteWnioskiCzas<OdbiorNadgodzin>(wniosek.Session, wniosek, uwzgledniWniosek);
            wykorzystaneGodziny += OtwarteWnioskiCzas<OdbiorNadgodzinKierownik>(wniosek.Session, wniosek, uwzgledniWniosek);

            // Transferred positions are picked by DataOkres within the period and by the zone
            // exchange type Godzinom only.
            RowCondition ro = new FieldCondition.Contain(nameof(PozycjaPrzeniesStref.DataOkres), wniosek.OkresRoliczeniowy);
            // The dotted field path filters on a field of the related ZamianaStref row.
            ro &= new FieldCondition.Equal($"{nameof(PozycjaPrzeniesStref.ZamianaStref)}.{nameof(ZamianaStref.TypZamiany)}", TypZamiany.Godzinom);
            // Example with multiplier 1, earned 10h, taken 2h, transferred 3h: this branch gives
            // 10 + 3 - 2 = 11h, while the other branch gives 10h, because taken time fits inside
            // the transfer.
            if (uwzledniajPrzeniesione)
            {
                foreach (PozycjaPrzeniesStref p in TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgPracownik[wniosek.Pracownik][ro])
                {
                    // Each transferred time is multiplied by MonoznikNadgodzin before it adds to
                    // earned time.
                    nadpracowaneGodziny += p.PrzeniesionyCzas * config.MonoznikNadgodzin;
                }
            }
            else
            {
                // In this mode transferred time is not added to the balance; it only offsets taken
                // time.
                var pozycje = TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgPracownik[wniosek.Pracownik][ro];
                Time przeniesione = Time.Zero;
                foreach (PozycjaPrzeniesStref p in pozycje)
                {
                    przeniesione += p.PrzeniesionyCzas * config.MonoznikNadgodzin;
                }
                // Taken time up to the transferred amount costs nothing, so earned time is
                // returned unchanged.
                if (wykorzystaneGodziny <= przeniesione)
                {
                    return nadpracowaneGodziny;
                }
                else
                {
                    // Only the part of taken time beyond the transfer is subtracted. Earned 10h,
                    // taken 5h, transferred 3h gives an excess of 2h and a result of 8h, the same
                    // as the other mode's 10 + 3 - 5.
                    Time nadwyzka = wykorzystaneGodziny - przeniesione;
                    // This branch runs only when the time used is greater than the transferred
                    // time, so nadwyzka is always positive here.
                    if (nadwyzka < Time.Zero)
                    {
                        return nadpracowaneGodziny;
                    }
                    else
                        return (nadpracowaneGodziny - nadwyzka);
                }
            }

            // Reached only when transferred time was added above; the result can be negative when
            // taken time exceeds earned time.
            return nadpracowaneGodziny - wykorzystaneGodziny;
        }

        /// <summary>
        /// Day balance with the same structure as the hour overload: days earned from registered
        /// overtime minus days taken, open pickup requests counted as taken, and transferred days
        /// either added to earned days or used to absorb taken days. The exclusion and the period
        /// come from the request.
        /// </summary>
        public static int BilansDni(IWniosek wniosek, bool uwzgledniWniosek, bool uwzledniajPrzeniesione = true)
        {
            if (wniosek.OkresRoliczeniowy == FromTo.Empty)
                return 0;
            // dniOdbiorReg holds days earned and dniOdbiorKier holds days taken by both pickup
            // kinds, despite the split of names.
            int dniOdbiorReg = 0;
            int dniOdbiorKier = 0;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), wniosek.OkresRoliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.PrzyjetyDoWyplaty)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.ZaakceptowanyOwyplate);

            var rejNadgodzin = TimeTrackingModule.GetInstance(wniosek.Session)
                .RejNadgodzin.WgPracownik[wniosek.Pracownik][rc].ToList();
            var ondwReg = TimeTrackingModule.GetInstance(wniosek.Session)
                .OdbNadgodzin.WgPracownik[wniosek.Pracownik][rc].ToList();
            var ondwKier = TimeTrackingModule.GetInstance(wniosek.Session)
                .OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rc].ToList();

            // Earned days: "IW" records add WyliczoneDniDoOdbioru, any other workflow adds
            // DniNadgodziny of each zone entry.
            foreach (var wr in rejNadgodzin)
            {
                if (uwzgledniWniosek || wr != wniosek)
                {
                    if (wr.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                    {
                        dniOdbiorReg += wr.WyliczoneDniDoOdbioru;
                    }
                    else
                    {
                        foreach (var o in wr.NadgodzinyStrefa)
                        {
                            dniOdbiorReg += o.DniNadgodziny;
                        }
                    }
                }
            }
            // Regular pickups go into the same taken-days total as manager pickups below.
            foreach (var o in ondwReg)
            {
                if (uwzgledniWniosek || o != wniosek)
                {
                    if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                    {
                        dniOdbiorKier += o.OdbieraneDni;
                    }
                    else
                    {
                        foreach (var o2 in o.NadgodzinyStrefa)
                        {
                            dniOdbiorKier += o2.DniOdbior;
                        }
                    }
                }
            }
            // Manager pickups: OdbieraneDni for "IW", otherwise DniOdbior of each zone entry.
            foreach (var o in ondwKier)
            {
                if (uwzgledniWniosek || o != wniosek)
                {
                    if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                    {
                        dniOdbiorKier += o.OdbieraneDni;
                    }
                    else
                    {
                        foreach (var o2 in o.NadgodzinyStrefa)
                        {
                            dniOdbiorKier += o2.DniOdbior;
                        }
                    }
                }
            }

            // Open pickup days of both kinds count as taken before the transfer step, so they can
            // be absorbed by transferred days in the second mode.
            dniOdbiorKier += OtwarteWnioskiDni<OdbiorNadgodzin>(wniosek.Session, wniosek, uwzgledniWniosek);
            dniOdbiorKier += OtwarteWnioskiDni<OdbiorNadgodzinKierownik>(wniosek.Session, wniosek, uwzgledniWniosek);

            RowCondition ro = new FieldCondition.Contain(nameof(PozycjaPrzeniesStref.DataOkres), wniosek.OkresRoliczeniowy);
            ro &= new FieldCondition.Equal($"{nameof(PozycjaPrzeniesStref.ZamianaStref)}.{nameof(ZamianaStref.TypZamiany)}", TypZamiany.Godzinom);
            // Transferred days are not multiplied by any config value, unlike transferred hours.
            if (uwzledniajPrzeniesione)
            {
                foreach (PozycjaPrzeniesStref p in TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgPracownik[wniosek.Pracownik][ro])
                {
                    dniOdbiorReg += p.PrzeniesioneDni;
                }
            }
            else
            {
                var pozycje = TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgPracownik[wniosek.Pracownik][ro];
                int przeniesione = 0;
                foreach (PozycjaPrzeniesStref p in pozycje)
                {
                    przeniesione += p.PrzeniesioneDni;
                }
                // Example: earned 4, taken 3, transferred 2 gives excess 1 and result 3. Taken 2,
                // transferred 2 returns the earned 4 unchanged.
                if (dniOdbiorKier <= przeniesione)
                {
                    return dniOdbiorReg;
                }
                else
                {
                    int nadwyzka = dniOdbiorKier - przeniesione;
                    // nadwyzka is always positive here, because the branch runs only when the days taken
                    // are greater than the transferred days.
                    if (nadwyzka < 0)
                        return dniOdbiorReg;
                    return (dniOdbiorReg - nadwyzka);
                }
            }
            // Plain difference when transferred days were added to earned days; it can be
            // negative.
            return dniOdbiorReg - dniOdbiorKier;
        }

        /// <summary>
        /// Day balance from daily records: days taken by both pickup kinds, through zone entries
        /// only with no "IW" split, are first consumed against the DniNdo of each record's days,
        /// and DniNdo of days of type Dodatkowy counts as earned once nothing taken remains.
        /// Transferred positions are not used, and the result is floored at zero.
        /// </summary>
        public static int BilansDniKiero(IWniosek wniosek, bool uwzgledniWniosek)
        {
            if (wniosek.OkresRoliczeniowy == FromTo.Empty)
                return 0;

            // The settled-status filter and the three lists match the other day balance; only the
            // way they are combined differs.
            int dniOdbiorReg = 0;
            int dniOdbiorKier = 0;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), wniosek.OkresRoliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany)
                   | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany)
                   | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.PrzyjetyDoWyplaty)
                   | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo)
                   | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.ZaakceptowanyOwyplate);

            var rejNadgodzin = TimeTrackingModule.GetInstance(wniosek.Session)
                .RejNadgodzin.WgPracownik[wniosek.Pracownik][rc].ToList();
            var ondwReg = TimeTrackingModule.GetInstance(wniosek.Session)
                .OdbNadgodzin.WgPracownik[wniosek.Pracownik][rc].ToList();
            var ondwKier = TimeTrackingModule.GetInstance(wniosek.Session)
                .OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rc].ToList();

            // Every pickup is summed per zone entry here, whatever its workflow, so "IW" requests
            // without zone entries add nothing.
            foreach (var o in ondwReg)
            {
                if (uwzgledniWniosek || o != wniosek)
                {
                    foreach (var o2 in o.NadgodzinyStrefa)
                    {
                        dniOdbiorKier += o2.DniOdbior;
                    }
                }
            }
            foreach (var o in ondwKier)
            {
                if (uwzgledniWniosek || o != wniosek)
                {
                    foreach (var o2 in o.NadgodzinyStrefa)
                    {
                        dniOdbiorKier += o2.DniOdbior;
                    }
                }
            }
            // When nothing was taken, only days of type Dodatkowy add to the earned days.
            if (dniOdbiorKier == 0)
            {
                foreach (var wr in rejNadgodzin)
                {
                    if (uwzgledniWniosek || wr != wniosek)
                    {
                        // Przelicz(false, false) runs before Doba1 and Doba2 are read, so the
                        // values read are the ones it leaves on the record; this also means
                        // computing the balance modifies each record it visits.
                        wr.Przelicz(false, false);
                        if (wr.Doba1 != null)
                        {
                            if (wr.Doba1.Dzien.Definicja.Typ == TypDnia.Dodatkowy)
                                dniOdbiorReg += wr.Doba1.DniNdo;
                        }
                        if (wr.Doba2 != null)
                        {
                            if (wr.Doba2.Dzien.Definicja.Typ == TypDnia.Dodatkowy)
                                dniOdbiorReg += wr.Doba2.DniNdo;
                        }
                    }
                }
            }
            else
            {
                // With days taken, each Doba consumes them in list order. Example: taken 2, then
                // Doba DniNdo values of 1, 1 and 1 (the third of type Dodatkowy) give taken 1,
                // then 0, then earned 1.
                foreach (var wr in rejNadgodzin)
                {
                    if (uwzgledniWniosek || wr != wniosek)
                    {
                        wr.Przelicz(false, false);
                        if (wr.Doba1 != null)
                        {
                            // Consumption ignores the day type, and a DniNdo larger than what
                            // remains leaves dniOdbiorKier negative. Later Dobas then skip
                            // consumption and go straight to the Dodatkowy check.
                            if (dniOdbiorKier > 0)
                                dniOdbiorKier -= wr.Doba1.DniNdo;
                            else if (wr.Doba1.Dzien.Definicja.Typ == TypDnia.Dodatkowy)
                                dniOdbiorReg += wr.Doba1.DniNdo;
                        }
                        if (wr.Doba2 != null)
                        {
                            if (dniOdbiorKier > 0)
                                dniOdbiorKier -= wr.Doba2.DniNdo;
                            else if (wr.Doba2.Dzien.Definicja.Typ == TypDnia.Dodatkowy)
                                dniOdbiorReg += wr.Doba2.DniNdo;
                        }
                    }
                }
            }
            // Open pickup days are added after consumption, so they only reduce the final result
            // and never offset DniNdo.
            dniOdbiorKier += OtwarteWnioskiDni<OdbiorNadgodzin>(wniosek.Session, wniosek, uwzgledniWniosek);
            dniOdbiorKier += OtwarteWnioskiDni<OdbiorNadgodzinKierownik>(wniosek.Session, wniosek, uwzgledniWniosek);

            // A negative balance is reported as 0. For example, earned 1 with taken 3 returns 0,
            // not -2.
            int result = dniOdbiorReg - dniOdbiorKier;
            if (result >= 0)
                return result;
            return 0;
        }

        /// <summary>
        /// Hour balance for the logged-in employee in the period that contains today, with no
        /// request to exclude and with transferred time always added to earned time.
        /// </summary>
        public static Time BilansCzas(Session session)
        {
            // No logged-in employee yields zero, and so does a missing period below.
            Pracownik prac = KierownikHelper.PracownikZalogowany(session);
            if (prac == null)
                return Time.Zero;
            // The period is computed for today, not taken from a request, so the result changes as
            // today moves into a new period.
            FromTo okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(prac, Date.Today);
            if (okresRozliczeniowy == FromTo.Empty)
                return Time.Zero;
            Time nadpracowaneGodziny = Time.Zero;
            Time wykorzystaneGodziny = Time.Zero;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.PrzyjetyDoWyplaty)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.ZaakceptowanyOwyplate);

            var rejNadgodzin = TimeTrackingModule.GetInstance(session)
                .RejNadgodzin.WgPracownik[prac][rc].ToList();
            var ondwReg = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzin.WgPracownik[prac][rc].ToList();
            var ondwKier = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzinKier.WgPracownik[prac][rc].ToList();

            // Same "IW" split as the request overload, but with no exclusion check; every settled
            // record counts.
            foreach (var wr in rejNadgodzin)
            {
                if (wr.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                {
                    nadpracowaneGodziny += wr.CzasDoOdbioru;
                }
                else
                {
                    foreach (var o in wr.NadgodzinyStrefa)
                    {
                        nadpracowaneGodziny += o.CzasNadgodzinyBilans;
                    }
                }
            }
            foreach (var o in ondwReg)
            {
                if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                {
                    wykorzystaneGodziny += o.Czas;
                }
                else
                {
                    foreach (var o2 in o.NadgodzinyStrefa)
                    {
                        wykorzystaneGodziny += o2.CzasOdbiorBilans;
                    }
                }
            }
            foreach (var o in ondwKier)
            {
                if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                {
                    wykorzystaneGodziny += o.Czas;
                }
                else
                {
                    foreach (var o2 in o.NadgodzinyStrefa)
                    {
                        wykorzystaneGodziny += o2.CzasOdbiorBilans;
                    }
                }
            }

            // The multiplier comes from TimeTrackingConfig.GetTimeTrackingConfig here, while the
            // request overload reads it through the session extension.
            TimeTrackingConfig config = TimeTrackingConfig.GetTimeTrackingConfig(session);
            RowCondition ro = new FieldCondition.Contain(nameof(PozycjaPrzeniesStref.DataOkres), okresRozliczeniowy);
            ro &= new FieldCondition.Equal($"{nameof(PozycjaPrzeniesStref.ZamianaStref)}.{nameof(ZamianaStref.TypZamiany)}", TypZamiany.Godzinom);
            // Each transferred position adds PrzeniesionyCzas times MonoznikNadgodzin to earned
            // time.
            foreach (PozycjaPrzeniesStref p in TimeTrackingModule.GetInstance(session).PozPrzeniesStref.WgPracownik[prac][ro])
            {
                nadpracowaneGodziny += p.PrzeniesionyCzas * config.MonoznikNadgodzin;
            }

            // The session-only overloads derive the logged-in employee and today's period again on
            // their own, which are the same ones used above.
            wykorzystaneGodziny += OtwarteWnioskiCzas<OdbiorNadgodzin>(session);
            wykorzystaneGodziny += OtwarteWnioskiCzas<OdbiorNadgodzinKierownik>(session);

            // Earned minus taken with no floor, so overdrawn balances come back negative.
            return nadpracowaneGodziny - wykorzystaneGodziny;
        }

        /// <summary>
        /// Day balance for a given employee, or for the logged-in one when prac is null, in the
        /// period containing today, with transferred days added to earned days.
        /// </summary>
        public static int BilansDni(Session session, Pracownik prac = null)
        {
            // A passed employee takes precedence, so a caller can compute another person's balance
            // from the same session.
            Pracownik pracownik = (prac == null) ? KierownikHelper.PracownikZalogowany(session) : prac;
            if (pracownik == null)
                return 0;
            FromTo okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, Date.Today);
            if (okresRozliczeniowy == FromTo.Empty)
                return 0;
            int dniOdbiorReg = 0;
            int dniOdbiorKier = 0;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.PrzyjetyDoWyplaty)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.ZaakceptowanyOwyplate);

            var rejNadgodzin = TimeTrackingModule.GetInstance(session)
                .RejNadgodzin.WgPracownik[pracownik][rc].ToList();
            var ondwReg = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzin.WgPracownik[pracownik][rc].ToList();
            var ondwKier = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzinKier.WgPracownik[pracownik][rc].ToList();

            // Earned and taken days are summed the same way as in the request overload, without
            // any exclusion.
            foreach (var wr in rejNadgodzin)
            {
                if (wr.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                {
                    dniOdbiorReg += wr.WyliczoneDniDoOdbioru;
                }
                else
                {
                    foreach (var o in wr.NadgodzinyStrefa)
                    {
                        dniOdbiorReg += o.DniNadgodziny;
                    }
                }
            }
            foreach (var o in ondwReg)
            {
                if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                {
                    dniOdbiorKier += o.OdbieraneDni;
                }
                else
                {
                    foreach (var o2 in o.NadgodzinyStrefa)
                    {
                        dniOdbiorKier += o2.DniOdbior;
                    }
                }
            }
            foreach (var o in ondwKier)
            {
                if (o.WFWorkflow.WorkflowDefinition.Symbol == "IW")
                {
                    dniOdbiorKier += o.OdbieraneDni;
                }
                else
                {
                    foreach (var o2 in o.NadgodzinyStrefa)
                    {
                        dniOdbiorKier += o2.DniOdbior;
                    }
                }
            }

            // The open-day sums use the same employee as the rest of this balance.
            dniOdbiorKier += OtwarteWnioskiDniPracownika<OdbiorNadgodzin>(session, pracownik);
            // Open registrations add to earned days, but with kafelZaakceptowane true only those
            // whose OdbiorNadgodzinSobota is set are counted.
            dniOdbiorReg += OtwarteWnioskiDniPracownika<RejestracjaNadgodzin>(session, pracownik, kafelZaakceptowane: true);
            dniOdbiorKier += OtwarteWnioskiDniPracownika<OdbiorNadgodzinKierownik>(session, pracownik);

            RowCondition ro = new FieldCondition.Contain(nameof(PozycjaPrzeniesStref.DataOkres), okresRozliczeniowy);
            ro &= new FieldCondition.Equal($"{nameof(PozycjaPrzeniesStref.ZamianaStref)}.{nameof(ZamianaStref.TypZamiany)}", TypZamiany.Godzinom);
            // Transferred days of type Godzinom in the period are added unscaled to earned days.
            foreach (PozycjaPrzeniesStref p in TimeTrackingModule.GetInstance(session).PozPrzeniesStref.WgPracownik[pracownik][ro])
            {
                dniOdbiorReg += p.PrzeniesioneDni;
            }

            // Not floored, so the result can be negative.
            return dniOdbiorReg - dniOdbiorKier;
        }

        /// <summary>
        /// Sums time from open requests of kind T (submitted, for information, to correct) for the
        /// request's employee and period, skipping the request itself unless uwzgledniWniosek is
        /// true.
        /// </summary>
        public static Time OtwarteWnioskiCzas<T>(Session session, IWniosek wniosek, bool uwzgledniWniosek) where T : IWniosek
        {
            Time czasOdbioru = Time.Zero;
            Pracownik pracownik = wniosek.Pracownik;
            if (pracownik == null)
                return czasOdbioru;
            // The period is the request's own OkresRoliczeniowy, the same one the caller used.
            FromTo okresRozliczeniowy = wniosek.OkresRoliczeniowy;
            if (okresRozliczeniowy == FromTo.Empty)
                return czasOdbioru;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            // Only these three statuses count as open here; the settled statuses used by the
            // balances are not included, so a request is never counted by both.
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zlozony)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoWiadomosci)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoPoprawy);

            // T is matched by exact type equality; each branch is checked on its own, and a T that
            // matches none returns zero.
            if (typeof(RejestracjaNadgodzin) == typeof(T))
            {
                var rejNadgodzin = TimeTrackingModule.GetInstance(session)
                .RejNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var wr in rejNadgodzin)
                {
                    // Registrations contribute CzasDoOdbioru, while the other kinds below
                    // contribute their Czas.
                    if (uwzgledniWniosek || wr != wniosek)
                        czasOdbioru += wr.CzasDoOdbioru;
                }
            }
            if (typeof(OdbiorNadgodzin) == typeof(T))
            {
                var ondwReg = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwReg)
                {
                    if (uwzgledniWniosek || o != wniosek)
                        czasOdbioru += o.Czas;
                }
            }
            if (typeof(OdbiorNadgodzinKierownik) == typeof(T))
            {
                var ondwKier = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzinKier.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwKier)
                {
                    if (uwzgledniWniosek || o != wniosek)
                        czasOdbioru += o.Czas;
                }
            }
            // Private exits and their work-off are also supported, although the balance methods
            // here only request the pickup kinds and the work-off.
            if (typeof(WyjsciePrywatne) == typeof(T))
            {
                var wejPrywatne = TimeTrackingModule.GetInstance(session)
                .WyjPrywatne.WgPracownik[pracownik][rc].ToList();
                foreach (var o in wejPrywatne)
                {
                    if (uwzgledniWniosek || o != wniosek)
                        czasOdbioru += o.Czas;
                }
            }
            if (typeof(OdpracowanieWyjsciaPrywatnego) == typeof(T))
            {
                var odpWejPrywatne = TimeTrackingModule.GetInstance(session)
                .OdpWejPrywatne.WgPracownik[pracownik][rc].ToList();
                foreach (var o in odpWejPrywatne)
                {
                    if (uwzgledniWniosek || o != wniosek)
                        czasOdbioru += o.Czas;
                }
            }
            return czasOdbioru;
        }

        /// <summary>
        /// Same open-request time sum as the request overload, but for the logged-in employee and
        /// the period containing today, with no request to exclude.
        /// </summary>
        public static Time OtwarteWnioskiCzas<T>(Session session) where T : IWniosek
        {
            Time czasOdbioru = Time.Zero;
            Pracownik pracownik = KierownikHelper.PracownikZalogowany(session);
            if (pracownik == null)
                return czasOdbioru;
            // Zero is returned both for a missing employee and for a missing period.
            FromTo okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, Date.Today);
            if (okresRozliczeniowy == FromTo.Empty)
                return czasOdbioru;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zlozony)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoWiadomosci)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoPoprawy);

            // Each branch queries its own table, so only the table matching T is read.
            if (typeof(RejestracjaNadgodzin) == typeof(T))
            {
                var rejNadgodzin = TimeTrackingModule.GetInstance(session)
                .RejNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var wr in rejNadgodzin)
                {
                    czasOdbioru += wr.CzasDoOdbioru;
                }
            }
            if (typeof(OdbiorNadgodzin) == typeof(T))
            {
                var ondwReg = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwReg)
                {
                    czasOdbioru += o.Czas;
                }
            }
            if (typeof(OdbiorNadgodzinKierownik) == typeof(T))
            {
                var ondwKier = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzinKier.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwKier)
                {
                    czasOdbioru += o.Czas;
                }
            }
            if (typeof(WyjsciePrywatne) == typeof(T))
            {
                var wejPrywatne = TimeTrackingModule.GetInstance(session)
                .WyjPrywatne.WgPracownik[pracownik][rc].ToList();
                foreach (var o in wejPrywatne)
                {
                    czasOdbioru += o.Czas;
                }
            }
            if (typeof(OdpracowanieWyjsciaPrywatnego) == typeof(T))
            {
                var odpWejPrywatne = TimeTrackingModule.GetInstance(session)
                .OdpWejPrywatne.WgPracownik[pracownik][rc].ToList();
                foreach (var o in odpWejPrywatne)
                {
                    czasOdbioru += o.Czas;
                }
            }
            return czasOdbioru;
        }

        /// <summary>
        /// Open-request day counterpart of OtwarteWnioskiCzas for the request's employee and
        /// period; registrations add WyliczoneDniDoOdbioru and pickups add OdbieraneDni.
        /// </summary>
        public static int OtwarteWnioskiDni<T>(Session session, IWniosek wniosek, bool uwzgledniWniosek) where T : IWniosek
        {
            int dniOdbioru = 0;
            Pracownik pracownik = wniosek.Pracownik;
            if (pracownik == null)
                return dniOdbioru;
            FromTo okresRozliczeniowy = wniosek.OkresRoliczeniowy;
            if (okresRozliczeniowy == FromTo.Empty)
                return dniOdbioru;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zlozony)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoWiadomosci)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoPoprawy);
            // Only the three overtime kinds have day figures; any other T returns 0.
            if (typeof(RejestracjaNadgodzin) == typeof(T))
            {
                var rejNadgodzin = TimeTrackingModule.GetInstance(session)
                .RejNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var wr in rejNadgodzin)
                {
                    if (uwzgledniWniosek || wr != wniosek)
                        dniOdbioru += wr.WyliczoneDniDoOdbioru;
                }
            }
            if (typeof(OdbiorNadgodzin) == typeof(T))
            {
                var ondwReg = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwReg)
                {
                    if (uwzgledniWniosek || o != wniosek)
                        dniOdbioru += o.OdbieraneDni;
                }
            }
            if (typeof(OdbiorNadgodzinKierownik) == typeof(T))
            {
                var ondwKier = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzinKier.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwKier)
                {
                    if (uwzgledniWniosek || o != wniosek)
                        dniOdbioru += o.OdbieraneDni;
                }
            }
            return dniOdbioru;
        }

        /// <summary>
        /// Resolves the logged-in employee and delegates, returning 0 when nobody is logged in.
        /// </summary>
        public static int OtwarteWnioskiDni<T>(Session session, bool kafelZaakceptowane = false) where T : IWniosek
        {
            int dniOdbioru = 0;
            Pracownik pracownik = KierownikHelper.PracownikZalogowany(session);
            if (pracownik == null)
                return dniOdbioru;
            // The default of kafelZaakceptowane is passed through unchanged, so callers of this
            // overload get the same filtering as direct callers.
            return OtwarteWnioskiDniPracownika<T>(session, pracownik, kafelZaakceptowane);
        }

        /// <summary>
        /// Sum of open days of type T for the given employee, in the period containing today.
        /// </summary>
        private static int OtwarteWnioskiDniPracownika<T>(Session session, Pracownik pracownik, bool kafelZaakceptowane = false) where T : IWniosek
        {
            int dniOdbioru = 0;
            // The period is always the one containing today for this employee, even when the
            // caller's balance used a different period.
            FromTo okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, Date.Today);
            if (okresRozliczeniowy == FromTo.Empty)
                return dniOdbioru;
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zlozony)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoWiadomosci)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoPoprawy);
            if (typeof(RejestracjaNadgodzin) == typeof(T))
            {
                var rejNadgodzin = TimeTrackingModule.GetInstance(session)
                .RejNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var wr in rejNadgodzin)
                {
                    // kafelZaakceptowane narrows only the registration branch, to records with
                    // OdbiorNadgodzinSobota set; for pickup types it has no effect.
                    if (kafelZaakceptowane)
                    {
                        if (wr.OdbiorNadgodzinSobota)
                            dniOdbioru += wr.WyliczoneDniDoOdbioru;
                    }
                    else
                        dniOdbioru += wr.WyliczoneDniDoOdbioru;
                }
            }
            if (typeof(OdbiorNadgodzin) == typeof(T))
            {
                var ondwReg = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzin.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwReg)
                {
                    dniOdbioru += o.OdbieraneDni;
                }
            }
            if (typeof(OdbiorNadgodzinKierownik) == typeof(T))
            {
                var ondwKier = TimeTrackingModule.GetInstance(session)
                .OdbNadgodzinKier.WgPracownik[pracownik][rc].ToList();
                foreach (var o in ondwKier)
                {
                    dniOdbioru += o.OdbieraneDni;
                }
            }
            return dniOdbioru;
        }

        /// <summary>
        /// Private-exit balance for the logged-in employee in today's period: time taken on private
        /// exits, minus time worked off (settled and open), plus transferred private-exit time.
        /// Example: taken 3h, worked off 1h, open 0.5h, transferred 1h gives 3 - 1.5 + 1 = 2.5h.
        /// </summary>
        public static Time BilansWyjsciaPrywatneCzas(Session session)
        {
            Pracownik prac = KierownikHelper.PracownikZalogowany(session);
            if (prac == null)
                return Time.Zero;
            FromTo okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(prac, Date.Today);
            if (okresRozliczeniowy == FromTo.Empty)
                return Time.Zero;
            Time czasPobrany = Time.Zero;
            Time czasOddany = Time.Zero;
            // The same settled-status set as the overtime balances, applied to both private-exit
            // tables.
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.PrzyjetyDoWyplaty)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo)
                  | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.ZaakceptowanyOwyplate);

            // Exits increase the debt and work-off records reduce it, so the result is positive
            // while time remains to be worked off.
            var wyjPrywatne = TimeTrackingModule.GetInstance(session)
                .WyjPrywatne.WgPracownik[prac][rc].ToList();
            var odpWyjPrywatne = TimeTrackingModule.GetInstance(session)
                .OdpWejPrywatne.WgPracownik[prac][rc].ToList();

            foreach (var wr in wyjPrywatne)
            {
                czasPobrany += wr.Czas;
            }
            foreach (var o in odpWyjPrywatne)
            {
                czasOddany += o.Czas;
            }

            Time czasPrzeniesiony = Time.Zero;


            // Unlike the overtime balances, this query goes through the WgStrefa index, so the
            // employee must be filtered explicitly by the Pracownik field.
            RowCondition rcprz = RowCondition.ContainsIn(nameof(PozycjaPrzeniesStref.DataOkres), okresRozliczeniowy);
            rcprz &= new FieldCondition.Equal("Pracownik", prac);
            rcprz &= new FieldCondition.Equal($"{nameof(PozycjaPrzeniesStref.ZamianaStref)}.{nameof(ZamianaStref.TypZamiany)}", TypZamiany.WyjsciaPrywatne);
            // Only positions with the WyjsciaPrywatne exchange type count, and their time is added
            // without any multiplier.
            foreach (var pozycjaPrzeniesStref in TimeTrackingModule.GetInstance(session).PozPrzeniesStref.WgStrefa[rcprz].ToList())
            {
                czasPrzeniesiony += pozycjaPrzeniesStref.PrzeniesionyCzas;
            }

            // Open work-off requests already count as given back, so pending requests lower the
            // balance before they are accepted.
            czasOddany += OtwarteWnioskiCzas<OdpracowanieWyjsciaPrywatnego>(session);

            // Not clamped; it goes negative when more time was worked off than taken, minus
            // transfers.
            return czasPobrany - czasOddany + czasPrzeniesiony;
        }

        /// <summary>
        /// Accepted intern work time for the logged-in employee in the current calendar month,
        /// summed from the work-zone time of each record's zone entries.
        /// </summary>
        public static Time WorkTimeInternBilansZaakceptowany(Session session)
        {
            Pracownik prac = KierownikHelper.PracownikZalogowany(session);
            // This uses the calendar month of today rather than the settlement period computed by
            // the other methods.
            FromTo okresRozliczeniowy = new FromTo(Date.Today.FirstDayMonth(), Date.Today.LastDayMonth());
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            rc &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany);

            var prace = TimeTrackingModule.GetInstance(session).WorkTimeInterns.WgPracownik[prac][rc].ToList();
            Time suma = Time.Zero;
            foreach (var work in prace)
            {
                // Time comes from StrefaPracy.Czas of each zone entry, not from the record's own
                // Czas as in the open total.
                foreach (var strefa in work.NadgodzinyStrefa)
                {
                    suma += strefa.StrefaPracy.Czas;
                }
            }
            return suma;
        }

        /// <summary>
        /// Intern work time in the current month for records in any status not excluded below,
        /// summed from each record's own Czas.
        /// </summary>
        public static Time WorkTimeInternBilansOtwarty(Session session)
        {
            Pracownik prac = KierownikHelper.PracownikZalogowany(session);
            FromTo okresRozliczeniowy = new FromTo(Date.Today.FirstDayMonth(), Date.Today.LastDayMonth());
            RowCondition rc = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), okresRozliczeniowy);
            // Each exclusion is ANDed, so a row is kept only if its status differs from all seven;
            // statuses such as DoWiadomosci, DoPoprawy or PrzyjetyDoWyplaty are counted.
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Anulowany);
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zlozony);
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Wykorzystany);
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Niezaakceptowany);
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.WyplatonyCzesciowo);
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zaakceptowany);
            rc &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Odrzucony);

            var prace = TimeTrackingModule.GetInstance(session).WorkTimeInterns.WgPracownik[prac][rc].ToList();
            Time suma = Time.Zero;
            // The whole-record Czas is added once per record, with no per-zone breakdown.
            foreach (var work in prace)
            {
                suma += work.Czas;
            }

            return suma;
        }
    }
}
