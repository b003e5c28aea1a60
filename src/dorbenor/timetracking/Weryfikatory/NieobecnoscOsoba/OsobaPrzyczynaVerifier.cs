/*
 * Warns when an absence with the exact definition name "Urlop opiekuńczy niepł. (art 173.1 kp)"
 * has an empty reason, read as a string; every other absence passes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using Soneta.Kadry;
using System;

namespace dorbenor.timetracking.Weryfikatory.NieobecnoscOsoba
{
    public class OsobaPrzyczynaVerifier : RowVerifier<RejestracjaNieobecnosci>
    {
        public OsobaPrzyczynaVerifier(RejestracjaNieobecnosci row) : base(row)
        {
        }

        public override string Description
        {
            get { return "Wypełnij pole przyczyna"; }
        }

        protected override bool IsValid()
        {
            if (Row.DefinicjaNieobecnosci.Nazwa != "Urlop opiekuńczy niepł. (art 173.1 kp)") return true;
            if (string.IsNullOrEmpty((string)Row.OsobaPrzyczyna)) return false;
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Warning; }
        }
    }
}
