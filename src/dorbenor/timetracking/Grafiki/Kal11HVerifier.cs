/*
 * Verifier that checks one employee's calendar day for the 11-hour daily rest. IsValid loads the
 * planned day and the days before and after it, and turns each into flattened working intervals.
 * It then requires at least 11 hours between the end of one day's work and the start of the next
 * day's work. The verifier starts as a report. When the rest is too short, Type switches to Error
 * and KomunikatBledu is filled in Polish or English.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using Soneta.Tools;
using System;
using System.Globalization;

namespace dorbenor.timetracking.Grafiki
{
	public class Kal11HVerifier : RowVerifier<DzienKalendarzaBase>
	{
		public Date Date { get; set; }

		public Pracownik Pracownik { get; set; }

		public KalkulatorPlanu KalkulatorPlanu { get; set; }
		
		
		public Kal11HVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date) : base(row)
		{
            
			this.Date = date;
            this.Pracownik = pracownik;
			this.VerifierType = VerifierType.Report;
            
		}

		/// <summary>
		/// The only constructor that sets KalkulatorPlanu, which GetDay reads for every day it
		/// looks up.
		/// </summary>
		public Kal11HVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date, KalkulatorPlanu kp) : base(row)
		{
            
            this.Date = date;
            this.Pracownik = pracownik;
            this.VerifierType = VerifierType.Report;
            this.KalkulatorPlanu = kp;

        }
		

        public Kal11HVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date, object additionalKey) : base(row, additionalKey)
        {
            this.Date = date;
            this.Pracownik = pracownik;
            this.VerifierType = VerifierType.Report;
        }
        
        /// <summary>
        /// VerifierType starts as Report, and IsValid changes it to Error when the check fails.
        /// </summary>
        public override VerifierType Type => TypeOfErrro();

        public VerifierType VerifierType { get; set; }

        private VerifierType TypeOfErrro()
		{


            return VerifierType;



		}

		/// <summary>
		/// A BusException while loading the days makes the check fail with no message and leaves
		/// the type unchanged.
		/// </summary>
		protected override bool IsValid()
        {
            try
            {
	            var cur = this.GetDay(Date, Pracownik);
	            var prev = this.GetDay(Date.AddDays(-1), Pracownik);
	            var next = this.GetDay(Date.AddDays(1), Pracownik);


				var before = Przerwa11H(prev, cur, true);
                var after = Przerwa11H(cur, next, true);


                if (before && after)
                {
                    return true;
                }

                this.VerifierType = VerifierType.Error;
                // The message is in Polish only when the manager's culture equals
                // CoreTools.CulturePL; any other culture gets English.
                KomunikatBledu =
		          object.Equals(CoreTools.CulturePL, GetJezykKierownika(Pracownik))
				                 ? $"Nie został zachowany 11 godzinny odpoczynek dobowy w dniu {Date} dla {Pracownik.ImięNazwisko} ({Pracownik.Kod})"
				                 : $"The 11 hour daily rest on {Date} has not been observed for {Pracownik.ImięNazwisko} ({Pracownik.Kod})";
                return false;
            }
            catch (BusException)
            {
            }

            return false;
        }

        /// <summary>
        /// Prefers the planned day held by the plan calculator. If there is none, it falls back to
        /// the calendar day of the employee's Etat on that date.
        /// </summary>
        public DzienKalendarzaBase GetDay(Date date, Pracownik pracownik)
        {
	        var dzienPlanu = KalkulatorPlanu.Pracownik.DniPlanu[date];
	        if (dzienPlanu != null) return dzienPlanu;
	        return pracownik[date].Etat.Kalendarz.Dni[date];
        }
		
		/// <summary>
		/// Returns FromTimes.Empty for a missing day. Otherwise it joins the qualifying zones and
		/// flattens them with ToFlat into the day's working intervals.
		/// </summary>
		public FromTimes GetFromTime(DzienKalendarzaBase dzienPlanu, bool duty)
		{
			var fromTime = FromTimes.Empty;

			if(dzienPlanu == null)
			{
				return fromTime;
			}
			

			foreach (var strefa in dzienPlanu.Strefy)
			{
				if (strefa.Definicja == null) continue;
				// Only work-type zones that count as working time and have a start and a length
				// are counted. "D" zones add duty time from the "Od godziny" feature.
				if (strefa.Definicja.Wchodzi && strefa.Definicja.Typ == TypStrefy.CzasPracy &&
				    strefa.Czas != Time.Zero && strefa.OdGodziny != Time.Empty)
				{
					fromTime = fromTime.Add(new FromTime(strefa));
				}

				if (strefa.Definicja.Kod == "D")
				{
					fromTime = fromTime.Add(new FromTime(strefa.Features.GetTime("Od godziny"), strefa.Czas));
				}
			}

			fromTime = fromTime.ToFlat();

			return fromTime;
		}

		/// <summary>
		/// Passes when either day has no working time. Otherwise the rest is the next day's first
		/// start plus 24 hours, minus this day's last end. Ending at 22:00 and starting at 08:00
		/// gives 10:00 and fails; starting at 09:00 gives 11:00 and passes.
		/// </summary>
		private bool Przerwa11H(DzienKalendarzaBase dzien, DzienKalendarzaBase dzienNext, bool duty)
		{
			var time = GetFromTime(dzien, duty);
			var timeNext = GetFromTime(dzienNext, duty);


			if(time == FromTimes.Empty)
			{
				return true;
			}

			if(timeNext == FromTimes.Empty)
			{
				return true;
			}

			var przerwa = time.To;


			return ((timeNext.From + new Time(24, 0)) - przerwa) >= new Time(11, 0);
		}

        

        public override string Description => Komunikat();

		private string Komunikat()
		{
			return KomunikatBledu;
		}

        public string KomunikatBledu { get; set; }

        /// <summary>
        /// Uses Polish when the logged-in web user has no Pracownik host. Otherwise it uses that
        /// employee's UI culture from PracownikWebUserInfoWorker.
        /// </summary>
        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
			var kierownik = pracownik.Session.Login.WebUserInstance?.Host as Pracownik;
	        if (kierownik == null)
	        {
		        return CoreTools.CulturePL;
	        }
	        return new PracownikWebUserInfoWorker() { Pracownik = kierownik }.UICulture;
        }


    }
}
