/*
 * Models one employee's 24-hour window, starting at From on Data, for a single overtime request,
 * and splits the request's time into a CzasOdbior part and a CzasWyplata part. The constructor
 * fixes the window start, clips the entered interval to the window, sums what other requests of
 * the same employee and day already booked (Przelicz) and only then derives the split (Wylicz),
 * because the split depends on those totals. Przekroczenie24 turns the part of an interval that
 * spills out of the window into a Doba for the neighbouring day. IsReadOnlyAkcja and Akcja apply
 * the same thresholds to decide whether the action is fixed and which action applies. The two
 * PrzeliczDodajStrefyNadgodziny overloads turn the split into coded zones placed end to end from
 * the start of the clipped interval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.KadryPlace;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Helper
{
	/// <summary>
	/// Inherits Data and From from DateFromTime, and To is always 24 hours after From. T only
	/// switches behaviour through typeof checks: the constructor stores the type or kind passed for
	/// the request classes it knows, and Przelicz and Wylicz do nothing unless T is
	/// RejestracjaNadgodzin.
	/// </summary>
	public class Doba<T> : DateFromTime where T : IRow
	{
		/// <summary>
		/// Times can run past 24:00 on this scale. For example, From 6:00 gives To 30:00, which is
		/// 6:00 on the following day.
		/// </summary>
		public Time To
		{
			get => base.From + new Time(24, 0);
		}

		public Pracownik Pracownik { get; set; }

		/// <summary>
		/// True for any working-time fraction on Data other than exactly one, including values
		/// above one.
		/// </summary>
		public bool NiepelenEtat => Fraction.One != Pracownik[Data].Etat.Wymiar;

		/// <summary>
		/// Needs a full-time fraction and a calendar marked RownowaznyCzasPracy. It can never be
		/// true together with NiepelenEtat, because the two tests on Wymiar exclude each other.
		/// </summary>
		public bool RownowaznyPelenEtat => Fraction.One == Pracownik[Data].Etat.Wymiar && Pracownik[Data].Etat.Kalendarz.RownowaznyCzasPracy;

		/// <summary>
		/// Looks up the extension record for the employee's calendar on Data. The result can be
		/// null, and DniNdo tests for that before reading DwaDniZaSwieto.
		/// </summary>
		public kalendext.Model.KalendarzExt KalendarzExt => kalendext.Model.KalendExtModule.GetInstance(Pracownik.Session).KalendarzeExt.WgHost[Pracownik[Data].Etat.Kalendarz];

		/// <summary>
		/// Evaluated again on every access. TypDnia, DniNdo, CzasDzien and the action methods all
		/// read the day's definition through it.
		/// </summary>
		public Dzien Dzien => DzienPracyHelper.Dzien(this.Pracownik, this.Data);

		public TypDnia TypDnia => Dzien.Definicja.Typ;


		/// <summary>
		/// Set by Wylicz when T is RejestracjaNadgodzin. PrzeliczDodajStrefyNadgodziny uses it to
		/// decide whether an NDO or PNDW zone is added and how long it is.
		/// </summary>
		public Time CzasOdbior { get; set; }

		/// <summary>
		/// Wylicz sets it to the same value as CzasOdbior on the top-up paths, and to the part
		/// above the daily norm on non-working days. Most StrefaPracy zones receive it next to
		/// CzasOdbior.
		/// </summary>
		public Time CzasDoOdbior { get; set; }

		/// <summary>
		/// Sum of CzasOdbior from the matching Doba of every other request for this employee and
		/// day that is neither Odrzucony nor Anulowany. Only Przelicz fills it, during
		/// construction.
		/// </summary>
		public Time CzasOdbiorWnioski { get; private set; }

		/// <summary>
		/// Count of days credited for this entry, 0, 1 or 2. Only a non-working day with a positive
		/// CzasOdbior earns a credit, and nothing is credited once another request for the day
		/// already holds credit.
		/// </summary>
		public int DniNdo
		{
			get
			{
				// Stops the same day from being credited twice when several requests cover it.
				if (DniNdoWnioski > 0)
					return 0;

				// Without calendar extension data the rules are the same as the final branch: the
				// part-time weekday exclusion first, then one day at most.
				if (KalendarzExt is null)
				{
					// Part-time employees get no credit on a Monday-to-Friday day that is neither
					// a working day nor Nieczynny, unless its definition code is DW-S.
					if (NiepelenEtat && TypDnia != TypDnia.Pracujący && TypDnia != TypDnia.Nieczynny
					    && Data.DayOfWeek is >= DayOfWeek.Monday and <= DayOfWeek.Friday &&
					    Dzien.Definicja.Kod != "DW-S")
						return 0;
					
					return TypDnia != TypDnia.Pracujący && CzasOdbior > Time.Zero ? 1 : 0;
				}

				
				// When the calendar extension sets DwaDniZaSwieto, a day whose definition code is
				// Ś earns two days. Every other day still earns at most one.
				if (KalendarzExt.DwaDniZaSwieto)
				{
					//Jeżeli niepełny etat (z wolnymi)
					if (NiepelenEtat && TypDnia != TypDnia.Pracujący && TypDnia != TypDnia.Nieczynny
					    && Data.DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday && 
					    Dzien.Definicja.Kod != "DW-S")
						return 0;

					if (Dzien.Definicja.Kod == "Ś")
					{
						return TypDnia != TypDnia.Pracujący && CzasOdbior > Time.Zero ? 2 : 0;
					}
					
					return TypDnia != TypDnia.Pracujący && CzasOdbior > Time.Zero ? 1 : 0;
				}
				
				//Jeżeli niepełny etat (z wolnymi)
				if (NiepelenEtat && TypDnia != TypDnia.Pracujący && TypDnia != TypDnia.Nieczynny
				    && Data.DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday && 
				    Dzien.Definicja.Kod != "DW-S")
					return 0;
					
				return TypDnia != TypDnia.Pracujący && CzasOdbior > Time.Zero ? 1 : 0;
			}
		}

		/// <summary>
		/// Sum of the request-level DniNdo of the other requests found by Przelicz. It is not read
		/// from their Doba objects.
		/// </summary>
		public int DniNdoWnioski { get; private set; }

		/// <summary>
		/// Time paid out for this entry. Wylicz sets it, and the zone builders split it around the
		/// part-time limit.
		/// </summary>
		public Time CzasWyplata { get; set; }

		public Time CzasDoWyplata { get; set; }

		/// <summary>
		/// Sum of CzasWyplata from the other requests' matching Doba, filled by Przelicz. It counts
		/// toward the part-time limit in CzasDopelnienie and in the action tests.
		/// </summary>
		public Time CzasWyplataWnioski { get; private set; }

		/// <summary>
		/// Total for the day: other requests' CzasOdbior and CzasWyplata plus this entry's clipped
		/// length.
		/// </summary>
		public Time CzasTotalDoba => CzasOdbiorWnioski + CzasWyplataWnioski + this.Czas;

		/// <summary>
		/// Only the constructor (when T is RejestracjaNadgodzin) and Akcja assign it. Wylicz and
		/// both zone builders branch on its value.
		/// </summary>
		public RodzajAkcji RodzajOdbioru { get; set; }

		public TypOdbioru TypOdbioru { get; set; }

		/// <summary>
		/// Read from configuration each time it is used. It is the hour target against which
		/// part-time and reduced-day time is topped up.
		/// </summary>
		public Time NiepelnoEtatowiecLimit => TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).DopełnienieNiepelnoetatowiec;

		public IWniosek Wniosek { get; set; }

		/// <summary>
		/// The entered interval after clipping to [From, To]. Every split uses CzasDoba.Time, and
		/// zones start at CzasDoba.From.
		/// </summary>
		public FromTime CzasDoba { get; set; }

		/// <summary>
		/// The przeliczona flag keeps dobaFrom as given. Przekroczenie24 sets it because its pieces
		/// are already placed on the neighbouring day's scale.
		/// </summary>
		public Doba(IWniosek wniosek, Date data, Time dobaFrom, Pracownik pracownik, FromTime czas, TypOdbioru? typ = null, RodzajAkcji? rodzajAkcji = null,
			bool przeliczona = false)
		{
			Wniosek = wniosek;
			this.Data = data;
			// When the flag is false and Data or either neighbouring date is a Sunday, any start
			// later than 24:00 becomes 30:00. For example 26:00 gives 30:00, while 22:00 or
			// exactly 24:00 stay as they are.
			if (przeliczona)
			{
				base.From = dobaFrom;
			}
			else
			{
				if (data.DayOfWeek == DayOfWeek.Sunday ||
				    data.AddDays(-1).DayOfWeek == DayOfWeek.Sunday ||
				    data.AddDays(1).DayOfWeek == DayOfWeek.Sunday)
				{
					base.From = dobaFrom > new Time(24, 0) ? new Time(30, 0) : dobaFrom;
				}
				else
				{
					base.From = dobaFrom;
				}
			}

			// Pracownik must be assigned before Przelicz and Wylicz, because both reach the
			// session, calendar and configuration through it.
			Pracownik = pracownik;
			// The type or action is stored only when it is passed and T is one of the listed
			// request classes. In every other case the field keeps its default value.
			if (typeof(T) == typeof(OdbiorNadgodzin) && typ != null)
				this.TypOdbioru = typ.Value;
			
			if (typeof(T) == typeof(OdbiorNadgodzinKierownik) && typ != null)
				this.TypOdbioru = typ.Value;

			if (typeof(T) == typeof(RejestracjaNadgodzin) && rodzajAkcji != null)
				this.RodzajOdbioru = rodzajAkcji.Value;

			// Clipping needs From, To and Data, so it runs after the window start is fixed. Czas
			// then takes the clipped length, not the length that was entered.
			CzasDoba = OkresWDobiePracowniczej(czas);
			Czas = CzasDoba.Time;

			// The order matters: Przelicz collects the other requests' totals, and Wylicz reads
			// them through CzasDopelnienie and the norm checks. Swapping the two calls would
			// compute the split against zero totals.
			Przelicz();
			Wylicz();
		}

		/// <summary>
		/// Returns true when ft starts before From or ends after To. An unset From (Time.Empty)
		/// always gives false.
		/// </summary>
		public bool CzyPrzekroczenieDoby(FromTime ft)
		{
			if (base.From == Time.Empty)
				return false;

			// An interval strictly inside the window does not overflow. One that shares an edge
			// with it falls through to the checks below.
			if (base.From < ft.From && To > ft.To)
				return false;

			// For example, with From 6:00 an entry of 4:00–10:00 overflows at the start, and
			// 14:00–32:00 overflows at the end because To is 30:00.
			if (base.From > ft.From)
				return true;

			if (To < ft.To)
				return true;

			return false;
		}

		/// <summary>
		/// Returns the part of ft outside this window as a new Doba for the previous or next day,
		/// or null when ft is empty, has zero length, fits inside or leaves an empty piece. It
		/// passes typ and rodzajAkcji on to the constructor in that constructor's parameter order.
		/// </summary>
		public Doba<T> Przekroczenie24(FromTime ft, RodzajAkcji? rodzajAkcji = null, TypOdbioru? typ = null)
		{
			if (ft == FromTime.Empty)
				return null;

			if (ft.Time == Time.Zero)
				return null;

			if (!CzyPrzekroczenieDoby(ft))
				return null;

			DateFromTime dft = null; 
			// Part before From goes to the previous day, shifted by +24h onto that day's scale.
			// With From 6:00 and ft 4:00–10:00, the previous day gets 28:00–30:00.
			if (base.From > ft.From)
			{
				// When ft ends at or after From, only the piece up to From is moved. Otherwise the
				// whole of ft is moved.
				if (ft.To >= base.From)
				{
					dft = new DateFromTime()
					{
						Data = Data.AddDays(-1),
						From = new Time(24, 0) + ft.From,
						To = new Time(24, 0) + base.From
					};
				}
				else
				{
					// The whole interval moves. For example, ft 2:00–5:00 against From 6:00
					// becomes 26:00–29:00 on the previous day.
					var fromPoprzedni = new Time(24, 0) + ft.From;
					var to = fromPoprzedni + ft.Time;
					dft = new DateFromTime()
					{
						Data = Data.AddDays(-1),
						From = new Time(24, 0) + ft.From,
						To = to
					};
				}
			}
			
			// The part after To belongs to the next day. Its times are shifted by -24h onto that
			// day's scale, e.g. with From 6:00 and ft 14:00–32:00 the next day gets 6:00–8:00. If
			// ft starts at or after To, the whole of ft moves.
			if (To < ft.To)
			{
				// This assignment replaces any previous-day piece found above. When ft sticks out
				// on both sides, only the next-day piece is returned.
				dft = To <= ft.From
					? new DateFromTime() { Data = Data.AddDays(1), From = ft.From - new Time(24, 0), To = ft.To - new Time(24, 0) }
					: new DateFromTime() { Data = Data.AddDays(1), From = To - new Time(24, 0), To = ft.To - new Time(24, 0) };
			}
			
			// A zero-length piece is dropped here, so no empty Doba is built.
			if (dft == null || dft.From == dft.To)
				return null;
			
			// Passing przeliczona = true keeps the computed start, so the Sunday rule in the
			// constructor cannot move the piece again.
			return new Doba<T>(Wniosek, dft.Data, dft.From, Pracownik, new FromTime(dft.From, dft.To - dft.From), typ, rodzajAkcji, true);
        }
        
		/// <summary>
		/// Does the same computation as Przekroczenie24 but returns the raw piece. It does not drop
		/// zero-length pieces. OkresWDobiePracowniczej only tests the result for null.
		/// </summary>
		public DateFromTime Przekroczenie24Ft(FromTime ft)
		{
			if (ft == FromTime.Empty)
				return null;

			if (ft.Time == Time.Zero)
				return null;

			if (!CzyPrzekroczenieDoby(ft))
				return null;

			DateFromTime dft = null; 
			if (base.From > ft.From)
			{
				if (ft.To >= base.From)
				{
					dft = new DateFromTime()
					{
						Data = Data.AddDays(-1),
						From = new Time(24, 0) + ft.From,
						To = new Time(24, 0) + base.From
					};
				}
				else
				{
					var fromPoprzedni = new Time(24, 0) + ft.From;
					var to = fromPoprzedni + ft.Time;
					dft = new DateFromTime()
					{
						Data = Data.AddDays(-1),
						From = new Time(24, 0) + ft.From,
						To = to
					};
				}
			}
			
			if (To < ft.To)
			{
				dft = To <= ft.From
					? new DateFromTime() { Data = Data.AddDays(1), From = ft.From - new Time(24, 0), To = ft.To - new Time(24, 0) }
					: new DateFromTime() { Data = Data.AddDays(1), From = To - new Time(24, 0), To = ft.To - new Time(24, 0) };
			}
			
			return dft;
        }
        
		/// <summary>
		/// Clips ft to [From, To] when it overflows the window and otherwise returns ft unchanged.
		/// </summary>
		public FromTime OkresWDobiePracowniczej(FromTime ft)
		{
			// Also returns ft unchanged when it is empty or zero-length, or when From is
			// Time.Empty, because Przekroczenie24Ft gives null for those cases.
			if (Przekroczenie24Ft(ft) == null) return ft;

			// Overlap of the two intervals. With From 6:00, To 30:00 and ft 20:00–32:00, the
			// result starts at 20:00 and lasts 10h.
			var endTime = Time.Min(To, ft.To);
			var start = Time.Max(base.From, ft.From);
			var time = endTime - start;
			// An interval lying wholly outside the window gives a negative overlap. The result
			// keeps the later start with zero length, so ft 31:00–33:00 becomes 31:00 with length
			// 0.
			if (time < Time.Zero) time = Time.Zero;

			return new FromTime(start, time);
		}

		/// <summary>
		/// Time already counted on Data for the part-time limit: the lengths of zones coded PK, PN
		/// or BF, plus the Norma of every hourly absence that is not whole-day.
		/// </summary>
		public Time CzasDzien()
		{
			Time czas = Time.Zero;
			foreach (var strefa in this.Dzien)
			{
				// Zones with any other code, such as the NDO and NP zones this class adds, do not
				// count here.
				if ((new string[] { "PK", "PN", "BF" }).Contains(strefa.Definicja.Kod))
				{
					czas += strefa.Czas;
				}
			}
			// Only absences whose period type is Czasu and that are not whole-day add their Norma.
			// Whole-day absences add nothing.
			foreach (var nieboOkres in Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(Data, Data), true))
			{
				var nieb = (Nieobecnosc)nieboOkres;
				if (nieb is { Definicja.TypOkresu: TypOkresuNieobecności.Czasu }
				    && !INieobecnoscExtender.Całodzienna(nieb))
				{
					czas += nieb.Norma;
				}
			}
			return czas;
		}

		/// <summary>
		/// Returns true when the action should not be changed. The thresholds are the same as in
		/// Akcja: for part-time or reduced-day cases, prior payouts plus CzasDzien plus this entry
		/// do not exceed NiepelnoEtatowiecLimit; on non-working days, prior CzasOdbior plus the
		/// entry does not exceed the daily norm.
		/// </summary>
		public bool IsReadOnlyAkcja()
		{
			// For part-time employees, working days and W-coded weekdays use the top-up limit.
			// Every other non-working day uses the daily norm.
			if(NiepelenEtat)
			{
				if (TypDnia == TypDnia.Pracujący)
				{
					if (CzasWyplataWnioski + CzasDzien() + CzasDoba.Time - NiepelnoEtatowiecLimit <= Time.Zero)
						return true;
				}
				else
				{
					if (this.Dzien.Definicja.Kod == "W" && this.DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday)
					{
						if (CzasWyplataWnioski + CzasDzien() + CzasDoba.Time - NiepelnoEtatowiecLimit <= Time.Zero)
							return true;
					}
					else if (TypDnia != TypDnia.Pracujący)
					{
						if (CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data) <= Time.Zero)
							return true;
					}
				}
			}
			else
			{
				// The reduced-day rule applies only to an equivalent full-time schedule whose
				// CzasDzien is still below the limit. Every other full-time case falls to the
				// plain branch below.
				if(RownowaznyPelenEtat && CzasDzien() < NiepelnoEtatowiecLimit)
				{
					if (TypDnia == TypDnia.Pracujący)
					{
						if (CzasWyplataWnioski + CzasDzien() + CzasDoba.Time - NiepelnoEtatowiecLimit <= Time.Zero)
							return true;
					}

					if (TypDnia != TypDnia.Pracujący)
					{
						if (CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data) <= Time.Zero)
							return true;
					}
					else if (CzasDoba.Time <= Time.Zero)
					{
						// On a working day above the limit, the action is still fixed when the
						// clipped entry has no length.
						return true;
					}
				}
				else
				{
					if (TypDnia != TypDnia.Pracujący)
					{
						if (CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data) <= Time.Zero)
							return true;
					}
					else if (CzasDoba.Time <= Time.Zero)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Sets RodzajOdbioru from the same thresholds as IsReadOnlyAkcja and returns it. It does
		/// not call Wylicz, so the Czas* split fields keep the values computed during construction.
		/// </summary>
		public RodzajAkcji Akcja()
		{
			if(NiepelenEtat)
			{
				if(TypDnia == TypDnia.Pracujący)
				{
					// For example, with limit 8h, CzasDzien 6h, no prior payout and a 1.5h entry,
					// the total is 7.5h and the result is Wyplata. A 3h entry gives 9h and the
					// result is Odbior.
					RodzajOdbioru = CzasWyplataWnioski + CzasDzien() + CzasDoba.Time - NiepelnoEtatowiecLimit <= Time.Zero ? RodzajAkcji.Wyplata : RodzajAkcji.Odbior;					
				}
				else
				{
					if (this.Dzien.Definicja.Kod == "W" && this.DayOfWeek is >= DayOfWeek.Monday and <= DayOfWeek.Friday)
					{
						RodzajOdbioru = CzasWyplataWnioski + CzasDzien() + CzasDoba.Time - NiepelnoEtatowiecLimit <= Time.Zero ? RodzajAkcji.Wyplata : RodzajAkcji.Odbior;					
					}
					else if (TypDnia != TypDnia.Pracujący)
					{
						// Within the daily norm the action becomes Odbior. Above it, the action
						// becomes Odbior only when NadgodzinyTylkoOdbior is set, and otherwise it
						// keeps its current value.
						if (CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data) <= Time.Zero)
							this.RodzajOdbioru = RodzajAkcji.Odbior;
						else if (TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).NadgodzinyTylkoOdbior)
							this.RodzajOdbioru = RodzajAkcji.Odbior;
					}
					else if (TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).
						NadgodzinyTylkoOdbior)
					{
						this.RodzajOdbioru = RodzajAkcji.Odbior;
					}
				}
			}
			else
			{
				// Mirrors the reduced-day condition in IsReadOnlyAkcja. Here the final else-if
				// cannot be reached, because the first two tests cover both day types.
				if(RownowaznyPelenEtat && CzasDzien() < NiepelnoEtatowiecLimit)
				{
					if (TypDnia == TypDnia.Pracujący)
					{
						RodzajOdbioru = CzasWyplataWnioski + CzasDzien() + CzasDoba.Time - NiepelnoEtatowiecLimit <= Time.Zero
						                ? RodzajAkcji.Wyplata
						                : RodzajAkcji.Odbior;
					}
					else if (TypDnia != TypDnia.Pracujący)
					{
						if (CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data) <= Time.Zero)
							this.RodzajOdbioru = RodzajAkcji.Odbior;
						else if (TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).NadgodzinyTylkoOdbior)
							this.RodzajOdbioru = RodzajAkcji.Odbior;
					}
					else if (TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).NadgodzinyTylkoOdbior)
						this.RodzajOdbioru = RodzajAkcji.Odbior;
				}
				else
				{
					// On a full-time working day the action is left alone unless configuration
					// restricts overtime to Odbior.
					if (TypDnia != TypDnia.Pracujący)
					{
						if (CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data) <= Time.Zero)
							this.RodzajOdbioru = RodzajAkcji.Odbior;
						else if (TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).NadgodzinyTylkoOdbior)
							this.RodzajOdbioru = RodzajAkcji.Odbior;
					}
					else if (TimeTrackingConfig.GetTimeTrackingConfig(Pracownik.Session).NadgodzinyTylkoOdbior)
						this.RodzajOdbioru = RodzajAkcji.Odbior;
				}
			}


			// Returns the field, so the value set above persists on the instance.
			return this.RodzajOdbioru;
		}

		/// <summary>
		/// Fills CzasOdbiorWnioski, CzasWyplataWnioski and DniNdoWnioski from the other requests of
		/// the same employee and day. The current request is skipped by ID so that it is not
		/// counted against itself.
		/// </summary>
		public void Przelicz()
		{
			try
			{
				// Other request types skip the query, and all three totals stay at zero.
				if (typeof(T) != typeof(RejestracjaNadgodzin))
					return;

				// Requests that are Odrzucony or Anulowany are left out. All other statuses count.
				RowCondition w = new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
				w &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
				// Results are sorted by descending ID before summing. The order does not change
				// the sums.
				foreach (var item in TimeTrackingModule.GetInstance(Pracownik.Session).RejNadgodzin.WgPracownikDzien[Pracownik , Data][w].Where(x => x.ID != Wniosek.ID).OrderByDescending(x => x.ID).ToList())
				{
					// A request can span two windows. The one whose Data matches this day is used;
					// when Doba1 is null or dated otherwise, Doba2 is used, and that may also be
					// null.
					var ndo = item.Doba1?.Data != Data ? item.Doba2 : item.Doba1;
					if (ndo != null)
					{
						CzasOdbiorWnioski += ndo.CzasOdbior;
						CzasWyplataWnioski += ndo.CzasWyplata;
						// DniNdo is taken from the request itself, not from the chosen Doba.
						DniNdoWnioski += item.DniNdo;
					}
				}
			}
			catch(Exception) { }
		}

		/// <summary>
		/// The part of the entry above the top-up, never negative. With top-up 1.5h and a 3h entry
		/// it returns 1.5h; with a 1h entry it returns zero.
		/// </summary>
		private Time CzasRozucenie()
		{
			var czasDopelnienie = CzasDopelnienie();
			var czasPozostaly = CzasDoba.Time - czasDopelnienie;
			return czasPozostaly > Time.Zero ? czasPozostaly : Time.Zero;
		}

		/// <summary>
		/// The time still missing to reach NiepelnoEtatowiecLimit after prior payouts and
		/// CzasDzien, floored at zero.
		/// </summary>
		private Time CzasDopelnienie()
		{
			// For example, limit 8h, CzasDzien 6h and prior payouts 0.5h give 1.5h.
			var czasDopelnienie = NiepelnoEtatowiecLimit - (CzasWyplataWnioski + CzasDzien());

			return czasDopelnienie < Time.Zero ? Time.Zero : czasDopelnienie;
		}

		/// <summary>
		/// When the entry is longer than the top-up, the top-up is returned. Otherwise the whole
		/// entry is returned. For example, top-up 1.5h and entry 1h give 1h. An empty entry gives
		/// zero.
		/// </summary>
		private Time CzasWyplataMin()
		{
			// Used by the working-day top-up split: payout is capped at the top-up, so payout plus
			// CzasRozucenie always equals the entry.
			if (CzasDoba.Time - CzasDopelnienie() > Time.Zero)
				return CzasDopelnienie();

			return CzasDoba.Time > Time.Zero ? CzasDoba.Time 
				: Time.Zero;
		}

		/// <summary>
		/// Same cap as CzasWyplataMin but without the zero floor on the entry, used for part-time
		/// free weekdays.
		/// </summary>
		private Time CzasWyplataDzienWolnyMin()
		{
			return CzasDoba.Time > CzasDopelnienie() ? CzasDopelnienie() : CzasDoba.Time;
		}

		/// <summary>
		/// Splits the clipped entry between the CzasOdbior and CzasWyplata fields according to
		/// employment type, day type and RodzajOdbioru. It only acts when T is
		/// RejestracjaNadgodzin.
		/// </summary>
		private void Wylicz()
		{
			if (typeof(T) != typeof(RejestracjaNadgodzin))
				return;

			// Part-time path. Working days are topped up to the limit first, and only the rest can
			// go to CzasOdbior.
			if (NiepelenEtat) // Niepelnoetatowiec
			{
				if(TypDnia == TypDnia.Pracujący)
				{
					// With top-up 1.5h and a 3h entry, Odbior gives CzasOdbior 1.5h and
					// CzasWyplata 1.5h, while Wyplata puts all 3h into CzasWyplata.
					var czasRozucenie = CzasRozucenie();
					var czasWyplataMin = CzasWyplataMin();

					// A RodzajOdbioru value other than Odbior or Wyplata leaves every split field
					// unchanged.
					switch (RodzajOdbioru)
					{
						case RodzajAkcji.Odbior:
							this.CzasDoOdbior = czasRozucenie;
							this.CzasOdbior = czasRozucenie;
							this.CzasDoWyplata = czasWyplataMin;
							this.CzasWyplata = czasWyplataMin;

							break;
						case RodzajAkcji.Wyplata:
							this.CzasDoOdbior = Time.Zero;
							this.CzasOdbior = Time.Zero;
							this.CzasDoWyplata = CzasDoba.Time;
							this.CzasWyplata = CzasDoba.Time;

							break;
					}
				}
				else
				{
					// Free Monday-to-Friday days that are neither Nieczynny nor coded DW-S use the
					// same top-up split as working days.
					if (TypDnia != TypDnia.Pracujący && TypDnia != TypDnia.Nieczynny
					    && this.DayOfWeek is >= DayOfWeek.Monday and <= DayOfWeek.Friday
					    && this.Dzien.Definicja.Kod != "DW-S")
					{
						var czasRozucenie = CzasRozucenie();
						var czasWyplataMin = CzasWyplataDzienWolnyMin();

						switch (RodzajOdbioru)
						{
							case RodzajAkcji.Odbior:
								this.CzasDoOdbior = czasRozucenie;
								this.CzasOdbior = czasRozucenie;
								this.CzasDoWyplata = czasWyplataMin;
								this.CzasWyplata = czasWyplataMin;

								break;
							case RodzajAkcji.Wyplata:
								this.CzasDoOdbior = Time.Zero;
								this.CzasOdbior = Time.Zero;
								this.CzasDoWyplata = CzasDoba.Time;
								this.CzasWyplata = CzasDoba.Time;

								break;
						}
					}
					else if (TypDnia != TypDnia.Pracujący)
					{
						// Other non-working days, such as weekends, Nieczynny or DW-S, are
						// measured against the daily norm: this is the excess of prior CzasOdbior
						// plus the entry over the norm, floored at zero and capped at the entry.
						var czasRozucenie =
							Time.Max(
								CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data),
								Time.Zero);

						if (czasRozucenie > CzasDoba.Time) czasRozucenie = CzasDoba.Time;

						// Compared with a fixed 8h rather than the norm. With prior CzasOdbior 6h
						// and a 4h entry this is 2h; with no prior time it is the whole 4h.
						var czasWyplata = Time.Min(new Time(8, 0) - CzasOdbiorWnioski, CzasDoba.Time);

						// Odbior books the whole entry as CzasOdbior and records the excess in
						// CzasDoOdbior. Wyplata pays out the excess and puts the capped remainder
						// in CzasOdbior, so with norm 8h, prior 6h and a 4h entry each gets 2h.
						switch (RodzajOdbioru)
						{
							case RodzajAkcji.Odbior:
								this.CzasOdbior = CzasDoba.Time;
								this.CzasWyplata = Time.Zero;
								this.CzasDoOdbior = czasRozucenie;
								this.CzasDoWyplata = Time.Zero;

								break;
							case RodzajAkcji.Wyplata:

								CzasWyplata = czasRozucenie;
								CzasOdbior = czasWyplata;
								CzasDoWyplata = czasRozucenie;
								CzasDoOdbior = Time.Zero;

								break;
						}
					}
				}
			}
			else
			{
				// When this configuration flag is set, equivalent full-time employees skip the
				// top-up split and use the plain full-time rules below.
				var rownowaznyDopelnienie =
					this.Pracownik.Session.TimeTrackingConfig().NadgodzinyRownowaznyDopelnienie;

				// CzasDzien is compared with the limit before the split. A day already at or above
				// the limit follows the plain path.
				if(RownowaznyPelenEtat && CzasDzien() < NiepelnoEtatowiecLimit && !rownowaznyDopelnienie)
				{
					if (TypDnia == TypDnia.Pracujący)
					{
						var czasRozucenie = CzasRozucenie();
						var czasWyplataMin = CzasWyplataMin();

						switch (RodzajOdbioru)
						{
							case RodzajAkcji.Odbior:
								this.CzasDoOdbior = czasRozucenie;
								this.CzasOdbior = czasRozucenie;
								this.CzasDoWyplata = czasWyplataMin;
								this.CzasWyplata = czasWyplataMin;

								break;
							case RodzajAkcji.Wyplata:
								this.CzasDoOdbior = Time.Zero;
								this.CzasOdbior = Time.Zero;
								this.CzasDoWyplata = CzasDoba.Time;
								this.CzasWyplata = CzasDoba.Time;

								break;
						}
					}
					else
					{
						var czasRozucenie =
							Time.Max(CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data), Time.Zero);

						if (czasRozucenie > CzasDoba.Time) czasRozucenie = CzasDoba.Time;

						var czasWyplata = Time.Min(new Time(8, 0) - CzasOdbiorWnioski, CzasDoba.Time);

						switch (RodzajOdbioru)
						{
							case RodzajAkcji.Odbior:
								this.CzasOdbior = CzasDoba.Time;
								this.CzasWyplata = Time.Zero;
								this.CzasDoOdbior = czasRozucenie;
								this.CzasDoWyplata = Time.Zero;

								break;
							case RodzajAkcji.Wyplata:

								CzasWyplata = czasRozucenie;
								CzasOdbior = czasWyplata;
								CzasDoWyplata = czasRozucenie;
								CzasDoOdbior = Time.Zero;

								break;
						}						
					}
				}
				else
				{
					// A plain full-time working day is not split: the whole entry goes to one
					// side, chosen by RodzajOdbioru.
					if (TypDnia == TypDnia.Pracujący)
					{
						switch (this.RodzajOdbioru)
						{
							case RodzajAkcji.Odbior:
								this.CzasDoOdbior = CzasDoba.Time;
								this.CzasOdbior = CzasDoba.Time;
								this.CzasDoWyplata = Time.Zero;
								this.CzasWyplata = Time.Zero;

								break;
							case RodzajAkcji.Wyplata:
								this.CzasDoOdbior = Time.Zero;
								this.CzasOdbior = Time.Zero;
								this.CzasDoWyplata = CzasDoba.Time;
								this.CzasWyplata = CzasDoba.Time;

								break;
						}
					}
					else
					{
						// Non-working days use the same norm-based split as in the part-time
						// branch.
						var czasRozucenie =
							Time.Max(CzasOdbiorWnioski + CzasDoba.Time - GetNormaDobowaPracownika(Pracownik, Data),
								Time.Zero);

						if (czasRozucenie > this.CzasDoba.Time) czasRozucenie = this.CzasDoba.Time;

						var czasWyplata = Time.Min(new Time(8, 0) - CzasOdbiorWnioski, this.CzasDoba.Time);

						switch (RodzajOdbioru)
						{
							case RodzajAkcji.Odbior:
								this.CzasOdbior = CzasDoba.Time;
								this.CzasWyplata = Time.Zero;
								this.CzasDoOdbior = czasRozucenie;
								this.CzasDoWyplata = Time.Zero;

								break;
							case RodzajAkcji.Wyplata:

								CzasWyplata = czasRozucenie;
								CzasOdbior = czasWyplata;
								CzasDoWyplata = czasRozucenie;
								CzasDoOdbior = Time.Zero;

								break;
						}						
					}
				}
			}
		}

		/// <summary>
		/// Daily norm capped at 8h: the calendar's Nadgodziny.WartoscDobowa when it is lower than
		/// 8h, otherwise 8h. For example 6h gives 6h and 10h gives 8h.
		/// </summary>
		public Time GetNormaDobowaPracownika(Pracownik pracownik, Date dzien)
		{
			var row = pracownik[dzien];

			if(row is not null)
			{
				if (row.Etat is not null)
				{
					// The calendar and its Nadgodziny are read without checks, while a missing row
					// or Etat falls back to 8h below.
					return row.Etat.Kalendarz.Nadgodziny.WartoscDobowa < new Time(8, 0) ?
						row.Etat.Kalendarz.Nadgodziny.WartoscDobowa : new Time(8, 0);
				}
			}

			return new Time(8, 0);
		}

		/// <summary>
		/// Builds preview zones in the caller's list from the split fields, without creating
		/// StrefaPracy records. The layout follows the StrefaPracy overload, but there is no
		/// DopełnienieNiepelnoetatowiec check and no reduced-day branch for full-time employees.
		/// </summary>
		public void PrzeliczDodajStrefyNadgodziny(Session session, ref List<StrefaEx> list)
		{
			Dzien dzien = DzienPracyHelper.Dzien(Pracownik, Data);
			// Reads the field once. Only Wyplata and Odbior are handled, and any other value
			// throws.
			RodzajAkcji akcja = RodzajOdbioru;

			switch(akcja)
			{
				case RodzajAkcji.Wyplata:
				{
					// Part-time employees on a working day, or on a free weekday not coded DW-S,
					// get the top-up layout: payout up to the limit, payout beyond it, then the
					// CzasOdbior zone.
					if(PracownikHelper.CzyNiepelnoetatowy(Pracownik, Data))
					{
						if(!DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) ||
						   DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) && this.Dzien.Definicja.Kod != "DW-S"
						                                                   && DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday)
						{
							// The split recomputes the limit from the day's registered work time,
							// not from CzasDzien.
							Time zrealizowane = DzienPracyHelper.PoliczCzasPracy(Pracownik, Data);
							Time offsetCzasu = Time.Zero;

							if(CzasWyplata != Time.Zero)
							{
								// With limit 8h, 7h worked and CzasWyplata 2h, wyplata is 1h (PND,
								// or PN for IsKWKO) and poWyplacie is 1h (NP, or PN for IsKWKO).
								Time poWyplacie = zrealizowane + CzasWyplata - TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec;
								Time wyplata = Time.Min(TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec - zrealizowane, CzasWyplata);

								if (wyplata > Time.Zero)
								{
									// Zones are laid end to end. The first starts at CzasDoba.From
									// and each later one at the previous end, so starting at 16:00
									// with 1h + 1h gives 16:00–17:00 and then 17:00–18:00.
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, wyplata, Data, "PN", false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(wyplata.TotalMinutes + fromStrefa.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, wyplata, Data, "PND", false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(wyplata.TotalMinutes + fromStrefa.TotalMinutes);
									}
								}

								// Payout above the limit is a separate zone placed after the
								// top-up zone.
								if (poWyplacie > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, poWyplacie, Data, "PN", false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(poWyplacie.TotalMinutes + fromStrefa.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, poWyplacie, Data, "NP",  false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(poWyplacie.TotalMinutes + fromStrefa.TotalMinutes);
									}
								}
							}

							if(CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								// The zone is added only when CzasOdbior is positive, and its
								// length is CzasDoOdbior.
								var strefaDoOdbioru = new StrefaEx(fromStrefa, CzasDoOdbior, Data, "NDO", false);
								list.Add(strefaDoOdbioru);
							}
						}
						else
						{
							// Other days for part-time employees (weekends or DW-S): the
							// CzasOdbior zone comes first, then a single payout zone without the
							// limit split.
							Time offsetCzasu = Time.Zero;

							if(CzasOdbior > Time.Zero)
							{
								if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									StrefaEx strefaDoOdbioru = new StrefaEx(fromStrefa, CzasOdbior, Data, "PNDW", false);
									list.Add(strefaDoOdbioru);

									offsetCzasu = new Time(CzasOdbior.TotalMinutes + fromStrefa.TotalMinutes);
								}
								else
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									var strefaDoOdbioru = new StrefaEx(fromStrefa, CzasOdbior, Data, "NDO", false);
									list.Add(strefaDoOdbioru);

									offsetCzasu = new Time(CzasOdbior.TotalMinutes + fromStrefa.TotalMinutes);
								}
							}

							if(CzasWyplata != Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaWyplata = new StrefaEx(fromStrefa, CzasWyplata, Data, "PN", false);

									list.Add(strefaWyplata);
								}
								else
								{
									var strefaWyplataWolny = new StrefaEx(fromStrefa, CzasWyplata, Data, "NP", false);

									list.Add(strefaWyplataWolny);
								}
							}
						}
					}
					else
					{
						// For employees who are not part-time, CzasOdbior comes first and the
						// payout zone follows it, coded PN for IsKWKO and NP otherwise.
						Time offsetCzasu = Time.Zero;

						if (CzasOdbior > Time.Zero)
						{
							var strefaDoOdbioru = new StrefaEx(CzasDoba.From, CzasOdbior, Data, "NDO", false);
							list.Add(strefaDoOdbioru);

							// The next zone starts where the CzasOdbior zone ends, so a 2h zone
							// from 18:00 puts the payout at 20:00.
							offsetCzasu = new Time(CzasOdbior.TotalMinutes + CzasDoba.From.TotalMinutes);
						}

						if (CzasWyplata != Time.Zero)
						{
							Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

							if (KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
							{
								var strefaWyplata = new StrefaEx(fromStrefa, CzasWyplata, Data, "PN", false);
								list.Add(strefaWyplata);
							}
							else
							{
								var strefaWyplata = new StrefaEx(fromStrefa, CzasWyplata, Data, "NP", false);
								list.Add(strefaWyplata);
							}
						}
					}
				}
					break;
				case RodzajAkcji.Odbior:
				{
					// For Odbior the free-day test has no DW-S exclusion, so any Monday-to-Friday
					// free day takes the top-up layout.
					if(PracownikHelper.CzyNiepelnoetatowy(Pracownik, Data))
					{
						if(!DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) ||
						   DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) && 
						   DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday)
						{
							Time zrealizowane = DzienPracyHelper.PoliczCzasPracy(Pracownik, Data);
							Time offsetCzasu = Time.Zero;

							if(CzasWyplata != Time.Zero)
							{
								Time poWyplacie = zrealizowane + CzasWyplata - TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec;
								Time wyplata = Time.Min(TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec - zrealizowane, CzasWyplata);

								if (wyplata > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, wyplata, Data, "PN", false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(wyplata.TotalMinutes + fromStrefa.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, wyplata, Data, "PND", false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(wyplata.TotalMinutes + fromStrefa.TotalMinutes);
									}
								}

								if (poWyplacie > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, poWyplacie, Data, "PN", false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(poWyplacie.TotalMinutes + fromStrefa.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = new StrefaEx(fromStrefa, poWyplacie, Data, "NP",  false);
										list.Add(strefaWyplataWolny);

										offsetCzasu = new Time(poWyplacie.TotalMinutes + fromStrefa.TotalMinutes);
									}
								}
							}

							if(CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								var strefaDoOdbioru = new StrefaEx(fromStrefa, CzasOdbior, Data, "NDO", false);
								list.Add(strefaDoOdbioru);
							}
						}
						else
						{
							// On weekend free days the payout zone is placed before the CzasOdbior
							// zone, the reverse of the Wyplata case.
							Time offsetCzasu = Time.Zero;

							if (CzasWyplata != Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if (KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaWyplata = new StrefaEx(fromStrefa, CzasWyplata, Data, "PN", false);
									list.Add(strefaWyplata);

									offsetCzasu = new Time(CzasWyplata.TotalMinutes + fromStrefa.TotalMinutes);
								}
								else
								{
									var strefaWyplata = new StrefaEx(fromStrefa, CzasWyplata, Data, "NP", false);
									list.Add(strefaWyplata);

									offsetCzasu = new Time(CzasWyplata.TotalMinutes + fromStrefa.TotalMinutes);
								}
							}

							if (CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if (KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaDoOdbioru = new StrefaEx(fromStrefa, CzasOdbior, Data, "PNDW", false);
									list.Add(strefaDoOdbioru);
								}
								else
								{
									var strefaDoOdbioru = new StrefaEx(fromStrefa, CzasOdbior, Data, "NDO", false);
									list.Add(strefaDoOdbioru);
								}
							}
						}
					}
					else
					{
						// For employees who are not part-time, Odbior adds one zone covering the
						// whole clipped length Czas, coded PNDW for IsKWKO and NDO otherwise.
						if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
						{
							var strefaWyplata = new StrefaEx(CzasDoba.From, Czas, Data, "PNDW", false);
							list.Add(strefaWyplata);
						}
						else
						{
							var strefaWyplata = new StrefaEx(CzasDoba.From, Czas, Data, "NDO", false);
							list.Add(strefaWyplata);
						}
					}
					break;
				}
				// Reached for any RodzajAkcji value other than Wyplata and Odbior.
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates real StrefaPracy records on dzienPracy through DodajStrefe, adds each one to
		/// list and links it to the request through WniosekStrefa. The next zone's start is taken
		/// from the created zone's OdGodziny plus Czas, not from the requested values.
		/// </summary>
		public void PrzeliczDodajStrefyNadgodziny(RejestracjaNadgodzin wniosek, DzienPracy dzienPracy, Session session, ref List<StrefaPracy> list)
		{
			Dzien dzien = DzienPracyHelper.Dzien(Pracownik, Data);
			var rownowaznyDopelnienie =
				this.Pracownik.Session.TimeTrackingConfig().NadgodzinyRownowaznyDopelnienie;

			RodzajAkcji akcja = RodzajOdbioru;
			switch (akcja)
			{
				case RodzajAkcji.Wyplata:
				{
					// The part-time layout applies only when DopełnienieNiepelnoetatowiec is
					// non-zero. With a zero limit, part-time employees fall through to the
					// branches below.
					if(PracownikHelper.CzyNiepelnoetatowy(Pracownik, Data) && TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec != Time.Zero)
					{
						if(!DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) ||
						   DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) && this.Dzien.Definicja.Kod != "DW-S"
						                                                   && DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday)
						{
							Time zrealizowane = DzienPracyHelper.PoliczCzasPracy(Pracownik, Data);
							Time offsetCzasu = Time.Zero;

							if(CzasWyplata != Time.Zero)
							{
								Time poWyplacie = zrealizowane + CzasWyplata - TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec;
								Time wyplata = Time.Min(TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec - zrealizowane, CzasWyplata);

								if (wyplata > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", wyplata, fromStrefa);
										list.Add(strefaWyplataWolny);
										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										// The offset uses the stored start and length of the new
										// zone, so the following zone starts where this one really
										// ends.
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PND", wyplata, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
								}

								if (poWyplacie > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", poWyplacie, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", poWyplacie, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
								}
							}

							if(CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								// CzasOdbior zones also receive CzasDoOdbior and DniNdo. Payout
								// zones receive only code, length and start.
								var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
								list.Add(strefaDoOdbioru);

								WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
							}
						}
						else
						{
							// On weekend or DW-S days the CzasOdbior zone (PNDW for IsKWKO, NDO
							// otherwise) comes before the single payout zone.
							Time offsetCzasu = Time.Zero;

							if(CzasOdbior > Time.Zero)
							{
								if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									StrefaPracy strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "PNDW", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
									list.Add(strefaDoOdbioru);
									WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
									offsetCzasu = new Time(strefaDoOdbioru.Praca.Czas.TotalMinutes + strefaDoOdbioru.Praca.OdGodziny.TotalMinutes);
								}
								else
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;
									var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
									list.Add(strefaDoOdbioru);
									WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);

									offsetCzasu = new Time(strefaDoOdbioru.Praca.Czas.TotalMinutes + strefaDoOdbioru.Praca.OdGodziny.TotalMinutes);
								}
							}

							if(CzasWyplata != Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", CzasWyplata, fromStrefa);
									list.Add(strefaWyplata);

									WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
								}
								else
								{
									var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", CzasWyplata, fromStrefa);
									list.Add(strefaWyplata);

									WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
								}
							}
						}
					}
					else if (PracownikHelper.RownowaznyPelenEtatNiePelenDzien(Pracownik, Data) && !rownowaznyDopelnienie)
					{
						// Equivalent full-time days counted below the limit get the top-up layout
						// on working days, unless NadgodzinyRownowaznyDopelnienie is set. On their
						// free days CzasOdbior (NDO) is followed by the payout zone.
						if(!DzienPracyHelper.CzyDzienJestDniemWolnym(dzien))
						{
							Time zrealizowane = DzienPracyHelper.PoliczCzasPracy(Pracownik, Data);
							Time offsetCzasu = Time.Zero;

							if(CzasWyplata != Time.Zero)
							{
								Time poWyplacie = zrealizowane + CzasWyplata - TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec;
								Time wyplata = Time.Min(TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec - zrealizowane, CzasWyplata);

								if (wyplata > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", wyplata, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PND", wyplata, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
								}

								if (poWyplacie > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", poWyplacie, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", poWyplacie, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
								}
							}

							if(CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
								list.Add(strefaDoOdbioru);

								WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
							}
						}
						else
						{
							// Free days in the reduced-day case always use the NDO code for
							// CzasOdbior, even for IsKWKO, and start at CzasDoba.From.
							Time offsetCzasu = Time.Zero;

							if(CzasOdbior > Time.Zero)
							{
								var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, CzasDoba.From, CzasDoOdbior, DniNdo);
								list.Add(strefaDoOdbioru);
								WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
								offsetCzasu = new Time(strefaDoOdbioru.Praca.Czas.TotalMinutes + strefaDoOdbioru.Praca.OdGodziny.TotalMinutes);
							}

							if(CzasWyplata != Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", CzasWyplata, fromStrefa);
									list.Add(strefaWyplata);

									WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
								}
								else
								{
									var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", CzasWyplata, fromStrefa);
									list.Add(strefaWyplata);

									WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
								}
							}
						}
					}
					else
					{
						// All remaining employees get CzasOdbior as NDO from CzasDoba.From,
						// followed by the payout zone coded PN for IsKWKO and NP otherwise.
						Time offsetCzasu = Time.Zero;

						if (CzasOdbior > Time.Zero)
						{
							var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, CzasDoba.From, CzasDoOdbior, DniNdo);
							list.Add(strefaDoOdbioru);
							WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
							offsetCzasu =new Time(strefaDoOdbioru.Praca.Czas.TotalMinutes + strefaDoOdbioru.Praca.OdGodziny.TotalMinutes);
						}

						if (CzasWyplata != Time.Zero)
						{
							Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

							if (KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
							{
								var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", CzasWyplata, fromStrefa);
								list.Add(strefaWyplata);

								WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
							}
							else
							{
								var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", CzasWyplata, fromStrefa);
								list.Add(strefaWyplata);

								WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
							}
						}
					}
				}
					break;
				case RodzajAkcji.Odbior:
				{
					// Same limit condition as the Wyplata case. For Odbior any Monday-to-Friday
					// free day, DW-S included, takes the top-up layout.
					if(PracownikHelper.CzyNiepelnoetatowy(Pracownik, Data) && TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec != Time.Zero)
					{
						if(!DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) || 
						   DzienPracyHelper.CzyDzienJestDniemWolnym(dzien) && 
						   DayOfWeek is >=DayOfWeek.Monday and <=DayOfWeek.Friday)
						{
							Time zrealizowane = DzienPracyHelper.PoliczCzasPracy(Pracownik, Data);
							Time offsetCzasu = Time.Zero;

							if(CzasWyplata != Time.Zero)
							{
								Time poWyplacie = zrealizowane + CzasWyplata - TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec;
								Time wyplata = Time.Min(TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec - zrealizowane, CzasWyplata);

								if (wyplata > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", wyplata, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PND", wyplata, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
								}

								if (poWyplacie > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", poWyplacie, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
									else
									{
										var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", poWyplacie, fromStrefa);
										list.Add(strefaWyplataWolny);

										WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
										offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
									}
								}
							}

							if(CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
								list.Add(strefaDoOdbioru);

								WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
							}
						}
						else
						{
							// On weekend free days the payout zone is created first and CzasOdbior
							// follows it.
							Time offsetCzasu = Time.Zero;

							if (CzasWyplata != Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if (KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", CzasWyplata, fromStrefa);
									list.Add(strefaWyplata);

									WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
									offsetCzasu = new Time(strefaWyplata.Praca.Czas.TotalMinutes + strefaWyplata.Praca.OdGodziny.TotalMinutes);
								}
								else
								{
									var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", CzasWyplata, fromStrefa);
									list.Add(strefaWyplata);

									WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
									offsetCzasu = new Time(strefaWyplata.Praca.Czas.TotalMinutes + strefaWyplata.Praca.OdGodziny.TotalMinutes);
								}
							}

							if (CzasOdbior > Time.Zero)
							{
								Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

								if (KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
								{
									var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "PNDW", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
									list.Add(strefaDoOdbioru);

									WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
								}
								else
								{
									var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
									list.Add(strefaDoOdbioru);

									WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
								}
							}
						}
					}
					else
					{
						// IsKWKO is checked before the reduced-day test, so it always gets one
						// PNDW zone for the whole Czas, with zero passed for the do-odbior time.
						if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
						{
							// The zone covers the whole clipped length regardless of the
							// CzasOdbior and CzasWyplata split.
							var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "PNDW", Czas, CzasDoba.From, Time.Zero, DniNdo);
							list.Add(strefaWyplata);

							WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
						}
						else if (PracownikHelper.RownowaznyPelenEtatNiePelenDzien(Pracownik, Data))
						{
							// In the Odbior case, the reduced-day layout does not check
							// NadgodzinyRownowaznyDopelnienie. On working days it uses the same
							// top-up sequence as above.
							if(!DzienPracyHelper.CzyDzienJestDniemWolnym(dzien))
							{
								Time zrealizowane = DzienPracyHelper.PoliczCzasPracy(Pracownik, Data);
								Time offsetCzasu = Time.Zero;

								if(CzasWyplata != Time.Zero)
								{
									Time poWyplacie = zrealizowane + CzasWyplata - TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec;
									Time wyplata = Time.Min(TimeTrackingConfig.GetTimeTrackingConfig(session).DopełnienieNiepelnoetatowiec - zrealizowane, CzasWyplata);

									if (wyplata > Time.Zero)
									{
										Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

										if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
										{
											var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", wyplata, fromStrefa);
											list.Add(strefaWyplataWolny);

											WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
											offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
										}
										else
										{
											var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PND", wyplata, fromStrefa);
											list.Add(strefaWyplataWolny);

											WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
											offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
										}
									}

									if (poWyplacie > Time.Zero)
									{
										Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

										if(KierownikHelper.IsKWKO(Pracownik[dzien.Data]))
										{
											var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "PN", poWyplacie, fromStrefa);
											list.Add(strefaWyplataWolny);

											WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
											offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
										}
										else
										{
											var strefaWyplataWolny = DzienPracyHelper.DodajStrefe(dzienPracy, "NP", poWyplacie, fromStrefa);
											list.Add(strefaWyplataWolny);

											WniosekStrefa.AddWnioskeStrefa(strefaWyplataWolny, wniosek);
											offsetCzasu = new Time(strefaWyplataWolny.Praca.Czas.TotalMinutes + strefaWyplataWolny.Praca.OdGodziny.TotalMinutes);
										}
									}
								}

								if(CzasOdbior > Time.Zero)
								{
									Time fromStrefa = offsetCzasu == Time.Zero ? CzasDoba.From : offsetCzasu;

									var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", CzasOdbior, fromStrefa, CzasDoOdbior, DniNdo);
									list.Add(strefaDoOdbioru);

									WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
								}
							}
							else
							{
								// On a reduced-day free day the whole clipped length becomes one
								// NDO zone, carrying CzasDoOdbior and DniNdo.
								var strefaDoOdbioru = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", Czas, CzasDoba.From, CzasDoOdbior, DniNdo);
								list.Add(strefaDoOdbioru);

								WniosekStrefa.AddWnioskeStrefa(strefaDoOdbioru, wniosek);
							}
						}
						else
						{
							// Every other Odbior case books the whole clipped length as a single
							// NDO zone from CzasDoba.From. A RodzajAkcji value other than Wyplata
							// or Odbior adds nothing in this overload.
							var strefaWyplata = DzienPracyHelper.DodajStrefe(dzienPracy, "NDO", Czas, CzasDoba.From, CzasDoOdbior, DniNdo);
							list.Add(strefaWyplata);

							WniosekStrefa.AddWnioskeStrefa(strefaWyplata, wniosek);
						}
					}
					break;

				}
			}
		}
	}
}
