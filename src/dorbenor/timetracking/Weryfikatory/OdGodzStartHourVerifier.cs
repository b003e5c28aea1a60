/*
 * Checks a request's hour range against the employee's planned start hour and daily norm for the
 * request's day. The rule depends on the request type given as T. The constructor keeps the row as
 * IWniosek, IsAccept runs the check only for the OdGodz property of that row, and IsValid builds
 * two FromTime ranges and compares their From and To ends. A failure is reported as critical, with
 * a message naming the day.
 */
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Interface;
using System;
using Soneta.Business;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// T is only compared with typeof and is never created. The row passed in has to be of type T,
    /// or the casts in the OdbiorNadgodzin, OdbiorNadgodzinKierownik and RejestracjaNieobecnosci
    /// branches throw.
    /// </summary>
    public class OdGodzStartHourVerifier<T> : RowVerifier where T : IWniosek
    {
        #region Fields
        /// <summary>
        /// Set once in the constructor to the same object as the base Row, so IsValid can read
        /// IWniosek members without a cast.
        /// </summary>
        private IWniosek _wniosek;
        #endregion

        public OdGodzStartHourVerifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props
        private const string PropName = "OdGodz";

        public override string Description
        {
            get
            {
                // The message names only the request's day, whichever branch failed.
                return string.Format(Strings.Ver_SH_WniosekStartHour, _wniosek.Dzien.ToString());
            }
        }
        #endregion
        #region Methods
        protected override bool IsValid()
        {
            // With no plan day for the employee and date, or no start hour on it, there is nothing
            // to compare against, so the request passes.
            DayStartHour day = DayStartHour.GetDaySH(_wniosek.Pracownik, _wniosek.Dzien);
            if (day == null) return true;
            if (day.OdGodziny == Soneta.Types.Time.Empty) return true;

            // Each range is made by FromTime from a start and a length: the request uses its
            // OdGodz and Czas, and the plan day uses OdGodziny and CzasNormaLb.
            FromTime czasPracyPracownika = new FromTime(_wniosek.OdGodz, _wniosek.Czas);
            FromTime startHour = new FromTime(day.OdGodziny, day.CzasNormaLb);

            // For overtime registration, and for making up a private exit, the request fails when
            // it lies wholly inside the planned hours. For example, with planned hours
            // 08:00–16:00, a request of 10:00–12:00 is refused, while one of 15:00–17:00 passes.
            if (typeof(T) == typeof(RejestracjaNadgodzin))
            {
                if (startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To) return false;
            }

            if (typeof(T) == typeof(OdpracowanieWyjsciaPrywatnego))
            {
                if (startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To) return false;
            }

            // Taking overtime off must lie wholly inside the planned hours, the reverse of the
            // branches above. When the type of taking is Dobowy, it passes at once without the
            // range test.
            if (typeof(T) == typeof(OdbiorNadgodzin))
            {
                OdbiorNadgodzin odbiorNadgodzin = (OdbiorNadgodzin)_wniosek;
                if (odbiorNadgodzin.TypOdbioru == TypOdbioru.Dobowy) return true;

                if (!(startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To)) return false;
            }

            // Same rule as for OdbiorNadgodzin, read from the manager's variant of the request.
            if (typeof(T) == typeof(OdbiorNadgodzinKierownik))
            {
                OdbiorNadgodzinKierownik odbiorNadgodzin = (OdbiorNadgodzinKierownik)_wniosek;
                if (odbiorNadgodzin.TypOdbioru == TypOdbioru.Dobowy) return true;

                if (!(startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To)) return false;
            }

            // A private exit and remote work (next branch) must both fit wholly inside the planned
            // hours: a start before the planned start, or an end after the planned end, fails.
            if (typeof(T) == typeof(WyjsciePrywatne))
            {
                if (!(startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To)) return false;
            }

            if (typeof(T) == typeof(PracaZdalna))
            {
                if (!(startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To)) return false;
            }

            // For an absence, the range compared comes from the linked absence request's OdGodziny
            // and Norma, not from the registration's own OdGodz and Czas. A missing absence
            // request, or a whole-day absence, passes.
            if (typeof(T) == typeof(RejestracjaNieobecnosci))
            {
                RejestracjaNieobecnosci wniosek = (RejestracjaNieobecnosci)_wniosek;

                if (wniosek.WnisekNieobecnosc == null) return true;
                //czy nie jest to praca na całodzienna
                if (wniosek.Całodzienna()) return true;

                czasPracyPracownika = new FromTime(wniosek.WnisekNieobecnosc.OdGodziny, wniosek.WnisekNieobecnosc.Norma);

                if (!(startHour.From <= czasPracyPracownika.From && startHour.To >= czasPracyPracownika.To)) return false;
            }

            // Types that match none of the branches, and rows that passed their branch, end here
            // as valid.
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
            // Runs only when the change concerns this very row and its OdGodz property.
            return object.Equals(data, Row) && property == PropName;
        }
    }
}
