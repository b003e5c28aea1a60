/*
 * Rejects a ZmianaWakatu whose RodzajUmowy is 99, reporting a fixed message against the
 * RodzajUmowyNW column.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class RodzajUmowyZmianaWakatuVerifier : ColVerifier<ZmianaWakatu>
    {
        public RodzajUmowyZmianaWakatuVerifier(ZmianaWakatu row) : base(row, "RodzajUmowyNW") { }

        public override string Description
        {
            get
            {
                // The template still goes through string.Format with no arguments, so any literal
                // braces in it must stay escaped or formatting throws.
                return string.Format(Strings.Ver_RodzajUmowy, Array.Empty<object>());
            }
        }

        protected override bool IsValid()
        {
            // Every other value passes, including 0.
            return Row.RodzajUmowy != 99;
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
