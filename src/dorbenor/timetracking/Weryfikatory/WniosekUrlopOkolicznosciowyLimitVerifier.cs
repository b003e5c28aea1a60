/*
 * Checks that an occasional-leave request does not cover more working days than the limit for its
 * chosen reason. The limit is read by reflection from a non-public instance property named Limit
 * on the request's UrlopOkolicznosciowy object, and the days come from the plan calculator for the
 * employee over the requested period. Description reads the same property again to show the limit
 * in the message.
 */
using System;
using System.Reflection;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WniosekUrlopOkolicznosciowyLimitVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci absence;

        public WniosekUrlopOkolicznosciowyLimitVerifier(RejestracjaNieobecnosci row) : base(row) { absence = row; }

        [Soneta.Langs.TranslateIgnore]
        protected override bool IsAccept(object data, string property, Soneta.Types.VerifierAction action)
        {
            // && binds tighter than ||: a change of Okres on the row, or of PrzyczynaUrlopu on the
            // request's UrlopOkolicznosciowy object, triggers the check.
            return Equals(data, Row) && property == nameof(absence.Okres) || data == absence.WnisekNieobecnosc.UrlopOkolicznosciowy && property == nameof(absence.WnisekNieobecnosc.UrlopOkolicznosciowy.PrzyczynaUrlopu);
        }

        protected override bool IsValid()
        {
            if (absence == null)
                return false;

            // A reason of Nic or an empty period passes here; a missing reason is reported by the
            // separate reason verifier.
            if (!(absence?.WnisekNieobecnosc?.Definicja is { } definicja) ||
                definicja.Przyczyna != Soneta.Kalend.PrzyczynaNieobecnosci.UrlopOkolicznosciowy ||
                absence.WnisekNieobecnosc.UrlopOkolicznosciowy.PrzyczynaUrlopu == Soneta.Kalend.PrzyczynaUrlopuOkolicznościowego.Nic ||
                absence.WnisekNieobecnosc.Okres == Soneta.Types.FromTo.Empty)
                return true;

            var wlasciwoscLimit = absence.WnisekNieobecnosc.UrlopOkolicznosciowy.GetType().GetProperty("Limit", BindingFlags.Instance | BindingFlags.NonPublic);
            // When the property cannot be found the request fails instead of passing unchecked.
            if (wlasciwoscLimit == null)
                return false;

            var maxDays = (int)wlasciwoscLimit.GetValue(absence.WnisekNieobecnosc.UrlopOkolicznosciowy);

            Soneta.Kalend.KalkulatorPlanu kalkulator = new Soneta.Kalend.KalkulatorPlanu(absence.Pracownik);

            // With a limit of 2, a period the plan counts as 3 working days fails.
            if (kalkulator.Norma(absence.WnisekNieobecnosc.Okres).Dni > maxDays)
                return false;

            return true;

        }

        public override string Description
        {
            get
            {
                string value = "";
                var days = (int?)(absence?.WnisekNieobecnosc?.UrlopOkolicznosciowy is { } urlop ? urlop.GetType().GetProperty("Limit", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(absence?.WnisekNieobecnosc?.UrlopOkolicznosciowy) : null);
                // A limit of 1 gives "1 dzień", other values "{0} dni", and an unreadable limit
                // leaves the inserted text empty.
                if (days == 1)
                {
                    value = Soneta.Tools.CoreTools.Translate("1 dzień");
                }
                else if (days.HasValue)
                {
                    value = Soneta.Tools.CoreTools.TranslateFormat("{0} dni", days);

                }

                return string.Format(Strings.Ver_LimitOkolicznosciowy, value);
            }
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }
    }
}
