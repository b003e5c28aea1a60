/*
 * Warns when overtime is requested for an employee who has a disability degree on the request day.
 * IsValid reads the disability record for that day from the employee's history. It passes when
 * that record shows no degree, or when the record's period does not include the day.
 */
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Business;
using dorbenor.timetracking.Model;
using System.Linq;
using System;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.core.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
    public class NiepelnosprawnyNadgodzinyVerifier : RowVerifier
    {
        IWniosek _wniosek;
        const string PropName = "Dzien";

        public NiepelnosprawnyNadgodzinyVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get { return Strings.Ver_NadgodzinyNiepelnosprawny; }
        }

        protected override bool IsValid()
        {
            // The employee indexer returns data as of the request day. The period test also lets a
            // record that does not cover that day pass.
            FromTo okresStopnia = _wniosek.Pracownik[_wniosek.Dzien].StopienNiepelnosp.Okres;
            return _wniosek.Pracownik[_wniosek.Dzien].StopienNiepelnosp.Stopien == StNiepełnosprawności.BezStopniaNiepełnosprawności || !okresStopnia.Contains(_wniosek.Dzien);
        }

        public override VerifierType Type
        {
            get { return VerifierType.Warning; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, this.Row) && property == PropName;
        }
    }
}
