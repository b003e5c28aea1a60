/*
 * Warns when the person entered on an unpaid care leave for a child has an incomplete address.
 * Only absences with that exact definition name and a child relationship are checked, and a
 * missing address passes. Polish addresses need the full administrative fields, while foreign ones
 * need the basic fields plus the country name.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using Soneta.Kadry;
using System;

namespace dorbenor.timetracking.Weryfikatory.NieobecnoscOsoba
{
    public class OsobaAdresVerifier : RowVerifier<RejestracjaNieobecnosci>
    {
        public OsobaAdresVerifier(RejestracjaNieobecnosci row) : base(row)
        {
        }

        public override string Description
        {
            get { return "Wypełnij poprawnie cały adres"; }
        }

        protected override bool IsValid()
        {
            if (Row.DefinicjaNieobecnosci.Nazwa != "Urlop opiekuńczy niepł. (art 173.1 kp)") return true;
            if (Row.OsobaStPokrewienstwa != KodStPokrewienstwa.Dziecko) return true;
            Soneta.Core.Adres adres = Row.OsobaAdres;
            if(adres == null) return true;
            // These four fields are required for every country. An empty country code already
            // fails here, so the branches below only see filled codes.
            if (string.IsNullOrEmpty(adres.NrDomu) || string.IsNullOrEmpty(adres.KodPocztowyS) || string.IsNullOrEmpty(adres.Miejscowosc) || string.IsNullOrEmpty(adres.KodKraju)) return false;
            if (adres.KodKraju == "PL")
            {
                if (string.IsNullOrEmpty(adres.KodKraju)) return false;
                if (adres.KodKraju != "PL") return true;
                if (string.IsNullOrEmpty(adres.NrDomu)) return false;
                if (string.IsNullOrEmpty(adres.KodPocztowyS)) return false;
                if (string.IsNullOrEmpty(adres.Miejscowosc)) return false;
                if (string.IsNullOrEmpty(adres.Poczta)) return false;
                if (string.IsNullOrEmpty(adres.Gmina)) return false;
                if (string.IsNullOrEmpty(adres.Powiat)) return false;
                // A voivodeship left at NieWybrane counts as missing.
                if (adres.Wojewodztwo == Soneta.Core.Wojewodztwa.NieWybrane) return false;
                if (string.IsNullOrEmpty(adres.Kraj)) return false;

            }
            else if (!string.IsNullOrEmpty(adres.KodKraju) && adres.KodKraju != "PL")
            {
                if (string.IsNullOrEmpty(adres.NrDomu)) return false;
                if (string.IsNullOrEmpty(adres.KodPocztowyS)) return false;
                if (string.IsNullOrEmpty(adres.Miejscowosc)) return false;
                if (string.IsNullOrEmpty(adres.Kraj)) return false;
            }

            return true;
        }

        public override VerifierType Type
        {
            // Reported as a warning rather than an error.
            get { return VerifierType.Warning; }
        }
    }
}
