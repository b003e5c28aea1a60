/*
 * Holds shared string and time constants and two plain data holders: one pairs a date with a
 * from/to time range, a day count and a duration, and one wraps a single date that prints as that
 * date. The types carry values only and have no calls between them.
 */
using Soneta.Types;
using System;

namespace dorbenor.timetracking.Helper
{
    public static class Consts
    {
        public const string ODGODZINY = "OdGodziny";
        public const string OD_GODZINY = "Od godziny";
        public const string NDODNI = "NDODni";
        public const string NDOCZAS = "NDOCzas";
        public const string TYDZIEN = "Tydzien";
        public const string OKRES = "Okres";
        public const string CZASODBIOR = "CzasOdbior";
        public const string CZASWYPLATA = "CzasWyplata";
        public const string WYLICZONEDNI = "WyliczoneDniDoOdbioru";
        public const string StrefaKarmienia = "BF";
        public const string StrefaPracyKod = "PN";
        public const string StrefaLB = "LB";
        public const string StrefaDuty = "D";
        /// <summary>
        /// Only primitive types and strings can be const, so this Time is a static field created
        /// from 0 and 15 when Consts is first used.
        /// </summary>
        public static Time CzasLb = new Time(0, 15); 
    }
    public class DateFromTime
    {
        public Date Data { get; set; }
        /// <summary>
        /// Read from Data each time, so it always follows Data and cannot be set on its own.
        /// </summary>
        public DayOfWeek DayOfWeek { get { return Data.DayOfWeek; } }
        public Time From { get; set; }
        public Time To { get; set; }
        public int Dni { get; set; }
        public Time Czas { get; set; }
    }

    public class DniSobotaSwieto
    {
        public Date Dzien { get; set; }
        /// <summary>
        /// Uses the date's own text form, so this object shows the same text as Dzien.
        /// </summary>
        public override string ToString()
        {
            return Dzien.ToString();
        }

    }
}
