/*
 * Checks whether a worker's plan norm over the settlement period covers the hours expected from
 * the standard calendar, when the CzyNotyNorma setting is on. IsValid limits the settlement period
 * to employment with OkresRozliczeniowy, takes the plan norm from KalkulatorPlanu and sums
 * expected hours over calendar working days. It stores the three values for Description, while
 * Type reads the configuration on every call to choose Warning or Error.
 */
using System;
using System.Windows;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Kalend;
using Soneta.Kalend.PlanPracownika;

namespace dorbenor.timetracking.Grafiki
{
	public class MniejszaNormaVerifier : RowVerifier<DzienKalendarzaBase>
	{
		public Pracownik Pracownik { get; set; }

        public Date Date { get; set; }

		public Time CzasNorma { get; set; }

        public Time CzasKalend { get; set; }

		public FromTo OkresRoz { get; set; }

        public MniejszaNormaVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date) : base(row) {
            Pracownik = pracownik;
            Date = date;
        }
        public MniejszaNormaVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date, object additionalKey) : base(row, additionalKey)
		{
			Pracownik = pracownik;
            Date = date;
        }

		public override VerifierType Type
		{
			get
			{
				return TypeOfErrro();
			}
		}

		private VerifierType TypeOfErrro()
		{
			TimeTrackinGrafikConfig conf = new TimeTrackinGrafikConfig(Pracownik.Session);

            if (conf.ErrorMniejszaNorma == false)
			{
				return VerifierType.Warning;
			}
			return VerifierType.Error;
		}

		protected override bool IsValid()
		{
			try
			{
                TimeTrackinGrafikConfig conf = new TimeTrackinGrafikConfig(Pracownik.Session);
                // When the CzyNotyNorma setting is off, the check always passes.
                if(!conf.CzyNotyNorma) { return true; }
                KalkulatorPlanu kalkPlanu = new KalkulatorPlanu(Pracownik);

				FromTo okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Date);
				Kalendarz kal = Soneta.Kalend.KalendModule.GetInstance(Pracownik.Session).Kalendarze.Standard;
				FromTo okresZat = OkresRozliczeniowy(Pracownik, okresRozliczeniowy);
				Time normaKalend = kalkPlanu.Norma(okresZat).Czas;
				KalkulatorKalendarza kalkKal = new KalkulatorKalendarza(kal);
				kalkKal.LoadOkres(okresZat);
				Time iloscCzasu = Time.Empty;
                // Only days with non-zero time in the standard calendar count. Each adds the daily
                // norm times the job fraction in force that day, e.g. a half-time worker with an
                // 8-hour norm adds 4 hours per calendar working day.
                foreach (Date item in okresZat)
				{
					PracHistoria historia = Pracownik[item];
					double wymiar = historia.Etat.Zaszeregowanie.Wymiar.Value;
					Time normakal = historia.Etat.Kalendarz.NormaDobowa;
					if (kalkKal[item].Czas != Time.Zero)
					{
						iloscCzasu += normakal * wymiar;
					}
				}

                ///przekazanie wyliczonych wartości do wyświetlenia komunikatu
                CzasNorma = normaKalend;
                CzasKalend = iloscCzasu;
                OkresRoz = okresZat;

                // Passes when the plan norm is at least the expected total; the message reports
                // CzasKalend minus CzasNorma.
                return normaKalend >= iloscCzasu;
			}
			catch (Soneta.Business.BusException)
			{
				// A BusException counts as a failure and leaves the values from any earlier run
				// for the message.
				return false;
			}
		}

		/// <summary>
		/// Adds eight hours times the job fraction for each planned day whose definition code is
		/// "EW".
		/// </summary>
		public Time GetDaysOffExtraTime(FromTo okres)
		{
			Time ilosc = Time.Zero;
			KalkulatorPlanu kal = new KalkulatorPlanu(Pracownik);
			kal.LoadOkres(okres);
			foreach (Date item in okres)
			{
				double wymiar = Pracownik[item].Etat.Wymiar.Value;
				Dzien dzien = kal[item];
				if (dzien != null && !(dzien.Definicja.Kod != "EW"))
				{
					ilosc += new Time(8,0) * wymiar;
				}
			}
			return ilosc;
		}

		public override string Description
		{
			get
			{
				return Komunikat();
			}
		}

		private string Komunikat()
		{
			return string.Format(Strings.Ver_MniejszaNorma, Pracownik.NazwiskoImię, Pracownik.Kod, OkresRoz, CzasKalend - CzasNorma);
		}

		/// <summary>
		/// Takes the settlement period around m's start, intersects it with the worker's employment
		/// and returns the last contiguous piece; an empty start, period or employment gives
		/// FromTo.Empty. Example: a quarter in which employment begins on the 15th of its second
		/// month yields the 15th to the quarter's end.
		/// </summary>
		public static FromTo OkresRozliczeniowy(Pracownik p, FromTo m)
		{
			Date miesiąc = m.From;
			if (miesiąc == Date.Empty)
			{
				return FromTo.Empty;
			}
			FromTo postOkresR = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(p, miesiąc);
			if (postOkresR == FromTo.Empty)
			{
				return FromTo.Empty;
			}
			Periods prawdziwyOkresZatrudnienia = OkresZatrudnienia(p, postOkresR);
			if (prawdziwyOkresZatrudnienia == Periods.Empty)
			{
				return FromTo.Empty;
			}
			return prawdziwyOkresZatrudnienia[prawdziwyOkresZatrudnienia.Count - 1];
		}

		/// <summary>
		/// Joins the effective periods of all job records touching okres, flattens them and clips
		/// the result to okres.
		/// </summary>
		private static Periods OkresZatrudnienia(Pracownik p, FromTo okres)
		{
			Periods okresZatrudnienia = Periods.Empty;
			foreach (PracHistoria historia in p.Historia.GetIntersectedRows(okres))
			{
				okresZatrudnienia += historia.Etat.EfektywnyOkres;
			}
			return (okresZatrudnienia.ToFlat() * okres);
		}
	}
}
