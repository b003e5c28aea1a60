/*
 * Computes the statutory working-time norm for a date range at eight hours per working day, and
 * scales it for a part-time fraction and a different daily norm; the month overloads convert to a
 * range and delegate.
 */
using Soneta.Kalend;
using Soneta.Types;
using System.Linq;
using Soneta.Tools;
using System;
using Time = Soneta.Types.Time;

namespace dorbenor.timetracking.Grafiki
{
    public static class KalkKodeksowy
    {
		private static Time keyNormaDobowa = new Time(8, 0);

        /// <summary>
        /// An empty range throws ArgumentException. Weekday and Saturday holidays are both
        /// subtracted from the weekday count, while Sunday holidays change nothing. Example: 22
        /// weekdays, one weekday holiday and one Saturday holiday give 20 days and 160 hours.
        /// </summary>
        public static CzasDni Norma(FromTo okres)
        {
            if (okres == FromTo.Empty)
            {
                throw new ArgumentException();
            }
            // Holidays are taken from every year the range touches.
            var swieta = Enumerable.Range(okres.From.Year, okres.To.Year - okres.From.Year + 1).SelectMany(y => Date.Holidays(y)).ToList();
            int swietaWTygodniu = swieta.Count((Date x) => x.DayOfWeek != DayOfWeek.Saturday && x.DayOfWeek != DayOfWeek.Sunday && okres.Contains(x));
            int swietaWSobote = swieta.Count((Date x) => x.DayOfWeek == DayOfWeek.Saturday && okres.Contains(x));
            int dniPowszednie = okres.Count((Date x) => x.DayOfWeek != DayOfWeek.Saturday && x.DayOfWeek != DayOfWeek.Sunday);
            return new CzasDni(new Time(dniPowszednie * keyNormaDobowa.TotalMinutes - swietaWSobote * keyNormaDobowa.TotalMinutes - swietaWTygodniu * keyNormaDobowa.TotalMinutes), dniPowszednie - swietaWSobote - swietaWTygodniu);
        }

        public static CzasDni Norma(YearMonth miesiąc)
        {
            return Norma((FromTo)miesiąc);
        }

        /// <summary>
        /// Only the hours are scaled; the day count stays as Norma computed it, and an empty daily
        /// norm skips the first scaling. Example: 160 hours with a daily norm of 7:00 and wymiar
        /// 1/2 become 140 and then 70 hours, still over 20 days.
        /// </summary>
        public static CzasDni NormaWym(Fraction wymiar, Time normaDobowa, FromTo okres)
        {
            CzasDni czasDni = Norma(okres);
            Time time = czasDni.Czas;
            if (normaDobowa != Time.Empty)
            {
                time *= normaDobowa.TotalHours / keyNormaDobowa.TotalHours;
            }
            if (wymiar != Fraction.One)
            {
                time *= (double)wymiar;
            }
            return new CzasDni(time, czasDni.Dni);
        }

        public static CzasDni NormaWym(Fraction wymiar, Time normaDobowa, YearMonth miesiąc)
        {
            return NormaWym(wymiar, normaDobowa, (FromTo)miesiąc);
        }
    }
}
