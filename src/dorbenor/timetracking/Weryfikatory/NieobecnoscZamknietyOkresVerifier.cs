using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Model;
using System;
using Soneta.Kadry.Config;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
   /// <summary>
   /// Blocks entering an absence that starts in a payroll period that is already closed.
   /// </summary>
   public class NieobecnoscZamknietyOkresVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci lx;
        const string PropName = "Dzien";

        public NieobecnoscZamknietyOkresVerifier(RejestracjaNieobecnosci row) : base(row) { lx = row; }

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return this.KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }


        protected override bool IsValid()
        {
            TimeTrackingCoreConfig c = lx.Session.TimeTrackingCoreConfig();
            // The same lock-day rules as the acceptance check, but with a message that has no HR
            // contact in this mode.
            if (!c.BlokadaWnioskuWedługBiezacegoMiesiaca)
            {
                KomunikatBledu = Strings.Ver_ClosedPeriod;
                int b = dorbenor.timetracking.core.Helper.GlobalHelper.DzienBlokady(lx.Session);
                Interpretacja i = dorbenor.timetracking.core.Helper.GlobalHelper.RodzajBlokady(lx.Session);
                Date a = Date.SysToday;
                switch (i)
                {
                    case Interpretacja.OdPierwszegoDnia:
                        // With lock day 5, an absence starting in March can be entered only before
                        // 6 March.
                        return lx.WnisekNieobecnosc.Okres.From.FirstDayMonth() + b > a;
                    case Interpretacja.DoOstatniegoDnia:
                        // With b = 5, an absence starting in March can be entered only before 26
                        // March.
                        return lx.WnisekNieobecnosc.Okres.From.LastDayMonth() - b > a;
                    case Interpretacja.NastepnyDzienMiesiaca:
                        // With b = 5, an absence starting in March can be entered until 5 April.
                        return lx.WnisekNieobecnosc.Okres.From.AddMonths(1).FirstDayMonth() + b > a;
                    default:
                        return true;
                }
            }
            else
            {
                KomunikatBledu = string.Format(Strings.Ver_ClosedPeriodWgMiesiaca, c.HREmail);
                // An absence that starts today still counts as open.
                return lx.WnisekNieobecnosc.Okres.From >= Date.Today;
            }

        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, this.Row) && property == PropName;
        }
    }
}
