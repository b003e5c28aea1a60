/*
 * Derives employment statistics for one employee from their contract history. Setting Pracownik
 * clears the cached contract list. The first read of any statistic goes through UmowyOPracę, whose
 * Przelicz rebuilds the list of PracHistoria records that open a contract, and later reads use
 * that cached field. From this list come the first and latest hire dates, the counts of contracts
 * and fixed-term contracts, and the day on which fixed-term work counted from dataStaż33 reaches
 * staż33.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Kadry;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.StatystykaZatrudnieniaDorbeNorWorker), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Workers
{
    public class StatystykaZatrudnieniaDorbeNorWorker
    {
        Pracownik pracownik;
        List<PracHistoria> umowyOPracę;
        ListWithView list;
        /// <summary>
        /// Cut-off date from which fixed-term contracts are counted by the members in the 2016
        /// region and by GetData33Miesiące.
        /// </summary>
        static private Date dataStaż33 = new Date(2016, 2, 22);
        /// <summary>
        /// Normalised once so it can be compared with the normalised sums built in
        /// GetData33Miesiące.
        /// </summary>
        static private StazPracy staż33 = new StazPracy(0, 33, 0).Normalizuj();

        #region Parameter

        [Context]
        [Browsable(false)]
        public Pracownik Pracownik
        {
            // Set-only context input: assigning an employee drops both caches, so the next read
            // recomputes them for that employee.
            set
            {
                this.pracownik = value;
                this.umowyOPracę = null;
                this.list = null;
            }
        }

        public Date DataPierwszegoZatrudnienia
        {
            get
            {
                // Reading UmowyOPracę runs Przelicz, which leaves the list null only when no
                // employee was set; after that the field is read directly.
                if (this.UmowyOPracę == null)
                    return Soneta.Types.Date.Empty;
                // Contracts are stored in history order, so index 0 is the earliest hire and the
                // last index, used by DataZatrudnienia, is the latest.
                if (this.umowyOPracę.Count > 0)
                    return this.umowyOPracę[0].Etat.Okres.From;
                return Soneta.Types.Date.Empty;
            }
        }

        public Date DataZatrudnienia
        {
            get
            {
                if (this.UmowyOPracę == null)
                    return Soneta.Types.Date.Empty;
                if (this.umowyOPracę.Count > 0)
                    return this.umowyOPracę[umowyOPracę.Count - 1].Etat.Okres.From;
                return Soneta.Types.Date.Empty;
            }
        }

        public int IlośćUmów
        {
            get
            {
                if (this.UmowyOPracę == null)
                    return 0;
                return this.umowyOPracę.Count;
            }
        }

        public int KtórePrzedłużenie
        {
            get
            {
                return -1;
            }
        }

        public int IlośćUmówNaCzasOkreślony
        {
            get
            {
                if (this.UmowyOPracę == null)
                    return 0;
                return this.umowyOPracę.Where(u => u.Etat.UmowaNaCzasOkreślony).Count();
            }
        }

        public Date Data33Miesiące
        {
            get
            {
                return GetData33Miesiące(Date.MinValue);
            }
        }


        #region Okres wyliczenia od roku 2016
        
        public int IlośćUmówNaCzasOkreślony20160222
        {
            get
            {
                if (this.UmowyOPracę == null)
                    return 0;

                // Periods of fixed-term contracts only, kept in history order, which the
                // LastOrDefault below relies on.
                var okresyUmowNiNZo = this.umowyOPracę.Where(u => u.Etat.UmowaNaCzasOkreślony).Select(u => u.Etat.OkresUmowy);
                // okresy od umów po dacie 2016-02-22
                var okresyUmówPoDacie = okresyUmowNiNZo.Where(okr => okr.To >= dataStaż33);
                // Okres umowy tuż przed datą 2016-02-22
                FromTo lastUmowaBefore = okresyUmowNiNZo.Where(u => u.To < dataStaż33).LastOrDefault();
                FromTo pierwszaUmowaStaż = okresyUmówPoDacie.FirstOrDefault();
                

                if (pierwszaUmowaStaż == FromTo.Empty)
                {
                    return 0;
                }

                int wyliczonaIlosc = 0;

                // A contract ending before the cut-off adds one only when the first counted
                // contract starts before the cut-off. It must also follow that earlier contract
                // either with no gap or with a gap shorter than a month.
                if (lastUmowaBefore != FromTo.Empty && pierwszaUmowaStaż.From < dataStaż33)
                {
                    // To + 1 > From - 1 means there is no free day between the two contracts; for
                    // example, ending on the 10th and starting on the 11th gives 11 > 10.
                    if (lastUmowaBefore.To + 1 > pierwszaUmowaStaż.From - 1)
                    {
                        wyliczonaIlosc = 1;
                    }
                    else
                    {
                        // The gap between the contracts is measured as seniority; zero years and
                        // zero months means the break was shorter than a month.
                        StazPracy staż = new StazPracy(new FromTo(lastUmowaBefore.To + 1, pierwszaUmowaStaż.From - 1), pracownik).Normalizuj();
                        if (staż.Lata == 0 && staż.Miesiace == 0)
                        {
                            wyliczonaIlosc = 1;
                        }
                    }
                }

                // For example, three contracts reaching the cut-off plus one directly preceding
                // contract gives 3 + 1 = 4.
                return okresyUmówPoDacie.Count() + wyliczonaIlosc;
            }
        }

        public Date Data33Miesiące20160222
        {
            get
            {
                return GetData33Miesiące(dataStaż33);
            }
        }

        #endregion

        public ListWithView UmowyOPracę
        {
            get
            {
                this.Przelicz();
                return this.list;
            }
        }

        #endregion

        Date GetData33Miesiące(Date odDnia)
        {
            if (this.UmowyOPracę == null)
                return Soneta.Types.Date.Empty;
            Periods period = Soneta.Types.Periods.Empty;
            // Merges all fixed-term periods, keeps only the part from dataStaż33 on and flattens
            // overlaps, so the loop below walks disjoint periods.
            foreach (var u in this.umowyOPracę.Where(u => u.Etat.UmowaNaCzasOkreślony))
            {
                period += u.Etat.OkresUmowy;
            }
            period = period * new FromTo(dataStaż33, Date.MaxValue);
            period = period.ToFlat();
            var staż = StazPracy.Empty;
            // Adds up seniority period by period and returns the first day the total reaches
            // staż33. An open-ended period, or the last period while still short, returns its
            // start plus the missing part minus one day. A period that lands exactly on the target
            // returns its end, and one that overshoots returns start plus remainder, capped at its
            // end. For example, 30 months already counted and a longer next period gives its From
            // plus 3 months minus one day.
            foreach (FromTo p in period)
            {
                Date w = Date.Empty;
                if (p.To == Date.MaxValue)
                {
                    w = p.From + (StatystykaZatrudnieniaDorbeNorWorker.staż33 - staż).Normalizuj() - 1;
                }
                else
                {
                    var stażPozOkresu = (new StazPracy(p, pracownik) + staż).Normalizuj();
                    if (stażPozOkresu == StatystykaZatrudnieniaDorbeNorWorker.staż33)
                        w = p.To;
                    else if (stażPozOkresu > StatystykaZatrudnieniaDorbeNorWorker.staż33)
                        w = Date.Min(p.From + (StatystykaZatrudnieniaDorbeNorWorker.staż33 - staż).Normalizuj() - 1, p.To);
                    else if(stażPozOkresu < StatystykaZatrudnieniaDorbeNorWorker.staż33 && p.To == period.To)
                    {
                        w = p.From + (StatystykaZatrudnieniaDorbeNorWorker.staż33 - staż).Normalizuj() - 1;
                    }
                    else
                      staż = stażPozOkresu;
                }
                if (w != Date.Empty)
                    return w;
            }
            return Soneta.Types.Date.Empty;
        }

        void Przelicz()
        {
            // The list is computed once per employee; without an employee both caches stay null.
            if (this.umowyOPracę != null || this.pracownik == null)
                return;
            this.umowyOPracę = new List<PracHistoria>();
            // Walks from the first history record. A record with an employment entry counts as a
            // contract start, and the walk then jumps to its termination record, so records inside
            // the contract are skipped. A contract without a termination ends the walk.
            for (PracHistoria h = this.pracownik.Historia.GetNext() as PracHistoria; h != null; h = h.Następny)
            {
                if (h.Etat.Zatrudnienie != null)
                {
                    this.umowyOPracę.Add(h);
                    h = h.Etat.Zwolnienie;
                    if (h == null)
                        break;
                }
            }
            this.list = new ListWithView(this.umowyOPracę, pracownik.Module.PracHistorie.WgPracownik);
        }
    }
}
