/*
 * Uses the same four correction flags as PowodOdeslaniaDoPoprawyVerifier, but requires
 * PowodOdrzucenia to hold at least five characters. Any change on the row re-runs the check.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PowodOdrzuceniaVerifier : RowVerifier<Obiegowka>
    {
        public PowodOdrzuceniaVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_BrakPowoduOdrzucenia;
            }
        }

        protected override bool IsValid()
        {
            // With none of the four flags set, the check passes whatever PowodOdrzucenia holds.
            if (!Row.DoPoprawyKierownik && !Row.DoPoprawyDzialIt && !Row.DoPoprawyDzialKsiegowosci && !Row.DoPoprawyDzialMagazynu)
                return true;

            // Null or empty text fails; otherwise at least five characters, spaces included, are
            // needed.
            if ((string.IsNullOrEmpty((string)Row.PowodOdrzucenia)))
                return false;
            if (Row.PowodOdrzucenia.ToString().Length < 5)
                return false;
            
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
