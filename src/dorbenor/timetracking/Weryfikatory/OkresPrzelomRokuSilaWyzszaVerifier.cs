/*
 * Rejects, as an error tied to the Dzien property, an absence request under either of the two
 * fixed force-majeure definition names when its period starts and ends in different calendar
 * years. Absences under any other definition pass.
 */
using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using System;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
   public class OkresPrzelomRokuSilaWyzszaVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci _wniosek;
        const string PropName = "Dzien";

        public OkresPrzelomRokuSilaWyzszaVerifier(RejestracjaNieobecnosci row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return "Nie można składać wniosku o nieobecność Zwolnienie od pracy - siła wyższa na przełomie roku";
            }
        }

        protected override bool IsValid()
        {
            if (_wniosek.DefinicjaNieobecnosci.Nazwa == "Zwolnienie od pracy - siła wyższa (dni)" || _wniosek.DefinicjaNieobecnosci.Nazwa == "Zwolnienie od pracy - siła wyższa(godz.)")
            {
                // Only the years are compared. 28 December to 2 January fails, while 2 to 5
                // January passes.
                return _wniosek.WnisekNieobecnosc.Okres.From.Year == _wniosek.WnisekNieobecnosc.Okres.To.Year;
            }
            else
                return true;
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
