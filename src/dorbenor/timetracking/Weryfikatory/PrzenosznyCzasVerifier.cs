/*
 * Rejects a request asking for more time than the employee's balance allows. The balance comes
 * from Bilans.BilansCzas, which counts transferred overtime when the definition's
 * UwzglPrzeniesionychNadg is set. ZamianaNadgodzin.GetOrginalTime converts it, and the result must
 * be at least the requested Czas. Runs when Czas changes.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PrzenosznyCzasVerifier : RowVerifier
    {
        private IWniosek _wniosek;
        private const string PropName = "Czas";

        public PrzenosznyCzasVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description => Strings.Ver_OdbieranyCzas;

        protected override bool IsValid()
        {
            bool isNadgodzinyIncluded = _wniosek.Definicja.UwzglPrzeniesionychNadg;
            Time czas = Bilans.BilansCzas(_wniosek, false, isNadgodzinyIncluded);
            Time czasOrginalny = ZamianaNadgodzin.GetOrginalTime(czas, _wniosek.Session);

            // Equal values pass, so a request may use the whole balance.
            return czasOrginalny >= _wniosek.Czas;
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
