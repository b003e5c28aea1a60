/*
 * Checks the previous day for requests that start before the employee's working day begins. On
 * that day the employee must already have had a contract. If the pension insurance of the latest
 * contract has an end, the day must also fall inside the pension period of the contract valid
 * then. Saturdays, Sundays, days whose definition has code DW-S and holiday-type days pass without
 * these tests. Checked as critical when the Dzien property of this row changes.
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
    public class OkresZatrudnieniaPoprzedniVerifier : RowVerifier
    {
        #region Fields
        private IWniosek _wniosek;
        #endregion

        public OkresZatrudnieniaPoprzedniVerifier(IWniosek row) : base(row) { _wniosek = row; }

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
            Dzien dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, _wniosek.Dzien);
            // Days off pass at once: Saturday, Sunday, a day with definition code DW-S, or a day
            // of type Świąteczny.
            if (_wniosek.Dzien.DayOfWeek == DayOfWeek.Saturday || dzien.Definicja.Kod == "DW-S"
                || _wniosek.Dzien.DayOfWeek == DayOfWeek.Sunday || dzien.Definicja.Typ == TypDnia.Świąteczny)
            {
                return true;
            }

            // A start at or after the time of day at which the employee's working day begins (the
            // first item returned by DobaPracownicza) passes. Only earlier starts go on to the
            // checks of the previous day.
            if (_wniosek.OdGodz >= (Time)DzienPracyHelper.DobaPracownicza(_wniosek.Session, _wniosek.Pracownik, _wniosek.Dzien).Item1.TimeOfDay)
            {
                return true;
            }

            Soneta.Types.Date dzienporzedzajacy = _wniosek.Dzien.AddDays(-1);
            // The pension period of the employee's latest contract only decides whether the end
            // test below applies; the period actually tested is taken from the contract valid on
            // the previous day.
            Soneta.Types.FromTo okres = _wniosek.Pracownik.Last.Etat.Ubezpieczenia.Emerytalne.Okres;
            // Fails when the contract valid on the previous day starts after that day. Start
            // values of Empty, MinValue and MinValid are treated as unset and skip this test.
            if (_wniosek.Pracownik[dzienporzedzajacy].Etat.Okres.From != Soneta.Types.Date.Empty
               && _wniosek.Pracownik[dzienporzedzajacy].Etat.Okres.From != Soneta.Types.Date.MinValue
               && _wniosek.Pracownik[dzienporzedzajacy].Etat.Okres.From != Soneta.Types.Date.MinValid
               && _wniosek.Pracownik[dzienporzedzajacy].Etat.Okres.From > dzienporzedzajacy)
            {
                return false;
            }

            // The pension test applies only when that end is real, that is, not Empty, MaxValue or
            // MaxValid; an open-ended insurance passes.
            if (okres.To != Soneta.Types.Date.Empty && okres.To != Soneta.Types.Date.MaxValue && okres.To != Soneta.Types.Date.MaxValid)
            {
                Soneta.Types.FromTo fromToPoprzedni = _wniosek.Pracownik[dzienporzedzajacy].Etat.Ubezpieczenia.Emerytalne.Okres;
                // The end is moved back one day before the test, so the pension period's own last
                // day no longer counts as covered.
                fromToPoprzedni = new FromTo(fromToPoprzedni.From, fromToPoprzedni.To.AddDays(-1));
                return fromToPoprzedni.Contains(dzienporzedzajacy);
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
