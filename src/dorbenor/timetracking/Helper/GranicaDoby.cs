/*
 * Works out the time of day from which an employee's working day is counted for a given date. The
 * short overload feeds the general one with the employee's work and plan calendars and
 * DzienPracyHelper.PoczatekPracyWNormie. The general overload takes these as delegates, so other
 * day sources can be plugged in. Zatrudniony checks whether the employee's history entry for a
 * date has a job period covering that date.
 */
using dorbenor.timetracking.Model;
using System;
using System.Data.Common;
using Soneta.Business;
using Soneta.Kadry;
using static Soneta.Kadry.KadryModule;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Helper
{
    public static class GranicaDoby
    {
        public static Time Poczatek(Session session, Pracownik pracownik, Date data, Time godzinaSHDniaPoprzedniego)
        {
            return Poczatek(session, pracownik, data
                , d =>  pracownik.Czasy.KalkPracy[d]
                , d =>  pracownik.Czasy.KalkPlanu[d]
                , DzienPracyHelper.PoczatekPracyWNormie
                , godzinaSHDniaPoprzedniego);
        }

        /// <summary>
        /// Checks run in this order. Not employed the previous day gives Time.Empty. A DzienWolny
        /// today or yesterday gives the configured Sunday/holiday start. A non-empty previous-day
        /// time is returned as given. A work day gives its norm start. A single free day walks back
        /// to an earlier day. Any other type gives Time.Zero.
        /// </summary>
        public static Time Poczatek(Session session, Pracownik pracownik, Date data, Func<Date, Dzien> praca, Func<Date, Dzien> plan, Func<Dzien, Time> poczatekPracyWNormie, Time godzinaSHDniaPoprzedniego)
        {
            // Employment is tested on the previous day, so the first day of employment yields
            // Time.Empty.
            if (!Zatrudniony(pracownik, data.AddDays(-1)))
                return Time.Empty;

            var current = praca(data);
            if (current.Definicja.Typ == TypDnia.DzienWolny || praca(data.AddDays(-1)).Definicja.Typ == TypDnia.DzienWolny)
                return TimeTrackingConfig.GetTimeTrackingConfig(session).RozpoczeciePracyNiedzielaSwieto;

            if (godzinaSHDniaPoprzedniego != Time.Empty)
                return godzinaSHDniaPoprzedniego;

            if (current.Definicja.Typ == TypDnia.DzienPracy)            
                return poczatekPracyWNormie(current.Tag is Nieobecnosc ? plan(data) : current);

            if (current.Definicja.Typ == TypDnia.DzienPojedynczyWolny)
            {
                var dataPrev = data;
                // Walks back from the date itself over single free and free days. For example, a
                // DzienPojedynczyWolny preceded by a work day gives that work day's norm start.
                // Leaving employment on the way gives Time.Empty.
                while (praca(dataPrev).Definicja.Typ == TypDnia.DzienPojedynczyWolny ||
                       praca(dataPrev).Definicja.Typ == TypDnia.DzienWolny)
                {
                    dataPrev = dataPrev.AddDays(-1);
                    if (!Zatrudniony(pracownik, dataPrev))
                        return Time.Empty;
                }

                var prev = praca(dataPrev);
                return poczatekPracyWNormie(prev.Tag is Nieobecnosc ? plan(dataPrev) : prev);
            }

            return Time.Zero;
        }

        internal static bool Zatrudniony(Pracownik pracownik, Date data)
        {
            // No history entry or no Etat for the date counts as not employed.
            var praca = pracownik[data];
            if (praca?.Etat != null)
                return praca.Etat.Okres.Contains(data);
            return false;
        }
    }
}
