/*
 * Checks the returning-employee code on a NowyEtat row, as a column verifier on
 * KodPracownikaPowracajacego. IsValid stores the reason for a failure in Komunikat and Description
 * returns it, so the message only means something after IsValid has returned false. Rows whose
 * PracownikPowracajacy is false pass without any check.
 */
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class KodPracownikaPowracajacegoNowyEtatVerifier : ColVerifier<NowyEtat>
    {
        public KodPracownikaPowracajacegoNowyEtatVerifier(NowyEtat row) : base(row, nameof(row.KodPracownikaPowracajacego))
        {
        }

        public override string Description
        {
            get
            {
                return GetKomuikat();
            }
        }

        private string Komunikat { get; set; }
        private string GetKomuikat()
        {
            return Komunikat;
        }

        protected override bool IsValid()
        {
            if (Row.PracownikPowracajacy == false)
                return true;

            // Only the exact empty string counts as missing; any other code goes on to the lookup.
            if (Row.KodPracownikaPowracajacego == "")
            {
                Komunikat = Strings.Ver_PustyKodPracownikaPowracajacego;
                return false;
            }


            Soneta.Kadry.KadryModule module = Soneta.Kadry.KadryModule.GetInstance(Row.Session);

            // Looks the code up in the HR module's by-code employee index for the row's session; a
            // null result means no employee has that code.
            var pracownik = module.Pracownicy.WgKodu[Row.KodPracownikaPowracajacego];
            if (pracownik != null)
                return true;

            Komunikat = Strings.Ver_KodPracownikaPowracajacego;
            return false;
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }
    }
}
