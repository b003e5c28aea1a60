/*
 * Requires a reason of at least five characters when the Obiegowka is sent back for correction by
 * the manager or by the IT, accounting or warehouse department. Any change on the row re-runs the
 * check.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PowodOdeslaniaDoPoprawyVerifier : RowVerifier<Obiegowka>
    {
        public PowodOdeslaniaDoPoprawyVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Ver_BrakPowoduOdeslaniaDoPoprawy;
            }
        }

        protected override bool IsValid()
        {
            // With none of the four correction flags set, no reason is needed.
            if (!Row.DoPoprawyKierownik && !Row.DoPoprawyDzialIt && !Row.DoPoprawyDzialKsiegowosci && !Row.DoPoprawyDzialMagazynu)
                return true;

            // Null or empty text fails.
            if ((string.IsNullOrEmpty((string)Row.PowodOdeslaniaDoPoprawy)))
                return false;
            // Spaces count toward the five characters, unlike the remark check on ObiegowkaElem.
            if (Row.PowodOdeslaniaDoPoprawy.ToString().Length < 5)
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
