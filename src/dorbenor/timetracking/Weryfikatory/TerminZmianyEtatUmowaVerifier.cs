/*
 * Checks the TerminZmiany date of a ZmianaEtatUmowa and reports on that column. IsValid stores the
 * failure text, and Description returns it.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using System;

namespace dorbenor.timetracking.Weryfikatory
{
    public class TerminZmianyEtatUmowaVerifier : ColVerifier<ZmianaEtatUmowa>
    {
        public TerminZmianyEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row, "TerminZmiany") { }

        public override string Description
        {
            get
            {
                return GetKomuikat();
            }
        }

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
            // Contract-change requests and rows without a Pracownik are not checked.
            if (Row.TypWnioskuHr == TypWnioskuHr.ZmianaUmowy)
                return true;
            if (Row.Pracownik == null)
                return true;
            // The date must fall more than ten days after today: if today is the 1st, the 11th
            // fails and the 12th passes.
            if (Row.TerminZmiany <= Date.Today.AddDays(10))
            {
                Komunikat = Strings.Ver_OkresOd;
                return false;
            }
            // An empty date gets its own message.
            if (Row.TerminZmiany != Date.Empty)
                return true;
            Komunikat = Strings.Ver_TerminZmiany;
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
