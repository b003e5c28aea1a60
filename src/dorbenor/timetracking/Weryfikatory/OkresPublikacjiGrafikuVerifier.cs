/*
 * Limits a schedule-publication period to a single calendar month that lies within the current
 * month or the next. It is checked as critical only when Okres of this row changes, and the result
 * depends on today's date at the moment of checking.
 */
using Soneta.Types;
using Soneta.Kadry;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OkresPublikacjiGrafikuVerifier : RowVerifier
    {
        #region Fields
        private IWniosekSimple _wniosek;
        #endregion

        public OkresPublikacjiGrafikuVerifier(IWniosekSimple row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "Okres";

        public override string Description
        {
            get
            {
                return Strings.Ver_OkresPublikacjiGrafiku;
            }
        }
        #endregion
        #region Methods
        protected override bool IsValid()
        {
            // The period may not run past the end of the month it starts in. The code counts the
            // days from its start to that month's end and compares them with the period's own day
            // count. For example, a period from the 20th of one month to the 5th of the next has
            // more days than the 20th to the month end, so it fails.
            Soneta.Types.Date dateMonth = _wniosek.Okres.From.LastDayMonth();

            if (new Soneta.Types.FromTo(_wniosek.Okres.From, dateMonth).Count() < _wniosek.Okres.Count())
            {
                return false;
            }

            // The allowed window runs from the first day of today's month to the last day of the
            // following month. A period lying wholly in either month passes; one reaching back
            // before the current month fails.
            Soneta.Types.Date dFrom = Soneta.Types.Date.Today.FirstDayMonth();
            FromTo fromTo = new FromTo(dFrom, Soneta.Types.Date.Today.AddMonths(1).LastDayMonth());

            return fromTo.Contains(_wniosek.Okres);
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
