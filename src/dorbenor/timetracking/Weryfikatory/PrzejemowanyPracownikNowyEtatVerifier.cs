/*
 * Requires a taken-over employee on a NowyEtat row whose employment kind is PrzejeciePracownika,
 * reporting on the PrzejemowanyPracownik column. Any other employment kind passes, and for that
 * kind only a null PrzejemowanyPracownik fails.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using dorbenor.timetracking;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PrzejemowanyPracownikNowyEtatVerifier : ColVerifier<NowyEtat>
    {
        public PrzejemowanyPracownikNowyEtatVerifier(NowyEtat row) : base(row, nameof(row.PrzejemowanyPracownik))
        {
        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_ZaPracownik);
            }
        }

        protected override bool IsValid()
        {
            // Other kinds skip the check, so the field may stay empty for them.
            if (Row.RodzajZatrudnienia != RodzajZatrudnieniaNowyEtat.PrzejeciePracownika)
                return true;

            if (Row.PrzejemowanyPracownik == null)
                return false;

            return true;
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
