/*
 * Checks that a request running past midnight ends no later than the start of the employee's work
 * day on the next date, unless that next date is not a normal working day; it runs when Dzien
 * changes.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PracaWNormieVerifier : RowVerifier
    {
        private IWniosek _wniosek;
        private const string PropName = "Dzien";

        public PracaWNormieVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description => Strings.Ver_PracaWNormie;

        protected override bool IsValid()
        {
            var poczatekDobyNastepnegoDnia =
                DzienPracyHelper.PoczatekDobyPracowniczej(_wniosek.Session, _wniosek.Pracownik, _wniosek.Dzien.AddDays(1));
            // Ends by 24:00, so nothing spills into the next date.
            if (_wniosek.OdGodz + _wniosek.Czas <= new Time(24, 0))
            {
                return true;
            }
            // Example: from 20:00 for 6:00 ends at 26:00, which is 2:00 next day; with the next
            // work day starting at 6:00 this passes.
            if (_wniosek.OdGodz + _wniosek.Czas - new Time(24, 0) <= poczatekDobyNastepnegoDnia)
            {
                return true;
            }

            // Running past the next day's start is allowed only when that date's calendar type is
            // not Normalny.
            if (_wniosek.Pracownik.Czasy.KalkPracy[_wniosek.Dzien.AddDays(1)].Definicja.Typ != Soneta.Kalend.TypDnia.Normalny)
                return true;
          
            return false;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Addon; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }


    }
}
