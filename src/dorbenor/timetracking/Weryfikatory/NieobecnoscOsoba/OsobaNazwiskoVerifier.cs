/*
 * Warns when an absence with the exact definition name "Urlop opiekuńczy niepł. (art 173.1 kp)"
 * has no surname for the person; every other absence passes.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using Soneta.Kadry;
using System;

namespace dorbenor.timetracking.Weryfikatory.NieobecnoscOsoba
{
    public class OsobaNazwiskoVerifier : RowVerifier<RejestracjaNieobecnosci>
    {
        public OsobaNazwiskoVerifier(RejestracjaNieobecnosci row) : base(row)
        {
        }

        public override string Description
        {
            get { return "Wypełnij pole nazwisko"; }
        }

        protected override bool IsValid()
        {
            if (Row.DefinicjaNieobecnosci.Nazwa != "Urlop opiekuńczy niepł. (art 173.1 kp)") return true;
            if (string.IsNullOrEmpty(Row.OsobaNazwisko)) return false;
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Warning; }
        }
    }
}
