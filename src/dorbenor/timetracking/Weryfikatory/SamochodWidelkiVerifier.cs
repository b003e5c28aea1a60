/*
 * Limits the company-car amount on a NowyEtat row to the amount set on its linked Wakat, as a
 * column verifier on SamochodSluzbowyKwota. Rows without SamochodSluzbowy pass; on failure
 * Komunikat gets a message carrying the Wakat amount, and Description returns it.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;
namespace dorbenor.timetracking.Weryfikatory
{
    public class SamochodWidelkiVerifier : ColVerifier<NowyEtat>
    {
        public SamochodWidelkiVerifier(NowyEtat row) : base(row, nameof(row.SamochodSluzbowyKwota))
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
            if (Row.SamochodSluzbowy == false)
                return true;

            // Both amounts are cast to int before they are compared, and equal amounts pass.
            if ((int)Row.SamochodSluzbowyKwota <= (int)Row.Wakat.SamochodSluzbowyKwota)
                return true;

            Komunikat = string.Format(Strings.Ver_SamochodWidelki, Row.Wakat.SamochodSluzbowyKwota);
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
