/*
 * Rejects a request whose hours cross a boundary of the employee's work day and sets _desc to a
 * message naming the crossed boundary. On a free day it first tests the configured Sunday/holiday
 * start and the work day range from DzienPracyHelper. For any day it then tests the work day start
 * on this date and the next. Finally it tests the previous date's start of normal work or, if that
 * date was free, the Sunday/holiday start again. Checks run in that order and the first crossing
 * found decides the message.
 */
using System;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    
    public class PrzekroczenieDobyPracowniczejVerifier : RowVerifier
    {
        private IWniosek _wniosek;
        private const string PropName = "Dzien";
        private string _desc;

        public PrzekroczenieDobyPracowniczejVerifier(IWniosek row) : base(row) { _wniosek = row; }

        /// <summary>
        /// Only written when IsValid fails, so it holds the text of the last failure.
        /// </summary>
        public override string Description => _desc;

        protected override bool IsValid()
        {
            // Calendar entries for the request's date and the date before it; the earlier one
            // decides the last check.
            var day = _wniosek.Pracownik.Czasy.KalkPracy[_wniosek.Dzien];
            
            var dzienWczesniejszy = _wniosek.Dzien.AddDays(-1);
            var dzienPoprzedni = _wniosek.Pracownik.Czasy.KalkPracy[dzienWczesniejszy];
            
            if (day.Definicja.Typ == Soneta.Kalend.TypDnia.Wolny)
            {
                Time rozpoczeciePracy = TimeTrackingConfig
                    .GetTimeTrackingConfig(_wniosek.Session)
                    .RozpoczeciePracyNiedzielaSwieto;

                // Straddling the configured start fails, e.g. from 5:00 for 3:00 ends at 8:00
                // against a 6:00 start.
                if (_wniosek.OdGodz < rozpoczeciePracy && _wniosek.OdGodz.DoGodziny(_wniosek.Czas) > rozpoczeciePracy)
                {
                    _desc = string.Format(Strings.Ver_PrzekroczenieDobyPracowniczej, rozpoczeciePracy);
                    return false;
                }
                Tuple<DateTime, DateTime> dobaPracownicza = DzienPracyHelper.DobaPracownicza(_wniosek.Session, _wniosek.Pracownik, _wniosek.Dzien);
                TimeSpan odGodz = (TimeSpan) _wniosek.OdGodz;
                TimeSpan czas = (TimeSpan) _wniosek.Czas;
                // Seconds are dropped; only hours and minutes of start and duration are used.
                DateTime startWniosek = new DateTime(_wniosek.Dzien.Year, _wniosek.Dzien.Month, _wniosek.Dzien.Day, odGodz.Hours, odGodz.Minutes, 0);
                DateTime endWniosek = startWniosek.AddHours(czas.Hours).AddMinutes(czas.Minutes);
                
                // A request lying wholly inside the work day passes at once, skipping every later
                // check.
                if (dobaPracownicza.Item1 <= startWniosek && dobaPracownicza.Item2 >= endWniosek)
                {
                    return true;
                }

                // Starting inside the work day but ending after it fails; a request starting
                // before it falls through to the general checks.
                if (startWniosek >= dobaPracownicza.Item1)
                {
                    _desc = string.Format(Strings.Ver_PrzekroczenieDobyPracowniczej, rozpoczeciePracy);
                    return false;
                }
            }
            
            
            Time poczatekDobyPracowniczej = DzienPracyHelper.PoczatekDobyPracowniczej(_wniosek.Session, _wniosek.Pracownik, _wniosek.Dzien);
            Time poczatekDobyPracowniczejDzienNastpny = DzienPracyHelper.PoczatekDobyPracowniczej(_wniosek.Session, _wniosek.Pracownik, _wniosek.Dzien.AddDays(1));
            // Skipped when no work day start is set for this date.
            if (poczatekDobyPracowniczej != Time.Empty)
            {
                Time doWartosc = _wniosek.OdGodz + _wniosek.Czas;
                // Past 24:00 the overflow is compared with the next date's start: from 22:00 for
                // 4:00 leaves 2:00, failing only if the next work day starts before 2:00.
                if (doWartosc > new Time(24, 0))
                {
                    if (doWartosc - new Time(24, 0) > poczatekDobyPracowniczejDzienNastpny)
                    {
                        _desc = string.Format(Strings.Ver_PrzekroczenieDobyPracowniczej, poczatekDobyPracowniczejDzienNastpny);
                        return false;                        
                    }
                }
                else
                {
                    // Within one date, fails only if the request starts before this date's work
                    // day start and ends after it.
                    if (_wniosek.OdGodz < poczatekDobyPracowniczej && doWartosc > poczatekDobyPracowniczej)
                    {
                        _desc = string.Format(Strings.Ver_PrzekroczenieDobyPracowniczej, poczatekDobyPracowniczej);
                        return false;
                    }
                }
            }

            // The previous date's type picks which start of work the request must not cross.
            switch (dzienPoprzedni.Definicja.Typ)
            {
                case Soneta.Kalend.TypDnia.Normalny:
                    Time poczatekPracyWNormie = DzienPracyHelper.PoczatekPracyWNormie(dzienPoprzedni);
                    // With no normal-work start on the previous date nothing is checked here.
                    if (poczatekPracyWNormie != Time.Empty)
                    {
                        if (_wniosek.OdGodz < poczatekPracyWNormie &&
                            _wniosek.OdGodz.DoGodziny(_wniosek.Czas) > poczatekPracyWNormie)
                        {
                            _desc = string.Format(Strings.Ver_PrzekroczenieDobyPracowniczej, poczatekPracyWNormie);
                            return false;
                        }
                    }

                    break;
                case Soneta.Kalend.TypDnia.Wolny:
                    Time rozpoczeciePracyNiedzielaSwieto = TimeTrackingConfig
                        .GetTimeTrackingConfig(_wniosek.Session)
                        .RozpoczeciePracyNiedzielaSwieto;

                    // Passes when the request starts at or after the configured start or ends by
                    // it.
                    if (_wniosek.OdGodz >= rozpoczeciePracyNiedzielaSwieto
                        || _wniosek.OdGodz.DoGodziny(_wniosek.Czas) <= rozpoczeciePracyNiedzielaSwieto)
                    {
                        return true;
                    }

                    _desc = string.Format(Strings.Ver_PrzekroczenieDobyPracowniczej,
                        rozpoczeciePracyNiedzielaSwieto);

                    return false;
            }

            // Other previous-day types add no limit.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Addon; }
        }

        /// <summary>
        /// Runs only when Dzien changes on this row.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }
    }
}
