/*
 * Requires a ZaPracownika value on a ZmianaWakatu of type ZastępstwoLabPracaTymczasowa, and
 * reports the error on the ZaPracownika column.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class ZaPracownikaZmianaWakatuVerifier : ColVerifier<ZmianaWakatu>
    {
        public ZaPracownikaZmianaWakatuVerifier(ZmianaWakatu row) : base(row, "ZaPracownika") { }

        public override string Description
        {
            get
            {
                // The template goes through string.Format with no arguments, so any literal braces
                // must stay escaped.
                return string.Format(Strings.Ver_ZaPracownik);
            }
        }

        protected override bool IsValid()
        {
            // Every other WakatTyp passes, whether or not ZaPracownika is set.
            if (Row.Typ != WakatTyp.ZastępstwoLabPracaTymczasowa)
                return true;
            else
                return Row.ZaPracownika != null;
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
