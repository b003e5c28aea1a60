/*
 * Fails a ZmianaEtatUmowa with RodzajUmowy 4 when the employee's history periods with
 * TypUmowyOPrace 2, plus the requested period, add up to more than 3 months. GetMiesiaceDni splits
 * each period into whole months and spare days. IloscUmowaCzasOkreslony sums those results, turns
 * every 30 days into a month and stores the total in MiesiaceDni. Description reads that total
 * through Data3, so IsValid must run first.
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
    public class UmowaCzasProbny3MiesiaceZmianaEtatUmowaVerifier : RowVerifier<ZmianaEtatUmowa>
    {
        /// <summary>
        /// Gives the date on which the 3 months would be used up, counted from OkresZatrudnieniaDo.
        /// For example, 1 month and 10 days used gives OkresZatrudnieniaDo plus 2 months, minus 10
        /// days. The result is empty if either bound of the requested period is empty.
        /// </summary>
        private Date Data3
        {
            get
            {
                if (Row.OkresZatrudnieniaOd == Date.Empty || Row.OkresZatrudnieniaDo == Date.Empty)
                    return Date.Empty;
                             
                int miesiace = 3 - MiesiaceDni.Miesiace;
                var okresDo = Row.OkresZatrudnieniaDo.AddMonths(miesiace);
                return okresDo.AddDays(-MiesiaceDni.Dni);
            }
        }

        /// <summary>
        /// IloscUmowaCzasOkreslony sets this total, and Data3 reads it.
        /// </summary>
        public MiesiaceDni MiesiaceDni
        {
            get;
            set;
        }           

        public UmowaCzasProbny3MiesiaceZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.RodzajUmowy != 4)
                return true;
            if (Row.Pracownik == null)
                return true;
            RowCondition rowCondition = new FieldCondition.Equal("Etat.TypUmowy", (TypUmowyOPrace)2);
            // Distinct keeps each period once when several history rows share it.
            List<FromTo> list = (from x in Row.Pracownik.Historia[rowCondition] select x.Etat.Okres).ToList<FromTo>().Distinct<FromTo>().ToList<FromTo>();

            MiesiaceDni ilosc = IloscUmowaCzasOkreslony(list);
            // Exactly 3 months passes; 3 months and 1 day fails.
            return !(ilosc.Miesiace > 3 || ilosc.Miesiace == 3 && ilosc.Dni > 0);
        }

        private MiesiaceDni IloscUmowaCzasOkreslony(List<FromTo> okresy)
        {
            List<MiesiaceDni> miesiaceDniList = new List<MiesiaceDni>();
            foreach (FromTo okres in okresy)
                miesiaceDniList.Add(this.GetMiesiaceDni(okres));
            // The requested period is added only when both of its bounds are set.
            if (Row.OkresZatrudnieniaOd != Date.Empty && Row.OkresZatrudnieniaDo != Date.Empty)
                miesiaceDniList.Add(this.GetMiesiaceDni(new FromTo(Row.OkresZatrudnieniaOd, Row.OkresZatrudnieniaDo)));
            MiesiaceDni suma = new MiesiaceDni();
            // Days are summed over all periods before conversion: 40 days with 1 month gives 2
            // months and 10 days.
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
            // No cutoff date applies here. A start after the 1st adds the days from the start day
            // to month end, and moves the start to the next 1st when that day is not past the end.
            if (okres.From != okres.From.FirstDayMonth())
            {
                dni += okres.From.LastDayMonth().Day - okres.From.Day;
                if (okres.From.AddMonths(1).FirstDayMonth() <= okres.To)
                    okres = new FromTo(okres.From.AddMonths(1).FirstDayMonth(), okres.To);
            }
            // An end before month end adds its day number and moves the end to the previous
            // month's last day. For example, 10 May to 20 July gives 21 + 20 = 41 days plus the
            // whole month of June.
            if (okres.To != okres.To.LastDayMonth())
            {
                dni += okres.To.Day;
                okres = new FromTo(okres.From, okres.To.AddMonths(-1).LastDayMonth());
            }
            miesiaceDni.Miesiace = okres.Months;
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
                return string.Format(Strings.Ver_Umowa3Mc, Data3.ToString());
            }
        }
    }
}
