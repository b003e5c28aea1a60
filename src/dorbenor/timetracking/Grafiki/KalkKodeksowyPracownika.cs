/*
 * Sums the statutory norm for one worker over a range in which the job terms may change, calling
 * KalkKodeksowy once per contiguous piece with uniform terms.
 */
using Soneta.Kadry.NormyModule;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System.Collections.Generic;
using System;
using Soneta.Kalend;

namespace dorbenor.timetracking.Grafiki
{
    public class KalkKodeksowyPracownika
    {
        private readonly Pracownik _pracownik;

        public KalkKodeksowyPracownika(Pracownik pracownik)
        {
            if (pracownik == null) throw new ArgumentNullException("pracownik");

            _pracownik = pracownik;
        }

        /// <summary>
        /// Each history record is clipped to okres, and records with no overlap are skipped. The
        /// rest are grouped by part-time fraction and daily norm; Tuple compares by value, so
        /// records with equal terms share one group. Each group's periods are flattened, and
        /// NormaWym runs on every resulting piece.
        /// </summary>
        public CzasDni Norma(FromTo okres)
        {
            var grupy = new Dictionary<Tuple<Fraction, Time>, Periods>();
            var historie = _pracownik.Historia.GetIntersectedRows(okres);
            foreach (PracHistoria historia in historie)
            {
                var period = okres * historia.Etat.EfektywnyOkres;
                if (period == FromTo.Empty) { continue; }

                var wymiar = new Tuple<Fraction, Time>(historia.Etat.Wymiar, historia.Etat.Kalendarz.NormaDobowa);
                Periods periody;
                if (!grupy.TryGetValue(wymiar, out periody))
                    grupy.Add(wymiar, Periods.New(period));
                else
                    grupy[wymiar] = periody + period;
            }
            var wynik = CzasDni.Empty;
            foreach (var para in grupy)
            {
                var periody = para.Value.ToFlat();
                var wym = para.Key.Item1;
                var godz = para.Key.Item2;
                foreach (FromTo okrBzPrac in periody)
                {
                    wynik += KalkKodeksowy.NormaWym(wym, godz, okrBzPrac);
                }
            }
            return wynik;
        }
    }
}
