/*
 * Reports an error on an Obiegowka that has no manager task assigned, naming the row's employee in
 * the message.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakKierownikaVerifier : RowVerifier<Obiegowka>
    {
        public BrakKierownikaVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get { return string.Format(Strings.Ver_BrakKierownika, Row.Pracownik.ImięNazwisko); }
        }

        protected override bool IsValid()
        {
            // Null entries are not counted, so a list holding only nulls fails just as an empty
            // one does.
            return Row.GetTaskKierownik().Count(x => x != null) != 0;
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
