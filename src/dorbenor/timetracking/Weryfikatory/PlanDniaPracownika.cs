/*
 * Static helpers that find an employee's day. The schedule day from KalkulatorPlanu, loaded for
 * that single date, is preferred, then the day from the employee's job calendar, and DzienZPlanu
 * serves as a last resort. From that day they derive the day definition, whether it is a working
 * day, the daily norm and a working-hours window. MiesciSieWCzasiePracy uses the windows for the
 * given date and the day before to decide whether a requested time range fits, including shifts
 * that run past midnight. An empty window counts as "no restriction", so days without a plan,
 * non-working days and days without a start hour accept any request.
 */
using dorbenor.timetracking.Helper;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public static class PlanDniaPracownika
    {
        /// <summary>
        /// Loads the plan for the one day only. When the schedule has no entry for that date, the
        /// day is taken from the calendar of the employee's job on that date.
        /// </summary>
        public static DzienKalendarzaBase DzienZGrafikuLubKalendarza(Pracownik pracownik, Date data)
        {
            var kalkulator = new KalkulatorPlanu(pracownik);
            kalkulator.LoadOkres(new FromTo(data, data));
            DzienPlanu dzienPlanu = (DzienPlanu)kalkulator.Pracownik.DniPlanu[data];
            if (dzienPlanu != null)
                return dzienPlanu;

            return (DzienKalendarza)pracownik[data].Etat.Kalendarz.Dni[data];
        }

        public static Soneta.Kalend.Dzien DzienZPlanu(Pracownik pracownik, Date data)
        {
            var kalkulator = new KalkulatorPlanu(pracownik);
            return kalkulator[data];
        }

        public static DefinicjaDnia DefinicjaDnia(Pracownik pracownik, Date data)
        {
            var dzienGrafiku = DzienZGrafikuLubKalendarza(pracownik, data);
            // DzienZPlanu is consulted only when neither the schedule nor the calendar gives a
            // day.
            return dzienGrafiku != null ? dzienGrafiku.Definicja : DzienZPlanu(pracownik, data)?.Definicja;
        }

        public static bool JestDniemPracy(Pracownik pracownik, Date data)
        {
            var definicjaDnia = DefinicjaDnia(pracownik, data);
            return definicjaDnia != null && definicjaDnia.Typ == TypDnia.Praca;
        }

        public static Time Norma(Pracownik pracownik, Date data)
        {
            // An unset time is normalised to zero, so callers can add the norm without checking
            // for Time.Empty.
            var planDnia = DzienZGrafikuLubKalendarza(pracownik, data)?.Czas ?? DzienZPlanu(pracownik, data)?.Czas ?? Time.Empty;
            return planDnia == Time.Empty ? Time.Zero : planDnia;
        }

        public static FromTime GodzinyPracy(Pracownik pracownik, Date data)
        {
            DzienKalendarzaBase dzienGrafiku = DzienZGrafikuLubKalendarza(pracownik, data) ;
            if (dzienGrafiku != null)
            {
                // A non-working day or a missing start hour gives an empty window, which
                // MiesciSieWCzasiePracy treats as "accept".
                if (dzienGrafiku.Definicja?.Typ != Soneta.Kalend.TypDnia.Praca)
                    return FromTime.Empty;
                if(dzienGrafiku.OdGodziny == Time.Empty)
                    return FromTime.Empty;
                return OdStartuDoKoncaPlanu(
                    dzienGrafiku.OdGodziny,
                    Dzien.DoGodziny(dzienGrafiku.Strefy),
                    dzienGrafiku.Czas,
                    dzienGrafiku.TolerancjaWe);
            }

            var planDnia = DzienZPlanu(pracownik, data);
            if (planDnia?.Definicja == null || planDnia.Definicja.Typ != Soneta.Kalend.TypDnia.Praca)
                return FromTime.Empty;
            if(planDnia.OdGodziny == Time.Empty)
                return FromTime.Empty;

            return OdStartuDoKoncaPlanu(
                planDnia.OdGodziny,
                Dzien.DoGodziny(planDnia),
                planDnia.Czas,
                planDnia.Definicja.TolerancjaWe);
        }

        private static FromTime OdStartuDoKoncaPlanu(Time odGodziny, Time koniecStref, Time norma, Time tolerancjaWe)
        {
            // The end of the last zone is used only when it is set and after the start; otherwise
            // the end is start + norm. The entry tolerance is then added, so 8:00, no zones, norm
            // 8:00 and tolerance 0:15 give a window of 8:00–16:15.
            Time planKoniec = koniecStref == Time.Empty || koniecStref <= odGodziny ? odGodziny + norma : koniecStref;
            if (tolerancjaWe != Time.Empty)
            {
                planKoniec += tolerancjaWe;
            }

            return new FromTime(odGodziny, planKoniec - odGodziny);
        }

        public static bool MiesciSieWCzasiePracy(Pracownik pracownik, Date data, FromTime wniosek)
        {
            var dzis = GodzinyPracy(pracownik, data);
            var wczoraj = GodzinyPracy(pracownik, data.AddDays(-1));
            return MiesciSieWCzasiePracy(dzis, wczoraj, wniosek);
        }

        public static bool MiesciSieWCzasiePracy(FromTime dzis, FromTime wczoraj, FromTime wniosek)
        {
            // With no plan window for the day there is nothing to compare against, so every
            // request fits.
            if (dzis == FromTime.Empty)
                return true;

            if (wniosek.From >= dzis.From && wniosek.To <= dzis.To)
                return true;

            // wniosek może być przesunięty na następną datę, np planowe 22:00-00:00, rozpoczęcie 00:00
            // jeżeli poprzedni dzień planu kończy się po 24:00
            var poł = new Time(24, 0);
            // Yesterday's window is stored past 24:00 when the shift crosses midnight. For
            // example, a 22:00–02:00 shift has To = 26:00, and a request today from 00:30 for 1
            // hour is shifted to 24:30–25:30, which fits.
            if (wczoraj != FromTime.Empty && wczoraj.To > poł)
            {
                var wniosekPrzesunięty = new FromTime(wniosek.From + poł, wniosek.Time);
                if (wniosekPrzesunięty.From >= wczoraj.From && wniosekPrzesunięty.To <= wczoraj.To)
                    return true;
            }

            return false;
        }
    }
}
