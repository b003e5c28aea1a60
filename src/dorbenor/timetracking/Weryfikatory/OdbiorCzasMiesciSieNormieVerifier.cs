/*
 * IsValid weights the request's Czas and compares it with the day's Czas returned by GetDay. For
 * an exact OdbiorNadgodzinKierownik it also compares CzasKiero with that day. The check runs only
 * when Czas changes.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// The requested time must fit within the employee's daily norm for that day. _wniosek is the
    /// verified row, set in the constructor.
    /// </summary>
    public class OdbiorCzasMiesciSieNormieVerifier : RowVerifier
    {
        private IWniosek _wniosek;
        private const string PropName = "Czas";

        public OdbiorCzasMiesciSieNormieVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_CzasNieZawieraSieWnormieDobowej;
            }
        }

        protected override bool IsValid()
        {
            // Definition "ONK" weights the time by 1.5: TotalMinutes 240 gives 360 for the Time
            // constructor. The int cast drops the fraction, so 45 minutes gives 67.
            Time timeWniosku = _wniosek.Definicja.Symbol == "ONK" ? new Time((int)(_wniosek.Czas.TotalMinutes * 1.5)) : _wniosek.Czas;
            Time timeNormy = GetDay(_wniosek.Dzien, _wniosek.Pracownik).Czas;

            // Equal to the norm still passes.
            if (timeWniosku > timeNormy)
                return false;

            // An exact type match, so subclasses skip this step; CzasKiero is compared without the
            // 1.5 weighting.
            if(_wniosek.GetType() == typeof(OdbiorNadgodzinKierownik))
                return ((OdbiorNadgodzinKierownik) _wniosek).CzasKiero <= timeNormy;

            return true;
        }

        /// <summary>
        /// Prefers the planned day for that date from a KalkulatorPlanu loaded for that single day.
        /// It falls back to the day in the calendar of the employee's employment record for that
        /// date.
        /// </summary>
        public DzienKalendarzaBase GetDay(Date date, Pracownik pracownik)
        {
            KalkulatorPlanu k = new KalkulatorPlanu(pracownik);
            k.LoadOkres(new FromTo(date, date));
            DzienPlanu dzien = (DzienPlanu)k.Pracownik.DniPlanu[date];
            if (dzien != null)
                return dzien;
            return pracownik[date].Etat.Kalendarz.Dni[date];
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }
    }
}
