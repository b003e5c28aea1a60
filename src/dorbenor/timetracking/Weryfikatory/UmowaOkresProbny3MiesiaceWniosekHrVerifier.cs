/*
 * Limits the period of a UOP request to three months, reported as an error; other contract kinds
 * pass.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.HR;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class UmowaOkresProbny3MiesiaceWniosekHrVerifier : RowVerifier<IWniosekHrShared>
    { 
        public UmowaOkresProbny3MiesiaceWniosekHrVerifier(IWniosekHrShared row) : base(row) { }

        protected override bool IsValid()
        {
            if(Row.RodzajUmowy == (int)RodzajUmowyKSH.UOP)
                return Row.OkresZatrudnieniaDo <= Row.OkresZatrudnieniaOd.AddMonths(3).AddDays(-1);
            return true;
        }

        public override VerifierType Type => VerifierType.Error;

        public override string Description => string.Format(Strings.Ver_UmowaProbnyMax3Mc);
    }
}
