/*
 * Rejects an overtime transfer asking for more days than the balance from Bilans.BilansDni, which
 * counts transferred overtime when the definition's UwzglPrzeniesionychNadg is set; runs when Dni
 * changes.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PrzenosznyDniVerifier : RowVerifier
    {
        private PrzeniesienieNadg _przeniesienie;
        private const string PropName = "Dni";

        public PrzenosznyDniVerifier(PrzeniesienieNadg row) : base(row) { _przeniesienie = row; }

        public override string Description =>  Strings.Ver_OdbieranyDni;

        protected override bool IsValid()
        {
            bool isNadgodzinyIncluded = _przeniesienie.Definicja.UwzglPrzeniesionychNadg;
            int dni = Bilans.BilansDni(_przeniesienie, false, isNadgodzinyIncluded);

            // Example: a balance of 2 days allows Dni up to 2, while 3 fails.
            return dni >= _przeniesienie.Dni;
        }


        public override VerifierType Type
        {
            get { return VerifierType.Addon; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }
    }
}
