/*
 * Flags an error on the PremiaDo column of a ZmianaWakatu when PremiaOd is larger than PremiaDo.
 * IsValid stores the failure text in Komunikat, and Description returns it, so the message shown
 * depends on IsValid having run.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PremiaDoZmianaWakatuVerifier : ColVerifier<ZmianaWakatu>
    {
        public PremiaDoZmianaWakatuVerifier(ZmianaWakatu row) : base(row, "PremiaDo") { }

        public override string Description
        {
            get
            {
                return GetKomuikat();
            }
        }

        /// <summary>
        /// Assigned only when the check fails, so a later passing check leaves the earlier text in
        /// place.
        /// </summary>
        private string Komunikat
        {
            get;
            set;
        }

        private string GetKomuikat()
        {
            return Komunikat;
        }

        protected override bool IsValid()
        {
            // Equal amounts pass: PremiaOd 500 with PremiaDo 500 is valid, while 600 against 500
            // fails.
            if (Row.PremiaOd <= Row.PremiaDo)
                return true;
            Komunikat = Strings.Ver_PremiaOd;
            return false;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }
}
