/*
 * Reports an error when the row's employee has no value in the "Zakład" feature, naming the
 * employee in the message.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakSalonuVerifier : RowVerifier<Obiegowka>
    {
        public BrakSalonuVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get { return string.Format(Strings.Ver_BrakSalonu, Row.Pracownik.ImięNazwisko); }
        }

        protected override bool IsValid()
        {
            HistoryFeature zaklad = (HistoryFeature)Row.Pracownik.Features["Zakład"];
            // Fails when the feature is absent or when its text form is empty.
            return zaklad != null && !string.IsNullOrEmpty(zaklad.ToString());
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
