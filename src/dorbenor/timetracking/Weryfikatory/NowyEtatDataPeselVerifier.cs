/*
 * Checks the birth date of a NowyEtat row against its PESEL, reporting on the DataUrodzenia
 * column. IsValid writes the failure message into Desc, which Description returns; an empty PESEL
 * gets its own message before the date is compared.
 */
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class NowyEtatDataPeselVerifier : ColVerifier<NowyEtat>
    {
        private string Desc = "";
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        protected override bool IsValid()
        {
            if (Row.PESEL == "")
            {
                Desc = Strings.Ver_PeselBrak;
                return false;
            }
            // The two-argument Test compares the number with DataUrodzenia; a failure here sets
            // the date-mismatch message.
            if (!Soneta.Core.PeselTools.Test(Row.PESEL, Row.DataUrodzenia))
            {
                Desc = Strings.Ver_DataPesel;
                return false;
            }

            return true;
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }

        public NowyEtatDataPeselVerifier(NowyEtat row) : base(row, nameof(row.DataUrodzenia))
        {
        }
    }
}
