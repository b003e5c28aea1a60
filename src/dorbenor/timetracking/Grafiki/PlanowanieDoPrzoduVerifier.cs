/*
 * Flags plan days dated less than seven days ahead of today when the CzyNotyPlanPrzod setting is
 * on, with a message naming the worker. The severity is Warning unless VerifierType is set from
 * outside.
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
	public class PlanowanieDoPrzoduVerifier : RowVerifier<DzienKalendarzaBase>
	{
		public Pracownik Pracownik { get; set; }

        public Date Date { get; set; }

        public PlanowanieDoPrzoduVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date) : base(row) {
            Pracownik = pracownik;
            Date = date;
            VerifierType = VerifierType.Warning;
        }
        public PlanowanieDoPrzoduVerifier(DzienKalendarzaBase row, Pracownik pracownik, Date date, object additionalKey) : base(row, additionalKey)
		{
			Pracownik = pracownik;
            Date = date;
            VerifierType = VerifierType.Warning;
        }

		public override VerifierType Type
		{
			get
			{
				return TypeOfErrro();
			}
		}

        public VerifierType VerifierType { get; set; }

        private VerifierType TypeOfErrro()
		{
            return VerifierType;
		}

		protected override bool IsValid()
		{
			try
			{
                TimeTrackinGrafikConfig conf = new TimeTrackinGrafikConfig(Pracownik.Session);
                // When the setting is off, the check always passes.
                if(!conf.CzyNotyPlanPrzod) { return true; }
                
                // Example: with today on the 1st, dates from the 8th on pass and the 7th fails.
                return Date >= Date.Today.AddDays(7);
			}
			catch (Soneta.Business.BusException)
			{
				// A BusException counts as a failed check.
				return false;
			}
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
			return string.Format(Strings.Ver_PlanowanieDoPrzodu, Pracownik.NazwiskoImię, Pracownik.Kod);
		}
	}
}
