/*
 * Static helpers that read an employee's planned hours, zone time totals, absence kinds, zone
 * definitions and plan day from the calendar and HR modules. The helpers keep no state, and each
 * call stands on its own.
 */
#nullable disable
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using System.Collections.Generic;
using System.Linq;


namespace dorbenor.timetracking.Helper
{
    public static class DzienHelper
    {
        /// <summary>
        /// Routine pobiera standardowe godziny pracy ze zdefiniowanego etatu przez kalendarz planu.
        /// </summary>
        public static Time StandardoweGodzinyPracy(Pracownik pracownik, Date data)
        {
            var historiaKadr = pracownik[data];
            // Zero when the Etat period starts after data.
            if (historiaKadr.Etat.Okres.From > data)
                return Time.Zero;
            // Zero when the plan calculator's entry for data is not a Dzien or has an empty time.
            Dzien dzien = pracownik.Czasy.KalkPlanu[data] as Dzien;
            if (dzien == null)
            {
                return Time.Zero;
            }
            if (dzien.Czas != Time.Empty)
            {
                return dzien.Czas;
            }
            return Time.Zero;
        }

        /// <summary>
        /// Sums the time of each zone whose definition code equals strefaKod by exact,
        /// case-sensitive comparison; zero when none match.
        /// </summary>
        public static Time CzasStrefa(DzienPracy dzienPracy, string strefaKod)
        {
            Time czas = Time.Zero;
            foreach (StrefaPracy strefa in dzienPracy.Strefy)
            {
                if (strefaKod == strefa.Definicja.Kod)
                {
                    czas += strefa.Czas;
                }
            }

            return czas;
        }

        /// <summary>
        /// Stops at the first non-null absence whose definition is full-day or for which
        /// Całodzienna() holds. Nulls are skipped and an empty sequence gives false. The foreach
        /// casts each element to Nieobecnosc, so an element of another type throws.
        /// </summary>
        public static bool CzyNieobecnoscCalodniowa(this System.Collections.IEnumerable nieobecnosci)
        {
            bool nieobecnoscCalodniowa = false;
            foreach (Nieobecnosc nieobecnoscMly in nieobecnosci)
            {
                if (nieobecnoscMly != null)
                {
                    if (nieobecnoscMly.Definicja.TypOkresu == TypOkresuNieobecności.Całodniowy || nieobecnoscMly.Całodzienna())
                    {
                        nieobecnoscCalodniowa = true;
                        break;
                    }
                }
            }

            return nieobecnoscCalodniowa;
        }

        /// <summary>
        /// Same scan, but it matches the time-based period type, and an absence for which
        /// Całodzienna() holds also counts.
        /// </summary>
        public static bool CzyNieobecnosc(this System.Collections.IEnumerable nieobecnosci)
        {
            bool czyNieobecnoscCzasowa = false;
            foreach (Nieobecnosc nieobecnoscMly in nieobecnosci)
            {
                if (nieobecnoscMly != null)
                {
                    if (nieobecnoscMly.Definicja.TypOkresu == TypOkresuNieobecności.Czasowy || nieobecnoscMly.Całodzienna())
                    {
                        czyNieobecnoscCzasowa = true;
                        break;
                    }
                }
            }

            return czyNieobecnoscCzasowa;
        }

        public static DefinicjaStrefy GetDefinicja(string kod, Session session)
        {
            // First zone definition with this code in the session, or null when there is none.
            return KalendModule.GetInstance(session).DefinicjeStref.WgKodu[kod].FirstOrDefault<DefinicjaStrefy>();
        }

        /// <summary>
        /// Loads the plan for this single day and returns its plan entry. When there is no plan
        /// entry, it falls back to the day of the calendar tied to the employee's Etat at date.
        /// </summary>
        public static DzienKalendarzaBase GetDzienPlanu(Pracownik pracownik, Date date)
        {
            KalkulatorPlanu kalkulatorPlanu = new KalkulatorPlanu(pracownik);
            kalkulatorPlanu.LoadOkres(new FromTo(date, date));
            DzienPlanu dzienPlanu = kalkulatorPlanu.Pracownik.DniPlanu[date] as DzienPlanu;
            if (dzienPlanu != null)
            {
                return dzienPlanu;
            }
            else
            {
                return (DzienKalendarza)((KalendModule.KalendarzBaseRow)((KadryModule.PracHistoriaRow)pracownik[date]).Etat.Kalendarz).Dni[date];
            }
        }
    }
}
