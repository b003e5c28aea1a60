/*
 * Warns about a day off for a Saturday holiday when the employee's settlement period yields no
 * qualifying Saturday holiday but a day-off date is still set. Requests of the kind granted
 * outside the period are skipped. The message is built inside IsValid, so Description holds text
 * only after a failed check.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;
using System;
using System.Collections.Generic;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// Weryfikator dnia wolnego za sobote ktora przypada na swieto.
    /// </summary>
    public class ZaplanowanyDWSSVerifier : RowVerifier<DzienWolnySwSobota>
    {
        private const string PropName = "Dzien";

        /// <summary>
        /// Null until IsValid fails; after that it holds the formatted message containing the
        /// day-off date.
        /// </summary>
        public string KomunikatBledu { get; set; }

        public ZaplanowanyDWSSVerifier(DzienWolnySwSobota row) : base(row)
        {
        }

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public override string Description
        {
            get { return Komunikat(); }
        }

        protected override bool IsValid()
        {
            if (Row.Definicja.RodzajWnioskuDwss == RodzajWnioskuDwss.UdzieleniePozaOkresem) return true;
            List<DniSobotaSwieto> lista = GlobalHelpers.GetSwietaSobota(Row.Pracownik,Row.OkresRoliczeniowy,Row) as List<DniSobotaSwieto>;
            Date dataDWSS = GlobalHelpers.GetDateDWSS(Row.Pracownik, Row.OkresRoliczeniowy);
            // An empty list of Saturday holidays fails only when GetDateDWSS still returns a date;
            // Date.Empty means there is nothing to report.
            if (lista.Count == 0 && dataDWSS != Date.Empty)
            {
                KomunikatBledu = string.Format(Strings.Ver_WyznaczonyDzienDWSS,dataDWSS);
                return false;
            }
            return true;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Warning; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Accepts only changes of Dzien on this very row object, compared by reference.
            return data == Row && property == PropName;
        }
    }
}
