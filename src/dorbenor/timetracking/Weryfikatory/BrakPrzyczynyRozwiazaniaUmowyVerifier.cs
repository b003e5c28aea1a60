/*
 * Requires a contract termination reason on the employee's employment record valid at the row's
 * Data date; any change on the row re-runs the check.
 */
using Soneta.Business;
using dorbenor.timetracking.Model;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakPrzyczynyRozwiazaniaUmowyVerifier : RowVerifier<Obiegowka>
    {
        public BrakPrzyczynyRozwiazaniaUmowyVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get { return string.Format(Strings.Ver_BrakPrzyczynyRozwiazaniaUmowy, Row.Pracownik.ImięNazwisko); }
        }

        protected override bool IsValid()
        {
            // The ?. steps make a missing employee, or no record for that date, give null and so
            // fail.
            return Row.Pracownik?[Row.Data]?.Etat.RozwiazanieUmowy.PrzyczynaRozwUmowy != null;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
