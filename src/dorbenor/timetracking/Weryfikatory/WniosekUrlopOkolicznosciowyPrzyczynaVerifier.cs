/*
 * Requires a reason to be chosen on an occasional-leave request. It fails only when the definition
 * is occasional leave, the period is set and PrzyczynaUrlopu is still Nic; every other case
 * passes, including a null absence or request. The trigger properties match those of the limit
 * verifier, which skips the Nic case that this one reports.
 */
using System;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WniosekUrlopOkolicznosciowyPrzyczynaVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci absence;

        public WniosekUrlopOkolicznosciowyPrzyczynaVerifier(RejestracjaNieobecnosci row) : base(row) { absence = row; }

        [Soneta.Langs.TranslateIgnore]
        protected override bool IsAccept(object data, string property, Soneta.Types.VerifierAction action)
        {
            return Equals(data, Row) && property == nameof(absence.Okres) || data == absence.WnisekNieobecnosc.UrlopOkolicznosciowy && property == nameof(absence.WnisekNieobecnosc.UrlopOkolicznosciowy.PrzyczynaUrlopu);
        }

        protected override bool IsValid()
        {

            // The null-conditional pattern lets a missing request or definition pass instead of
            // throwing.
            if (!(absence?.WnisekNieobecnosc?.Definicja is { } definicja) ||
                definicja.Przyczyna != Soneta.Kalend.PrzyczynaNieobecnosci.UrlopOkolicznosciowy ||
                absence.WnisekNieobecnosc.Okres == Soneta.Types.FromTo.Empty ||
                absence.WnisekNieobecnosc.UrlopOkolicznosciowy.PrzyczynaUrlopu != Soneta.Kalend.PrzyczynaUrlopuOkolicznościowego.Nic)
                return true;


            return false;
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_PrzyczynaOkolicznosciowy;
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
