/*
 * Holds a count of months and days as two integers; ToString renders 3 months and 14 days as
 * "Miesiace3 Dni14".
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Scheduler;
using IRow = Soneta.Business.IRow;

namespace dorbenor.timetracking.Weryfikatory
{
    public class MiesiaceDni
    {
        public int Miesiace { get; set; }
        public int Dni { get; set; }

        public override string ToString()
        {
            return $"Miesiace{Miesiace} Dni{Dni}";
        }
    }
}
