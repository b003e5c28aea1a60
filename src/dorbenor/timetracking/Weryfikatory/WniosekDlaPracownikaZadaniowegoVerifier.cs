/*
 * Blocks a request on a day when the employee works under a calendar marked "Zadaniowy", unless
 * the request's definition allows such employees. The calendar comes from the employee's history
 * record for the request's Dzien, and its TypKalendarza feature is compared as a string. IsAccept
 * ties the check to changes of Dzien on the verified row.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using System;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WniosekDlaPracownikaZadaniowegoVerifier : RowVerifier
    {
        private IWniosek WniosekBase;
        private const string PropName = "Dzien";

        public WniosekDlaPracownikaZadaniowegoVerifier(IWniosek row) : base(row) { WniosekBase = row; }

        public override string Description
        {
            get
            {

                return Strings.Ver_DzienPracownikZadaniowyWyjsciePrywatne;
            }
        }

        protected override bool IsValid()
        {
            // The request must also implement IWniosekBase and IWniosekPracownik, and its
            // definition must be a DefWnioskuRow, or these casts throw.
            if (((TimeTrackingCoreModule.DefWnioskuRow)((IWniosekBase)WniosekBase).Definicja).ZadaniowyPracownikWniosek)
                return true;

            var pracHistoriaRow = ((IWniosekPracownik)WniosekBase).Pracownik[WniosekBase.Dzien];
            var kalendarz = pracHistoriaRow.Etat.Kalendarz;
            var kalendarzRow = (Row)kalendarz;
            var typKalendarza = kalendarzRow.Features.GetString("TypKalendarza");

            return typKalendarza != "Zadaniowy";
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
            return Equals(data, Row) && property == PropName;
        }
    }
}
