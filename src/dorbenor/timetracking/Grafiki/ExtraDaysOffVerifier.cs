/*
 * Checks a calendar day by counting the employee's extra days off, marked with day definition code
 * EW, across the calendar year of the checked date, and compares the count with a yearly limit.
 * The limit comes from ExtraDay rows of the schedule linked to the employee's calendar. With no
 * schedule, any EW day fails; with the feature switched off, every count passes. A failure sets
 * KomunikatBledu, which Description returns, and both constructors set the severity to Error.
 * OkresRozliczeniowy is a separate static helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Grafiki
{
    public class ExtraDaysOffVerifier : RowVerifier<DzienKalendarzaBase>
    {
        public Pracownik Pracownik { get; set; }
        public Date Date { get; set; }
        public int IloscDni { get; set; }

        public ExtraDaysOffVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date)
            : base(row)
        {
            this.Pracownik = pracownik;
            this.Date = date;
            VerifierType = Soneta.Types.VerifierType.Error;
        }

        public ExtraDaysOffVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date, object additionalKey)
            : base(row, additionalKey)
        {
            this.Pracownik = pracownik;
            this.Date = date;
            VerifierType = Soneta.Types.VerifierType.Error;
        }

        public override VerifierType Type => TypeOfErrro();

        public VerifierType VerifierType { get; set; }

        private VerifierType TypeOfErrro()
        {
            return VerifierType;
        }

        protected override bool IsValid()
        {
            try
            {
                KalendModule kalendModule = KalendModule.GetInstance(Pracownik.Session);
                Model.TimeTrackingModule ttModule = Model.TimeTrackingModule.GetInstance(Pracownik.Session);

                // The calendar comes from the employee's job data valid on Date, and the counted
                // range is the whole calendar year containing Date.
                Kalendarz kalendarz = Pracownik[Date].Etat.Kalendarz;
                Model.GrafikKalendarz grafik = Model.TimeTrackingModule.GetInstance(Pracownik.Session).GrafikiKal.WgKalendarz[kalendarz];
                FromTo okres = FromTo.Year(Date);

                KalkulatorPlanu kp = new KalkulatorPlanu(Pracownik);
                kp.LoadOkres(okres);

                

                if (grafik is null)
                {
                    // Without a schedule for this calendar, a single EW day is enough to make the
                    // check fail.
                    if (CountDaysOff(kp, okres) > 0)
                    {
                        KomunikatBledu = string.Format(Strings.Ver_ExtraDayOffBrak, Pracownik);
                        return false;
                    }
                    
                    return true;
                    
                }
                else
                {
                    if (grafik.ExtraDaysOff is false)
                        return true;

                    // A missing EW definition raises a plain Exception, which the BusException
                    // handler below does not catch.
                    DefinicjaDnia def = kalendModule.DefinicjeDni.WgKodu["EW"].FirstOrDefault();
                    if (def is null)
                        throw new Exception(CoreTools.Translate("Brakuje definicji dnia Extra wolne o kodzie: EW"));

                    //Grafik kalendarza
                    int daysOff = CountDaysOff(kp, okres);
                    Model.GrafikKalendarz gk = ttModule.GrafikiKal.WgKalendarz[kalendarz];
                    // Limits are stored per year. Rows newer than Date's year are dropped and the
                    // newest remaining row applies. For example, rows for 2022 (3 days) and 2024
                    // (5 days) with Date in 2023 give a limit of 3, so 4 EW days fail. With no
                    // applicable row the limit stays 0.
                    List<Model.ExtraDay> maxDays = ttModule.ExtraDays.WgGrafikKalendarz[gk].OrderByDescending(x => x.Rok).Where(x => Date.Year >= x.Rok).ToList();

                    int max = 0;
                    if (maxDays.Count != 0)
                    {
                        Model.ExtraDay last = maxDays.FirstOrDefault();
                        if (last is not null)
                        {
                            max = last.IloscDni;
                        }
                    }

                    IloscDni = max;
                    if (daysOff <= max)
                        return true;                 
                }

                // Reached only when the count exceeds the limit; IloscDni then carries that limit
                // into the message.
                KomunikatBledu = string.Format(Strings.Ver_ExtraDayOff, IloscDni, Pracownik);

            }
            catch (BusException)
            {
                // A BusException marks the day invalid without setting a message.
                return false;
            }

            return false;
        }

        /// <summary>
        /// Walks every date in okres and counts the plan days whose definition code is EW, skipping
        /// dates that have no plan day.
        /// </summary>
        public int CountDaysOff(KalkulatorPlanu kp, FromTo okres)
        {
            int total = 0;
            foreach (Date item in okres)
            {
                Dzien dzien = kp[item];

                if (dzien is null)
                    continue;

                if (dzien.Definicja.Kod != "EW")
                    continue;

                total++;
            }

            return total;
        }

        public override string Description => Komunikat();

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }

        /// <summary>
        /// Takes the settlement period containing m.From, clips it to the employee's employment,
        /// and returns the last resulting interval. An empty start date, an empty period or no
        /// employment overlap each yield FromTo.Empty.
        /// </summary>
        public static FromTo OkresRozliczeniowy(Pracownik p, FromTo m)
        {
            Date day = m.From;
            if (day == Soneta.Types.Date.Empty)
            {
                return FromTo.Empty;
            }

            FromTo period = Helper.OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(p, day);
            if (period == FromTo.Empty)
            {
                return FromTo.Empty;
            }

            Periods periods = OkresZatrudnienia(p, period);
            if (periods == Periods.Empty)
            {
                return FromTo.Empty;
            }

            return periods[periods.Count - 1];
        }

        /// <summary>
        /// Joins the effective job periods of every history row overlapping okres, flattens the
        /// overlaps, and clips the result to okres.
        /// </summary>
        private static Periods OkresZatrudnienia(Pracownik p, FromTo okres)
        {
            Periods periods = Periods.Empty;

            var history = p.Historia.GetIntersectedRows(okres);
            foreach (PracHistoria historia in history)
            {
                periods += historia.Etat.EfektywnyOkres;
            }

            return periods.ToFlat() * okres;
        }
    }
}
