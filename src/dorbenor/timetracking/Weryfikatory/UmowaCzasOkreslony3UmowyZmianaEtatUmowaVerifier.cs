/*
 * Fails a ZmianaEtatUmowa with RodzajUmowy 3 when the new contract would bring the employee's
 * count from StatystykaZatrudnieniaWorker above three.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using System;

namespace dorbenor.timetracking.Weryfikatory
{
    public class UmowaCzasOkreslony3UmowyZmianaEtatUmowaVerifier : RowVerifier<ZmianaEtatUmowa>
    {
        public UmowaCzasOkreslony3UmowyZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.RodzajUmowy != 3)
                return true;
            int iloscUmow = 0;
            // Requests of type ZmianaEtatu are not checked, so the worker is created only for
            // other request types.
            if (Row.TypWnioskuHr == TypWnioskuHr.ZmianaEtatu)
                return true;
            else
                iloscUmow = new StatystykaZatrudnieniaWorker()
                {
                    Pracownik = this.Row.Pracownik
                }.IlośćUmówNaCzasOkreślony20160222;

            // The requested contract counts as one more: two existing contracts pass, and three
            // fail.
            return iloscUmow + 1 <= 3;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        public override string Description
        {
            get
            {
                // The template goes through string.Format with no arguments, so any literal braces
                // must stay escaped.
                return string.Format(Strings.Ver_UmowaMax3);
            }
        }
    }
}
