/*
 * Reports an error when the verified request has no Kierownik set. It re-runs only when that same
 * row's Kierownik property changes. The row is stored as IWniosekStruktura and cast to
 * IWniosekKierownik on each check.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Model;
using Soneta.Kalend;
using dorbenor.timetracking.Interface;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Web.Business.Workers;

namespace dorbenor.timetracking.Weryfikatory
{
    public class KierownikVerifier : RowVerifier
    {
        private IWniosekStruktura wniosek;
        private const string PropName = "Kierownik";

        public KierownikVerifier(IWniosekStruktura row) : base(row) { wniosek = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_Kierownik;
            }
        }

        protected override bool IsValid()
        {
            // The cast throws InvalidCastException if the row given to the constructor does not
            // also implement IWniosekKierownik.
            return ((IWniosekKierownik)wniosek).Kierownik != null;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, Row) && property == PropName;
        }
    }
}
