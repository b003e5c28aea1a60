/*
 * Checks that the request's day falls in the period of the employee's contract valid on that day.
 * If the pension insurance of the latest contract has an end, the day must also fall inside the
 * pension period of the contract valid on the request's day. Checked as critical when the Dzien
 * property of this row changes.
 */
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OkresZatrudnieniaVerifier : RowVerifier
    {
        #region Fields
        private IWniosek _wniosek;
        #endregion

        public OkresZatrudnieniaVerifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "Dzien";

        public override string Description
        {
            get
            {
                return Strings.Ver_OkresZatrudnienia;
            }
        }
        #endregion
        #region Methods
        protected override bool IsValid()
        {
            // Used only to decide whether the pension test below applies; the period tested is
            // read again from the contract valid on the request's day.
            Soneta.Types.FromTo okres = _wniosek.Pracownik.Last.Etat.Ubezpieczenia.Emerytalne.Okres;

            Soneta.Types.FromTo  emp = _wniosek.Pracownik[_wniosek.Dzien].Etat.Okres;
            // An empty contract period skips the employment test instead of failing it.
            if (emp != Soneta.Types.FromTo.Empty)
            {
                if (emp.Contains(_wniosek.Dzien) == false)
                {
                    return false;
                }
            }

            // An end of Empty, MaxValue or MaxValid on the latest contract's pension insurance
            // means there is no end, and the request passes.
            if (okres.To != Soneta.Types.Date.Empty && okres.To != Soneta.Types.Date.MaxValue && okres.To != Soneta.Types.Date.MaxValid)
            {
                Soneta.Types.FromTo fromTo = _wniosek.Pracownik[_wniosek.Dzien].Etat.Ubezpieczenia.Emerytalne.Okres;
                // The end is moved back a day before the test, so a request on the pension
                // period's last day fails while the day before it passes.
                fromTo = new FromTo(fromTo.From, fromTo.To.AddDays(-1));
                return fromTo.Contains(_wniosek.Dzien);
            }

            return true;
        }
        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return object.Equals(data, Row) && property == PropName;
        }
    }
}
