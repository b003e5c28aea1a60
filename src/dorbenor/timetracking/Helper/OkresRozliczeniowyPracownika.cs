/*
 * Works out the overtime settlement period that contains a given date for an employee.
 * WyliczOkresRozliczeniowy takes the settlement year from WyznaczRok and splits it wherever a
 * history entry changes the calendar's overtime period length or its start day and month. It cuts
 * each piece into blocks of that many months with GetPeriodsByMonths and BreakByMonths, picks the
 * block containing the date, and trims it to the employment period with GetOkresRozliczeniowy. All
 * methods are static and share no state.
 */
using System.Collections.Generic;
using System.Linq;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Helper
{
	/// <summary>
	///	Operajca na Dacie na Okresie Rozliczeniowym 
	/// </summary>
	public class OkresRozliczeniowyPracownika
	{
		/// <summary>
		/// Wylicza okres rozliczeniowy na wyjściu sprawdzamy czy okres rozliczeniowy zawiera się w jakimś okresie zatrudnienia
		/// </summary>
		/// <param name="pracownik"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		public static FromTo WyliczOkresRozliczeniowy(Pracownik pracownik, Date data)
		{
			var lista = new List<FromTo>();
			var aktualnaHistoria = pracownik[data];
			var okresSystemowy = WyznaczRok(aktualnaHistoria, data);

			int okresNadgodzinAktualna = pracownik[okresSystemowy.From].Etat.Kalendarz.Nadgodziny.Okres;
			// A start day outside the settlement year is treated as empty.
			Date odDniaAktulna = okresSystemowy.Contains(pracownik[okresSystemowy.From].Etat.Kalendarz.Nadgodziny.OdDnia)
							   ? (pracownik[okresSystemowy.From].Etat.Kalendarz.Nadgodziny.OdDnia)
							   : Date.Empty;

			// A start equal to the first day of its own year also counts as empty, so a
			// calendar-year start and no start compare as equal.
			if (odDniaAktulna == odDniaAktulna.FirstDayYear())
				odDniaAktulna = Date.Empty;

			var biezacyOkres = new FromTo(okresSystemowy.From, okresSystemowy.To);
			var pracHistorie = pracownik.Historia
										.Where(x => x.Aktualnosc.IsIntersected(okresSystemowy))
										.ToArray();
										
			// Each history entry overlapping the year is compared with the settings currently in
			// force. On a change, the running piece is closed the day before the entry starts, and
			// a new piece begins there and runs to the end of that entry's own year.
			foreach (var pracHistoria in pracHistorie)
			{
				Date dataDoWyliczenia = pracHistoria.Aktualnosc.From != Date.Empty
									  ? pracHistoria.Aktualnosc.From
									  : data;

				var okresHistoryczny = WyznaczRok(pracHistoria, dataDoWyliczenia);

				int okresNadgodzinHistoria = pracownik[pracHistoria.Aktualnosc.From].Etat.Kalendarz.Nadgodziny.Okres;
				Date odDniaHistoria = okresSystemowy.Contains(pracownik[pracHistoria.Aktualnosc.From].Etat.Kalendarz.Nadgodziny.OdDnia)
									? pracownik[pracHistoria.Aktualnosc.From].Etat.Kalendarz.Nadgodziny.OdDnia
									: Date.Empty;

				if (odDniaHistoria == odDniaHistoria.FirstDayYear())
					odDniaHistoria = Date.Empty;

				if (okresNadgodzinAktualna != okresNadgodzinHistoria || RozneDatyRozpoczecia(odDniaAktulna, odDniaHistoria))
				{
					FromTo poprzedni = new FromTo(biezacyOkres.From, pracHistoria.Aktualnosc.From.AddDays(-1));
					lista.Add(poprzedni);

					okresNadgodzinAktualna = okresNadgodzinHistoria;
					odDniaAktulna = odDniaHistoria;

					biezacyOkres = new FromTo(pracHistoria.Aktualnosc.From, okresHistoryczny.To);
				}

				// The piece still open at the last entry is added.
				if (pracHistoria == pracHistorie.LastOrDefault())
					lista.Add(biezacyOkres);
			}

			// Without any overlapping history entry, the whole settlement year is the only piece.
			if (lista.Count == 0)
				lista.Add(okresSystemowy);
			
			var przycieta = new List<FromTo>();
			foreach (var okres in lista)
			{
				int ileMiesiecy = pracownik[okres.From].Etat.Kalendarz.Nadgodziny.Okres;
				// Blocks are aligned to the settlement year around data rather than around the
				// piece's start.
				FromTo systemowyRok = WyznaczRok(pracownik[okres.From], data);

				// Example: a length of 3 over a year from January gives Jan–Mar, Apr–Jun and so
				// on, each intersected with the piece.
				var  rokPodzielonyPoDataOkres = GetPeriodsByMonths(systemowyRok.ToPeriods(), okres, ileMiesiecy);

				foreach (var rocznik in rokPodzielonyPoDataOkres)
				{
					przycieta.Add(rocznik);
				}
			}

			// The first block that contains data is chosen.
			var duzyOkres = przycieta.FirstOrDefault(x => x.Contains(data));

			return GetOkresRozliczeniowy(aktualnaHistoria, duzyOkres);
		}
		/// <summary>
		/// Przycięcie okresu rozliczeniowego do okresu zatrudnienia
		/// </summary>
		/// <param name="pracHistoria"></param>
		/// <param name="okres"></param>
		/// <returns></returns>
		public static FromTo GetOkresRozliczeniowy(PracHistoria pracHistoria, FromTo okres)
		{
			var result = okres;
			// Clamps the period to the job's employment period. An empty or non-overlapping
			// employment period leaves it unchanged. Example: a Jan–Mar period with employment
			// from 15 Feb gives 15 Feb to the end of March.
			var cp = pracHistoria.Etat.OkresZatrudnienia;

			if (cp == FromTo.Empty)
				return okres;

			if (!cp.IsIntersected(result))
				return okres;

			if (cp.From > result.From)
				result = new FromTo(cp.From, result.To);

			if (cp.To < result.To)
				result = new FromTo(result.From, cp.To);

			return result;
		}
		/// <summary>
		/// Wyznaczenie roku systemowego dla konkretnej daty dla pracownika
		/// </summary>
		/// <param name="pracHistoria"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		public static FromTo WyznaczRok(PracHistoria pracHistoria, Date data)
		{
			// Without an OdDnia setting, the calendar year of data is used.
			if (pracHistoria.Etat.Kalendarz.Nadgodziny.OdDnia == Date.Empty)
				return new FromTo(data.FirstDayYear(), data.LastDayYear());

			var dataOdDnia = pracHistoria.Etat.Kalendarz.Nadgodziny.OdDnia;
			// Otherwise the year starts on OdDnia's day and month in data's year, or a year
			// earlier if that day is still ahead. Example: a date in February with OdDnia on 1
			// April gives 1 April of the previous year to 31 March of data's year.
			var rokOdYear = new Date(data.Year, dataOdDnia.Month, dataOdDnia.Day) > data
							   ? new Date(data.AddYears(-1).Year, dataOdDnia.Month, dataOdDnia.Day)
							   : new Date(data.Year, dataOdDnia.Month, dataOdDnia.Day);

			return new FromTo(rokOdYear, rokOdYear.AddMonths(12).AddDays(-1));
		}
       /// <summary>
       /// Podzial okresu na mniejsze okresy ograniczone miesiacami
       /// </summary>
       /// <param name="rok"></param>
       /// <param name="iloscMiesiecu"></param>
       /// <returns></returns>
		public static Periods GetPeriodsByMonths(Periods rok, FromTo periodOkresu, int iloscMiesiecu)
		{
			// Each block overlapping the piece contributes its intersection with the piece, and a
			// block lying wholly inside the piece is also added whole.
			Periods okresyRoczne = BreakByMonths(rok, iloscMiesiecu);
			Periods k = Periods.Empty;

			foreach (var okres in okresyRoczne)
			{
				if (periodOkresu.IsIntersected(okres))
				{
					var przeciecie = periodOkresu.Intersection(okres);
					k = k.Add(przeciecie);
				}

				if (periodOkresu.Contains(okres))
				{
					k = k.Add(okres);
				}
			}

			return k;
		}
		/// <summary>
		/// Daty rozbite na miesiace ograniczenie do roku systemowego
		/// </summary>
		/// <param name="perdiodss"></param>
		/// <param name="iloscMiesiecu"></param>
		/// <returns></returns>
		public static Periods BreakByMonths(Periods perdiodss, int iloscMiesiecu)
		{
			// Adds a split point every iloscMiesiecu months, counted from the first day of the
			// month in which each input period starts, up to its end. Example: 3 on a year from 1
			// January splits at 1 April, 1 July and 1 October.
			Periods parts = perdiodss;

			foreach (var rocznik in perdiodss)
			{
				var roz = rocznik.From.FirstDayMonth();
				for (var dataOd = roz.AddMonths(iloscMiesiecu); dataOd <= rocznik.To; dataOd = dataOd.AddMonths(iloscMiesiecu))
					parts = parts.Add(dataOd);//paczki miesięczne
			}

			return parts;
		}
		/// <summary>
		/// Porównanie dat rozpoczęcia okresu (dzień i miesiąc)
		/// </summary>
		/// <param name="aktualna"></param>
		/// <param name="biezaca"></param>
		/// <returns></returns>
		public static bool RozneDatyRozpoczecia(Date aktualna, Date biezaca)
		{
			// Exactly one empty side counts as different, and two empty sides as equal. Otherwise
			// only day and month are compared, so the years are ignored.
			if (aktualna == Date.Empty && biezaca != Date.Empty)
				return true;

			if (aktualna != Date.Empty && biezaca == Date.Empty)
				return true;
			
			if (aktualna == Date.Empty && biezaca == Date.Empty)
				return false;

			if (aktualna.Day != biezaca.Day || aktualna.Month != biezaca.Month)
				return true;

			return false;
		}
	}
}
