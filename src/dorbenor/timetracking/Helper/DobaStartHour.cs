/*
 * Models a worker's 24-hour day that starts at a given hour, and splits time periods against it.
 * The constructor fixes the start first and then clips the incoming period to the window, so From
 * and To must be set before that clipping runs. CzyPrzekroczenieDoby detects a period that crosses
 * the window. Przekroczenie24 and Przekroczenie24Ft move the overflowing part to the previous or
 * next date, shifting its hours by 24h onto that date's clock.
 */
#nullable disable
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Helper
{
    public class DobaStartHour : DateFromTime
    {
        /// <summary>
        /// End of the window, always 24h after From; for example, From 6:00 gives 30:00, a clock
        /// value past midnight.
        /// </summary>
        public Time To
        {
            get
            {
                return (this.From + new Time(24, 0));
            }
        }
        public DayStartHour DayStartHour { get; set; }
        public FromTime CzasDoba { get; set; }
        public Dzien Dzien
        {
            get
            {
                // Day of the work calculator for Data; null when that entry is not a Dzien.
                return this.DayStartHour.StartHour.KalkulatorPracy[this.Data] as Dzien;
            }
        }

        public DobaStartHour(DayStartHour wniosek,  Date data, Time dobaFrom, FromTime czas)
        {
            this.DayStartHour = wniosek;
            this.Data = data;
            // A Sunday and the days on either side of it ignore the requested start. The window
            // starts at 6:00, or at 30:00 when the requested start lies past 24:00.
            if (data.DayOfWeek == DayOfWeek.Sunday || (data.AddDays(-1).DayOfWeek == DayOfWeek.Sunday || data.AddDays(1).DayOfWeek == DayOfWeek.Sunday))
            {
                this.From = dobaFrom > new Time(24, 0) ? new Time(30, 0) : new Time(6, 0);
            }
            else
            {
                this.From = dobaFrom;
            }

            // Runs after From is set, because clipping reads From and To. Czas then holds only the
            // part of the period inside this window.
            CzasDoba = OkresWDobiePracowniczej(czas);


            this.Czas = CzasDoba.Time;
            
        }

        /// <summary>
        /// An unset From, or a period strictly inside the window, gives false. A period that
        /// exactly matches the window edges also gives false.
        /// </summary>
        public bool CzyPrzekroczenieDoby(FromTime ft)
        {
            if (From == Time.Empty)
            {
                return false;
            }
            if (this.From < ft.From && this.To > ft.To) return false;
            if (this.From > ft.From) return true;
            if (this.To < ft.To) return true;

            return false;
        }


        /// <summary>
        /// Returns the overflow as a new day on the adjacent date. Returns null for an empty or
        /// zero-length period, for no overflow, or for an empty overflow. When the period overflows
        /// on both sides, only the part after To is kept, because the later branch overwrites f.
        /// </summary>
        public DobaStartHour Przekroczenie24(FromTime ft)
        {
            if (ft == FromTime.Empty)
            {
                return null;
            }
            if (ft.Time == Time.Zero)
            {
                return null;
            }

            if (!CzyPrzekroczenieDoby(ft))
            {
                return null;
            }

            DateFromTime f = null;
            if (this.From > ft.From)
            {
                // For example, with From 6:00, a period 4:00–10:00 becomes 28:00–30:00 on the
                // previous date.
                if (ft.To >= this.From)
                {
                    f = new DateFromTime { Data = this.Data.AddDays(-1), From = new Time(24, 0) + ft.From, To = new Time(24, 0) + this.From };
                }
                else
                {
                    // The period ends before From, so all of it moves to the previous date; for
                    // example, 2:00 for 2h becomes 26:00–28:00.
                    f = new DateFromTime { Data = this.Data.AddDays(-1), From = new Time(24, 0) + ft.From, To = (new Time(24, 0) + ft.From) + ft.Time };
                }
            }
            if (this.To < ft.To)
            {
                // The part after To goes to the next date, shifted by -24h onto that day's clock.
                f = ((this.To > ft.From) ? new DateFromTime
                {
                    Data = this.Data.AddDays(1),
                    From = this.To - new Time(24, 0),
                    To = ft.To - new Time(24, 0)
                } : new DateFromTime
                {
                    Data = this.Data.AddDays(1),
                    From = ft.From - new Time(24, 0),
                    To = ft.To - new Time(24, 0)
                });
            }
            if (f == null || f.From == f.To)
            {
                return null;
            }
            return new DobaStartHour(this.DayStartHour, f.Data, f.From, new FromTime(f.From, f.To - f.From));
        }
        /// <summary>
        /// Same split as Przekroczenie24, but returns the raw range and keeps a zero-length result.
        /// </summary>
        public DateFromTime Przekroczenie24Ft(FromTime ft)
        {
            if (ft == FromTime.Empty)
            {
                return null;
            }
            if (ft.Time == Time.Zero)
            {
                return null;
            }

            if (!CzyPrzekroczenieDoby(ft))
            {
                return null;
            }

            DateFromTime f = null;
            if (this.From > ft.From)
            {
                if (ft.To >= this.From)
                {
                    f = new DateFromTime { Data = this.Data.AddDays(-1), From = new Time(24, 0) + ft.From, To = new Time(24, 0) + this.From };
                }
                else
                {
                    f = new DateFromTime { Data = this.Data.AddDays(-1), From = new Time(24, 0) + ft.From, To = (new Time(24, 0) + ft.From) + ft.Time };
                }
            }
            if (this.To < ft.To)
            {
                f = ((this.To > ft.From) ? new DateFromTime
                {
                    Data = this.Data.AddDays(1),
                    From = this.To - new Time(24, 0),
                    To = ft.To - new Time(24, 0)
                } : new DateFromTime
                {
                    Data = this.Data.AddDays(1),
                    From = ft.From - new Time(24, 0),
                    To = ft.To - new Time(24, 0)
                });
            }
            return f;
        }


        /// <summary>
        /// Returns the period unchanged when it does not cross the window. Otherwise returns its
        /// intersection with From–To, with the length clamped at zero; for example, window
        /// 6:00–30:00 and period 4:00–10:00 give 6:00 for 4h.
        /// </summary>
        public FromTime OkresWDobiePracowniczej(FromTime ft)
        {
            if (Przekroczenie24Ft(ft) == null)
            {
                return ft;
            }
            Time doCzas = Time.Min(this.To, ft.To);
            Time odCzas = Time.Max(this.From, ft.From);
            Time czas = doCzas - odCzas;
            if (czas < Time.Zero) czas = Time.Zero;
            return new FromTime(odCzas, czas);
        }

        /// <summary>
        /// When the calculator has no zone list, the adds and the sort are skipped and null is
        /// returned.
        /// </summary>
        public Strefy GetStrefyEx(List<StrefaEx> strefyOtwarteWnioski)
        {
            KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this.DayStartHour);

            foreach (StrefaEx wniosek in strefyOtwarteWnioski)
            {
                kalkulator.StrefyDnia?.Add(wniosek);
            }
            kalkulator.PrzeliczStrefy();
            kalkulator.StrefyDnia?.SortByFrom();

            return kalkulator.StrefyDnia;
        }

        public Time CzasDzien()
        {
            Time czas = Time.Zero;
            foreach (IStrefaExt strefa in this.DayStartHour.Dzien)
            {
                // Only zones with one of these definition codes count toward the total.
                if (new string[] { "PK", "PN", "PND" }.Contains<string>(strefa.Definicja.Kod))
                {
                    czas += strefa.Czas;
                }
            }
            return czas;
        }

        public Time GetNormaDobowaPracownika(Soneta.Kadry.Pracownik pracownik, Date dzien)
        {
            var historiaKadr = pracownik[dzien];
            // Capped at 8h, and 8h when there is no history record or no Etat; for example, 7:00
            // stays 7:00 and 10:00 becomes 8:00.
            return ((historiaKadr != null) && (historiaKadr.Etat != null)) ? ((historiaKadr.Etat.Kalendarz.Nadgodziny.WartoscDobowa >= new Time(8, 0)) ? new Time(8, 0) : historiaKadr.Etat.Kalendarz.Nadgodziny.WartoscDobowa) : new Time(8, 0);
        }
    }
}
