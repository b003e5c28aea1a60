/*
 * Fails a ZmianaEtatUmowa with RodzajUmowy 3 when the employee's history periods with
 * TypUmowyOPrace 3, plus the requested period, add up to more than 33 months. GetMiesiaceDni turns
 * each period into whole months and spare days, counting only from a fixed cutoff date.
 * IloscUmowaCzasOkreslony sums those results, turns every 30 days into a month and stores the
 * total in MiesiaceDni. Description reads that stored total through Data33, so IsValid must run
 * before the message is read.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    public class UmowaCzasOkreslony33MiesiaceZmianaEtatUmowaVerifier : RowVerifier<ZmianaEtatUmowa>
    {
        /// <summary>
        /// Gives the date on which the 33 months would be used up, by adding the months and days
        /// still left to OkresZatrudnieniaDo. For example, 30 months and 5 days used gives
        /// OkresZatrudnieniaDo plus 3 months, minus 5 days. The result is empty when either bound
        /// of the requested period is empty.
        /// </summary>
        private Date Data33
        {
            get
            {
                if (Row.OkresZatrudnieniaOd == Date.Empty || Row.OkresZatrudnieniaDo == Date.Empty)
                    return Date.Empty;
                int miesiace = 33 - MiesiaceDni.Miesiace;
                var okresDo = Row.OkresZatrudnieniaDo.AddMonths(miesiace);
                return okresDo.AddDays(-MiesiaceDni.Dni);
            }
        }

        /// <summary>
        /// IloscUmowaCzasOkreslony sets this total, and Data33 reads it.
        /// </summary>
        public MiesiaceDni MiesiaceDni
        {
            get;
            set;
        }

        public UmowaCzasOkreslony33MiesiaceZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.RodzajUmowy != 3)
                return true;
            if (Row.Pracownik == null)
                return true;
            // Only history rows whose Etat has TypUmowyOPrace 3 are counted.
            RowCondition rowCondition = new FieldCondition.Equal("Etat.TypUmowy", (TypUmowyOPrace)3);
            // Distinct keeps each period once when several history rows share the same Etat.Okres,
            // so no period is counted twice.
            List<FromTo> list = (from x in Row.Pracownik.Historia[rowCondition] select x.Etat.Okres).ToList<FromTo>().Distinct<FromTo>().ToList<FromTo>();

            MiesiaceDni ilosc = IloscUmowaCzasOkreslony(list);
            // Exactly 33 months and 0 days passes; 33 months and 1 day, or 34 months, fails.
            return !(ilosc.Miesiace > 33 || ilosc.Miesiace == 33 && ilosc.Dni > 0);
        }

        private MiesiaceDni IloscUmowaCzasOkreslony(List<FromTo> okresy)
        {
            List<MiesiaceDni> miesiaceDniList = new List<MiesiaceDni>();
            foreach (FromTo okres in okresy)
                miesiaceDniList.Add(this.GetMiesiaceDni(okres));
            // The requested period is added when at least one of its bounds is set.
            if (Row.OkresZatrudnieniaOd != Date.Empty || Row.OkresZatrudnieniaDo != Date.Empty)
                miesiaceDniList.Add(this.GetMiesiaceDni(new FromTo(Row.OkresZatrudnieniaOd, Row.OkresZatrudnieniaDo)));
            MiesiaceDni suma = new MiesiaceDni();
            // Days from all periods are pooled before conversion: 65 days with 30 whole months
            // gives floor(65/30) = 2 extra months, so the total is 32 months and 65 - 60 = 5 days.
            decimal miesiaceZDni = Math.Floor((Decimal)miesiaceDniList.Sum<MiesiaceDni>(x => x.Dni) / new Decimal(30));
            suma.Miesiace = miesiaceDniList.Sum<MiesiaceDni>(x => x.Miesiace) + (int)miesiaceZDni;
            decimal dniWMiesiacach = miesiaceZDni * new Decimal(30);
            suma.Dni = miesiaceDniList.Sum<MiesiaceDni>(x => x.Dni) - (int)dniWMiesiacach;
            this.MiesiaceDni = suma;
            return suma;
        }

        private MiesiaceDni GetMiesiaceDni(FromTo okres)
        {
            MiesiaceDni miesiaceDni = new MiesiaceDni();
            int dni = 0;
            Date date = new Date(2016, 2, 22);
            // Periods that end before the cutoff count as zero, and a period that spans the cutoff
            // is cut to start on it.
            if (okres.To < date)
                return miesiaceDni;
            FromTo fromTo = okres.Contains(date) ? new FromTo(date, okres.To) : okres;
            // A start after the 1st adds the days from the start day to month end and moves
            // counting to the next 1st. A start on 15 March adds 31 - 15 = 16 days, and counting
            // resumes on 1 April.
            if (fromTo.From != fromTo.From.FirstDayMonth())
            {
                dni += fromTo.From.LastDayMonth().Day - fromTo.From.Day;
                if (fromTo.From.AddMonths(1).FirstDayMonth() <= fromTo.To)
                    fromTo = new FromTo(fromTo.From.AddMonths(1).FirstDayMonth(), fromTo.To);
                else if (fromTo.To != fromTo.To.LastDayMonth())
                {
                    // Start and end in the same month: days after the start day up to the end day.
                    miesiaceDni.Dni = fromTo.To.Day - fromTo.From.Day;
                    return miesiaceDni;
                }
            }
            // An end before month end adds its day number and pulls the end back to the previous
            // month's last day. An end on 10 June adds 10 days and becomes 31 May, so 15 March to
            // 10 June gives 26 days plus the whole months of April and May.
            if (fromTo.To != fromTo.To.LastDayMonth())
            {
                dni += fromTo.To.Day;
                fromTo = new FromTo(fromTo.From, fromTo.To.AddMonths(-1).LastDayMonth());
            }
            // The month count comes from FromTo.Months on the trimmed range.
            miesiaceDni.Miesiace = fromTo.Months;
            miesiaceDni.Dni = dni;
            return miesiaceDni;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_Umowa33Mc, Data33.ToString());
            }
        }
    }
}
