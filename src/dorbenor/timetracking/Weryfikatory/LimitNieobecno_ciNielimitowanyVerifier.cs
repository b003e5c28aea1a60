/*
 * Rejects an absence registration that uses the configured unlimited absence definition in two
 * cases. The first is when the employee has an open or accepted request, in the affected years,
 * against one of the limit definitions listed in LimityKafla. The second is when days remain on
 * those limits over the request's period. IsValid stores the matching reason in KomunikatBledu,
 * which Description shows.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Web.Business;
using Soneta.Web.Business.Workers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Soneta.Langs;
using dorbenor.kalendext.Model;
using Soneta.Types;
using Soneta.Kalend;

namespace dorbenor.timetracking.Weryfikatory
{
    public class LimitNieobecnościNielimitowanyVerifier : ColVerifier<RejestracjaNieobecnosci>
    {
        public LimitNieobecnościNielimitowanyVerifier(RejestracjaNieobecnosci wniosek) : base(wniosek, "")
        {
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Only changes to the registration's linked WnisekNieobecnosc count, compared by
            // reference, and only for the four listed properties.
            bool jest = data == Row.WnisekNieobecnosc;

            if (jest)
                jest = (property == "Okres"
                || property == "Definicja"
                || property == "IlośćDni"
                || property == "Norma");

            return jest;
        }

        protected override bool IsValid()
        {
            // Registrations with any other absence definition pass immediately.
            if (Row.DefinicjaNieobecnosci !=           
                Row.Session.TimeTrackingConfig().DefNieobNielimitowanaNieobecnosc) 
                return true;

            // The open-request test runs first, so when both conditions hold, the message concerns
            // the request awaiting acceptance.
            if (this.IsDoAkcpetacjiUrlopWypoczynkowy)
            {
                KomunikatBledu = Strings.Ver_UrlopWypoczynkowyDoAkcpetacji;
                return false;
            }
            else if (this.Pozostalo > 0)
            {
                KomunikatBledu = Strings.Ver_NielimitowanyLimitNieobecnosci;
                return false;
            }
            else
            {
                return true;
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
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        /// <summary>
        /// Returns the UI culture of the session's web user when that user is a Pracownik, and
        /// CulturePL otherwise. The pracownik argument only supplies the session.
        /// </summary>
        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
            var user = pracownik.Session.Login.WebUserInstance?.Host as Pracownik;

            if (user == null)
                return CoreTools.CulturePL;

            return new PracownikWebUserInfoWorker { Pracownik = user }.UICulture;
        }

        public bool IsDoAkcpetacjiUrlopWypoczynkowy
        {
            get
            {
                // Statuses that count as open or accepted; requests in any other status are
                // ignored.
                List<StatusWniosku> statusyWniosku = new List<StatusWniosku>()
                {
                    StatusWniosku.DoObiegu,
                    StatusWniosku.DoAkceptacji,
                    StatusWniosku.Zaakceptowany,
                    StatusWniosku.WTrakcieRealizacji
                };

                var timeTrackingModule = Row.Session.GetTimeTracking();
                var limity = timeTrackingModule.LimityKafla.WgDefLimituNieob.Select(x => x.DefLimituNieob);
                // The window is widened to whole years. For example, a request running from
                // December into January covers both calendar years entirely.
                var okres = new FromTo(Row.WnisekNieobecnosc.Okres.From.FirstDayYear(),
                    Row.WnisekNieobecnosc.Okres.To.LastDayYear());

                // True if any of the employee's registrations has a request overlapping that
                // window, an absence definition whose Limit is among LimityKafla's definitions,
                // and one of the listed statuses.
                return timeTrackingModule.RejNieob.WgPracownik[Row.Pracownik]
                                                 .AsQueryable()
                                                 .Where(x => x.WnisekNieobecnosc != null && x.WnisekNieobecnosc.Okres.IsIntersected(okres) && limity.Contains(x.DefinicjaNieobecnosci.Limit)
                                                 && statusyWniosku.Contains(x.StatusWniosku)).Any();
            }
        }

        public double Pozostalo
        {
            get
            {
                double pozostal = 0;

                // Sums, over every definition in LimityKafla, the PozostaloDni of the employee's
                // limit record that overlaps the request period.
                var limityTabelaSubTable = KalendModule.GetInstance(Row.Session).LimNieobecnosci.WgPracownik
                    [Row.Pracownik];

                var definicjeLimituRelacja = TimeTrackingModule.GetInstance(Row.Session).LimityKafla
                    .WgDefLimituNieob;

                // Returns zero when there is no employee, or no employee record on the request's
                // start date, so the remaining-days test passes.
                if (Row.Pracownik == null)
                    return pozostal;

                if (Row.Pracownik[Row.WnisekNieobecnosc.Okres.From] == null)
                    return pozostal;

                foreach (var limit in definicjeLimituRelacja)
                {
                    var warunek = RowCondition.IsIntersected("Okres",
                            new FromTo(Row.WnisekNieobecnosc.Okres.From,
                            Row.WnisekNieobecnosc.Okres.To));

                    warunek &= new FieldCondition.Equal("Definicja",
                        limit.DefLimituNieob);

                    // If several records of one definition overlap the period, only the last in
                    // the table's order is used. For example, two definitions with 3 and 0.5 days
                    // left give 3.5.
                    var limitWgDefinicji = limityTabelaSubTable[warunek].LastOrDefault();

                    if (limitWgDefinicji != null)
                        pozostal += limitWgDefinicji.PozostaloDni;
                }

                return pozostal;
            }
        }
    }
}
