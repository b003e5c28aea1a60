/*
 * Reads an employee's day records and work-time calculators, and derives the hour at which the
 * employee's working day starts, the span of that day, and the day's counted work time.
 * DobaPracownicza calls the three-argument PoczatekDobyPracowniczej for a date and for the next
 * date. That method picks the start hour from the day type, the previous day, the time-tracking
 * configuration, or the earliest norm zone found by PoczatekPracyWNormie. The helpers share the
 * employee's KalkPracy and KalkPlanu calculators; KalkPlanu stands in on absence days. DodajStrefe
 * and DodajStrefeNdo create work-zone rows on a day record, and PoliczCzasPracy adds up zone time
 * plus time from requests for that day.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Helper
{
    public static class DzienPracyHelper
    {
        /// <summary>
        /// Loads a one-day period into the employee's KalkPracy before indexing it, so the returned
        /// Dzien comes from a calculator that has that date loaded; the call changes the shared
        /// calculator's loaded period.
        /// </summary>
        public static Dzien Dzien(this Pracownik pracownik, Date data)
        {
            KalkulatorBase kalk = pracownik.Czasy.KalkPracy;
            kalk.LoadOkres(new FromTo(data, data));
            return kalk[data];
        }

        public static DzienPracy DzienPracy(Pracownik pracownik, Date data)
        {
            // The `as` cast gives null both for a null employee and for one that is not a
            // PracownikRow, so callers must handle a null result.
            return (pracownik as KadryModule.PracownikRow)?.DniPracy[data];
        }

        public static DzienPlanu DzienPlanu(Pracownik pracownik, Date data)
        {
            // A null employee yields null through the null-conditional; a non-null entry that is
            // not a DzienPlanu makes the explicit cast throw.
            return (DzienPlanu)(pracownik?.DniPlanu[data]);
        }

        public static DzienKalendarza DzienKalendarza(Pracownik pracownik, Date data)
        {
            // The employee must not be null. The history row valid on the date is cast explicitly,
            // so a non-null row of another type throws. A missing job record, calendar or day
            // entry along the chain yields null.
            return (DzienKalendarza)(((KadryModule.PracHistoriaRow)pracownik[data])?.Etat?.Kalendarz?.Dni[data]);
        }

        public static Time DoGodziny(Time odGodziny, Time czas)
        {
            // Adds a duration to a start hour to get the end hour, e.g. 07:00 plus 08:00 gives
            // 15:00.
            return odGodziny + czas;
        }

        /// <summary>
        /// Liczy czas rozpoczęcia doby dla podanego dnia pracownika.
        /// </summary>
        public static Time PoczatekDobyPracowniczej(Session session, Pracownik pracownik, Date data)
        {
            // Uses the indexer without loading a period first, so it relies on KalkPracy already
            // covering this date and the day before it.
            Dzien dzien = pracownik.Czasy.KalkPracy[data];
            switch (dzien.Definicja.Typ)
            {
                case TypDnia.Free:
                    // A Free day always starts at the configured Sunday/holiday hour, whatever its
                    // zones say.
                    return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;
                case TypDnia.Working:
                    if (dzien.Tag is Nieobecnosc) //W dniu nieobecności dzień pracy nie jest wyliczonych
                    {
                        dzien = pracownik.Czasy.KalkPlanu[data];
                    }

                    // A working day right after a Free day also starts at the configured hour.
                    // Otherwise it starts at the earliest norm zone of the day, which is taken
                    // from the plan when the day holds an absence.
                    if (pracownik.Czasy.KalkPracy[data.AddDays(-1)].Definicja.Typ == TypDnia.Free)
                    {
                        return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;
                    }
                    else
                    {
                        return PoczatekPracyWNormie(dzien);
                    }
                // Worked example: a Saturday typed Nonworking after a Working Friday walks back
                // one day and returns Friday's earliest norm-zone start. A Nonworking day after a
                // Free day returns the configured hour.
                case TypDnia.Nonworking:
                    {
                        if (pracownik.Czasy.KalkPracy[data.AddDays(-1)].Definicja.Typ == TypDnia.Free)
                        {
                            return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;
                        }
                        //Szukam dnia, który nie jest wolny.
                        Date noWolny = data;
                        // The loop runs at least once, because the date itself is Nonworking. It
                        // has no lower bound and stops only at the first earlier day whose type is
                        // neither Nonworking nor Free.
                        while (
                            pracownik.Czasy.KalkPracy[noWolny].Definicja.Typ == TypDnia.Nonworking ||
                            pracownik.Czasy.KalkPracy[noWolny].Definicja.Typ == TypDnia.Free)
                        {
                            noWolny = noWolny.AddDays(-1);
                        }

                        Dzien dzienNoWolny = pracownik.Czasy.KalkPracy[noWolny];
                        if (dzienNoWolny.Tag is Nieobecnosc) //W dniu nieobecności dzień pracy nie jest wyliczonych
                        {
                            dzienNoWolny = pracownik.Czasy.KalkPlanu[noWolny];
                        }

                        return PoczatekPracyWNormie(dzienNoWolny);
                    }
                default:
                    // Day types other than the three handled above give midnight.
                    return Time.Zero;
            }
        }

        /// <summary>
        /// Two per-day overrides from DayStartHour, where Time.Empty means unset, take priority
        /// over the type-based rules. If neither applies, it follows the same steps as the
        /// three-argument overload.
        /// </summary>
        public static Time PoczatekDobyPracowniczej(Session session, Pracownik pracownik, Date data, Time odGodziny)
        {
            Dzien dzien = pracownik.Czasy.KalkPracy[data];
            DayStartHour sh;
            // An override stored for the previous day is checked first and wins unless the current
            // day is Free. The current day's own override is checked only after it.
            sh = DayStartHour.GetDaySH(pracownik, data.AddDays(-1));
            if (sh != null && sh.OdGodziny != Time.Empty && dzien.Definicja.Typ != TypDnia.Free) return sh.OdGodziny; // zmiana godziny startu doby dla wybranego dnia       
            sh = DayStartHour.GetDaySH(pracownik, data);
            if (sh != null && sh.OdGodziny != Time.Empty) return sh.OdGodziny; // zmiana godziny startu doby dla wybranego dnia
            switch (dzien.Definicja.Typ)
            {
                case TypDnia.Free:
                    return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;
                case TypDnia.Working:
                    if (dzien.Tag is Nieobecnosc) //W dniu nieobecności dzień pracy nie jest wyliczonych
                    {
                        dzien = pracownik.Czasy.KalkPlanu[data];
                    }
                    // Like the overload without a start hour, a Working day that follows a Free
                    // day starts at the configured Sunday/holiday hour.
                    if (pracownik.Czasy.KalkPracy[data.AddDays(-1)].Definicja.Typ == TypDnia.Free)
                    {
                        return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;
                    }
                    else
                    {
                        return PoczatekPracyWNormie(dzien);
                    }
                case TypDnia.Nonworking:
                    {
                        if (pracownik.Czasy.KalkPracy[data.AddDays(-1)].Definicja.Typ == TypDnia.Free)
                        {
                            return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;
                        }
                        //Szukam dnia, który nie jest wolny.
                        Date noWolny = data;
                        while (
                            pracownik.Czasy.KalkPracy[noWolny].Definicja.Typ == TypDnia.Nonworking ||
                            pracownik.Czasy.KalkPracy[noWolny].Definicja.Typ == TypDnia.Free)
                        {
                            // Steps one day back per pass; see the three-argument overload for a
                            // traced example.
                            noWolny = noWolny.AddDays(-1);
                        }

                        Dzien dzienNoWolny = pracownik.Czasy.KalkPracy[noWolny];
                        if (dzienNoWolny.Tag is Nieobecnosc) //W dniu nieobecności dzień pracy nie jest wyliczonych
                        {
                            dzienNoWolny = pracownik.Czasy.KalkPlanu[noWolny];
                        }

                        return PoczatekPracyWNormie(dzienNoWolny);
                    }
                default:
                    return Time.Zero;
            }
        }

        /// <summary>
        /// Liczy czas rozpoczęcia na podstawie stref pracy _dnia pracy_.
        /// </summary>
        public static Time PoczatekPracyWNormie(Dzien dzien)
        {
            // MaxValue works as a "nothing found yet" sentinel, so the first matching zone always
            // replaces it.
            Time poczatekPracy = Time.MaxValue;

            foreach (IStrefaExt strefa in dzien)
            {
                // The cast throws if the day yields a zone of any other type.
                Dzien.Strefa normaStrefa = (Dzien.Strefa)strefa;
                // Only zones whose definition code is PN, PNt or BF are considered; every other
                // zone is ignored.
                if (
                    normaStrefa.Definicja.Kod != "PN" &&
                    normaStrefa.Definicja.Kod != "PNt" &&
                    normaStrefa.Definicja.Kod != "BF")
                {
                    continue;
                }

                // Keeps the minimum start, e.g. zones PN from 07:00 and BF from 06:30 give 06:30.
                if (normaStrefa.OdGodziny < poczatekPracy)
                {
                    poczatekPracy = normaStrefa.OdGodziny;
                }
            }

            // A day with no matching zone gives Time.Empty rather than the sentinel.
            return (
                poczatekPracy == Time.MaxValue ?
                Time.Empty :
                poczatekPracy);
        }

        /// <summary>
        /// Returns the start of the working day on the given date as Item1, and the start of the
        /// next date's working day as Item2, which ends this one. E.g. starts of 06:00 and 06:00
        /// give data 06:00 to data+1 06:00. Neither call passes the per-day overrides used by the
        /// four-argument overload.
        /// </summary>
        public static Tuple<DateTime, DateTime> DobaPracownicza(Session session, Pracownik pracownik, Date data)
        {
            Date dataNast = data.AddDays(1);

            TimeSpan ts = (TimeSpan)PoczatekDobyPracowniczej(session, pracownik, data);
            TimeSpan tsn = (TimeSpan)PoczatekDobyPracowniczej(session, pracownik, dataNast);

            // Only hours, minutes and seconds of each start are carried into the DateTime; the
            // calendar date comes from the Date values.
            DateTime od = new DateTime(data.Year, data.Month, data.Day, ts.Hours, ts.Minutes, ts.Seconds);
            DateTime nast = new DateTime(dataNast.Year, dataNast.Month, dataNast.Day, tsn.Hours, tsn.Minutes, tsn.Seconds);

            return new Tuple<DateTime, DateTime>(od, nast);
        }

        public static bool CzyDzienJestDniemWolnym(Dzien dzien)
        {
            // Typ.Free - Free
            // Typ.Nonworking - Saturday
            // Typ.Working - Working

            return dzien.Definicja.Typ != TypDnia.Working;
        }

        /// <summary>
        /// Dodaje strefę pracy do procentacji wskazanego dnia pracy (<paramref name="dp"/>). Strefa może być dodawana nad pozostałymi strefami!
        /// </summary>
        /// <param name="dp">Dzień pracy, do którego ma być dodana strefa.</param>
        /// <param name="kodStrefy">Kod strefy z definicji strefy.</param>
        /// <param name="czas">Czas strefy.</param>
        /// <param name="odGodziny">Strefa od godzin.</param>
        public static StrefaPracy DodajStrefe(DzienPracy dp, string kodStrefy, Time czas, Time? odGodziny, Time? ndoCzas = null, int ndoDni = 0)
        {
            // Only the first zone definition with the given code is used; if none exists, an
            // exception naming the code is thrown.
            DefinicjaStrefy def = KalendModule.GetInstance(dp.Session)
                .DefinicjeStref
                .WgKodu[kodStrefy]
                .CreateView()
                .GetFirst() as DefinicjaStrefy;
            if (def == null) throw new Exception(CoreTools.Translate("Brak strefy o symbolu " + kodStrefy));
            StrefaPracy strefa = new StrefaPracy(dp);
            // The new zone row is added to the session's StrefyPracy table before its definition
            // and times are set.
            KalendModule.GetInstance(dp.Session).StrefyPracy.AddRow(strefa);
            strefa.Definicja = def;
            strefa.Praca.Czas = czas;
            // When the start hour of the work part is read-only, the requested hour goes into the
            // "OdGodziny" feature instead, and may be null there. When it is writable, a null hour
            // becomes Time.Empty.
            if (!strefa.Praca.IsReadOnlyOdGodziny())
                strefa.Praca.OdGodziny = odGodziny ?? Time.Empty;
            else
                strefa.Features["OdGodziny"] = odGodziny;
            // Zero days and a null time are treated as "not given", and the matching NDO features
            // are left untouched.
            if (ndoDni != 0)
            {
                strefa.Features["NDODni"] = ndoDni;
            }

            if (ndoCzas != null)
            {
                strefa.Features["NDOCzas"] = ndoCzas.Value;
            }

            return strefa;
        }

        /// <summary>
        /// Differs from DodajStrefe in that a start hour is required and the NDO features are
        /// written together.
        /// </summary>
        public static StrefaPracy DodajStrefeNdo(DzienPracy dp, string kodStrefy, Time czas, Time odGodziny, Time? ndoCzas = null, int ndoDni = 0)
        {
            DefinicjaStrefy def = KalendModule.GetInstance(dp.Session)
                .DefinicjeStref
                .WgKodu[kodStrefy]
                .CreateView()
                .GetFirst() as DefinicjaStrefy;
            if (def == null) throw new Exception(CoreTools.Translate("Brak strefy o symbolu " + kodStrefy));
            StrefaPracy strefa = new StrefaPracy(dp);
            KalendModule.GetInstance(dp.Session).StrefyPracy.AddRow(strefa);
            strefa.Definicja = def;
            strefa.Praca.Czas = czas;
            if (!strefa.Praca.IsReadOnlyOdGodziny())
                strefa.Praca.OdGodziny = odGodziny;
            else
                strefa.Features["OdGodziny"] = odGodziny;
            // A non-zero day count wins: NDOCzas is then forced to zero and the ndoCzas argument
            // is ignored.
            if (ndoDni != 0)
            {
                strefa.Features["NDODni"] = ndoDni;
                strefa.Features["NDOCzas"] = Time.Zero;
            }
            else if (ndoCzas != null)
            {
                // When ndoCzas equals czas the stored value is czas, so either branch leaves
                // NDOCzas equal to ndoCzas.
                if (ndoCzas != czas)
                {
                    strefa.Features["NDOCzas"] = ndoCzas;
                }
                else
                {
                    strefa.Features["NDOCzas"] = czas;
                }
            }

            return strefa;
        }

        /// <summary>
        /// Wylicza czas jeśli dzien ma typ opisany w LiczoneWPodsumowaniuDnia 
        /// </summary>
        /// <param name="pracownik">Pracownik</param>
        /// <param name="data">Dzień </param>
        public static Time PoliczCzasPracy(Pracownik pracownik, Date data)
        {
            // Starts from zero, so a date with no calculator day returns zero without looking at
            // requests.
            Time czasOkresu = Time.Zero;

            Dzien dzien = pracownik.Czasy.KalkPracy[data];
            if (dzien == null)
            {
                return czasOkresu;
            }

            foreach (IStrefaExt strefa in dzien)
            {
                Dzien.Strefa normaStrefa = (Dzien.Strefa)strefa;
                // Only zones with codes PK, PN, PND and BF count toward the daily total. E.g. PN
                // 8:00 plus BF 0:30 plus any other zone of 1:00 gives 8:30.
                string[] LiczoneWPodsumowaniuDnia = new[] { "PK", "PN", "PND", "BF", };


                if (LiczoneWPodsumowaniuDnia.Contains(normaStrefa.Definicja.Kod))
                {
                    czasOkresu += normaStrefa.Czas;
                }
            }

            string kod = "PN";
            // The PN definition is looked up after the zone sum. A missing PN definition throws
            // even when zones were already summed.
            DefinicjaStrefy defStrefy = KalendModule.GetInstance(pracownik)
                .DefinicjeStref
                .WgKodu[kod]
                .CreateView()
                .GetFirst() as DefinicjaStrefy;
            if (defStrefy == null) throw new Exception(CoreTools.Translate("Brak strefy o symbolu " + kod));

            List<WniosekStrefa> wszystkieStrefyNaczechDla_PN = new List<WniosekStrefa>();
            TimeTrackingModule moduleWnioski = TimeTrackingModule.GetInstance(pracownik);
            // Requests must be for this exact day, and requests whose status is NieZatwierdzony or
            // AnulowanyWniosek are left out.
            RowCondition rowCondition =
                (RowCondition)new FieldCondition.Equal("Dzien", data)
                & (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.NieZatwierdzony)
                & (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.AnulowanyWniosek);


            // Each of the five request types is gathered in the same way. The employee's requests
            // matching the condition are materialised, then the zone links of each request whose
            // zone uses the PN definition are collected.
            foreach (RejestracjaNadgodzin item in moduleWnioski.RejNadgodzin.WgPracownik[pracownik][rowCondition].CreateView().Cast<RejestracjaNadgodzin>().ToArray())
            {
                //panel TOPowe: wszystkie wnioski pod dzien na którym  widać dane pozycje
                WniosekStrefa[] przegladWnioskow = moduleWnioski.WnioskiStrefy.WgRejestracjeNadgodzin[item].Where(x => x.StrefaPracy.Definicja == defStrefy).ToArray();
                wszystkieStrefyNaczechDla_PN.AddRange(przegladWnioskow);
            }

            foreach (OdbiorNadgodzin item in moduleWnioski.OdbNadgodzin.WgPracownik[pracownik][rowCondition].CreateView().Cast<OdbiorNadgodzin>().ToArray())
            {
                //panel TOPowe: wszystkie wnioski pod dzien na którym  widać dane pozycje
                WniosekStrefa[] przegladWnioskow = moduleWnioski.WnioskiStrefy.WgOdbiorNadgodzin[item].Where(x => x.StrefaPracy.Definicja == defStrefy).ToArray();
                wszystkieStrefyNaczechDla_PN.AddRange(przegladWnioskow);
            }

            foreach (OdbiorNadgodzinKierownik item in moduleWnioski.OdbNadgodzinKier.WgPracownik[pracownik][rowCondition].CreateView().Cast<OdbiorNadgodzinKierownik>().ToArray())
            {
                //panel TOPowe: wszystkie wnioski pod dzien na którym  widać dane pozycje
                WniosekStrefa[] przegladWnioskow = moduleWnioski.WnioskiStrefy.WgOdbiorNadgodzinKierownik[item].Where(x => x.StrefaPracy.Definicja == defStrefy).ToArray();
                wszystkieStrefyNaczechDla_PN.AddRange(przegladWnioskow);
            }

            foreach (WyjsciePrywatne item in moduleWnioski.WyjPrywatne.WgPracownik[pracownik][rowCondition].CreateView().Cast<WyjsciePrywatne>().ToArray())
            {

                //panel TOPowe: wszystkie wnioski pod dzien na którym  widać dane pozycje
                WniosekStrefa[] przegladWnioskow = moduleWnioski.WnioskiStrefy.WgWyjsciePrywatne[item]
                    .Where(x => x.StrefaPracy.Definicja == defStrefy).ToArray();
                wszystkieStrefyNaczechDla_PN.AddRange(przegladWnioskow);
            }

            foreach (OdpracowanieWyjsciaPrywatnego item in moduleWnioski.OdpWejPrywatne.WgPracownik[pracownik][rowCondition].CreateView().Cast<OdpracowanieWyjsciaPrywatnego>().ToArray())
            {
                //panel TOPowe: wszystkie wnioski pod dzien na którym  widać dane pozycje
                WniosekStrefa[] przegladWnioskow = moduleWnioski.WnioskiStrefy
                    .WgOdpracowanieWyjsciaPrywatnego[item].Where(x => x.StrefaPracy.Definicja == defStrefy).ToArray();
                wszystkieStrefyNaczechDla_PN.AddRange(przegladWnioskow);
            }


            // Each collected link adds the Czas of every request it references that is not null.
            // The added amount is therefore request time, and a link reached through more than one
            // request is summed once per time it was collected.
            foreach (WniosekStrefa wniosekStrefa in wszystkieStrefyNaczechDla_PN)
            {
                if (wniosekStrefa.RejestracjeNadgodzin != null) czasOkresu += wniosekStrefa.RejestracjeNadgodzin.Czas;
                if (wniosekStrefa.OdbiorNadgodzin != null) czasOkresu += wniosekStrefa.OdbiorNadgodzin.Czas;
                if (wniosekStrefa.OdbiorNadgodzinKierownik != null) czasOkresu += wniosekStrefa.OdbiorNadgodzinKierownik.Czas;
                if (wniosekStrefa.WyjsciePrywatne != null) czasOkresu += wniosekStrefa.WyjsciePrywatne.Czas;
                if (wniosekStrefa.OdpracowanieWyjsciaPrywatnego != null) czasOkresu += wniosekStrefa.OdpracowanieWyjsciaPrywatnego.Czas;
            }


            // The result is zone time from the calculator plus request time from PN-linked
            // requests for the day.
            return czasOkresu;
        }


    }
}
