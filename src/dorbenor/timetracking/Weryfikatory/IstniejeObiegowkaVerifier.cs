/*
 * Prevents two live Obiegowka rows for the same employee with the same contract termination date.
 * IsValid builds a status filter that leaves out rejected and cancelled requests. It then reads
 * that employee's rows through the module's WgPracownik index and counts the other rows with an
 * equal DataRozwiazaniaUmowy.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class IstniejeObiegowkaVerifier : RowVerifier<Obiegowka>
    {
        public IstniejeObiegowkaVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_IstniejeObiegowka, Row.Pracownik.ImięNazwisko, Row.Pracownik.Kod, Row.DataRozwiazaniaUmowy);
            }
        }

        protected override bool IsValid()
        {
            // Conditions are combined with &, so a row must pass every one of them to be counted.
            RowCondition rowCondition = new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            rowCondition = rowCondition & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            rowCondition = rowCondition & new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            // x != Row leaves out the row under check, so re-saving an existing row does not clash
            // with itself. Example: the same employee and date hold one rejected row and one
            // approved row, so only the approved one counts and the check fails.
            return TimeTrackingModule.GetInstance(Row.Session).Obiegowki.WgPracownik[Row.Pracownik][rowCondition].ToList()
                .Count(x => x.DataRozwiazaniaUmowy == Row.DataRozwiazaniaUmowy && x != Row) <= 0;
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
