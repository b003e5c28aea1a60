/*
 * IsValid reads the day's norm through GetDay. It adds up Czas of the employee's pickups on that
 * day through a filtered view over the module's OdbNadgodzin index and compares the total with the
 * norm. Only changes to Czas trigger the check.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// The sum of all active pickups on the same day for the employee must not exceed that day's
    /// norm. _wniosek is the verified row, set in the constructor.
    /// </summary>
    public class OdbiorWdniuWiekszyOdNormyVerifier : RowVerifier
    {
        private IWniosek _wniosek;
        private const string PropName = "Czas";

        public OdbiorWdniuWiekszyOdNormyVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_CzasNieZawieraSieWnormieDobowej;
            }
        }

        protected override bool IsValid()
        {
            Time timeNormy = GetDay(_wniosek.Dzien, _wniosek.Pracownik).Czas;
            // An empty norm fails outright, before any pickups are summed.
            if(timeNormy == Time.Empty)
                return false;
            Time czasOdbiorow = Time.Zero;
            TimeTrackingModule module = TimeTrackingModule.GetInstance(_wniosek.Session);
            // Rejected and cancelled pickups are left out, and only the request's own day counts.
            RowCondition additionalConditions = new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            additionalConditions &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            additionalConditions &= new FieldCondition.Equal("Dzien", _wniosek.Dzien);
            // A view over the employee's pickups, narrowed by the conditions above.
            View<OdbiorNadgodzin> view = module.OdbNadgodzin.WgPracownik[_wniosek.Pracownik].CreateView();
            view.Condition = additionalConditions;
            foreach (OdbiorNadgodzin odbior in view)
                czasOdbiorow += odbior.Czas;

            // Example: norm 8:00 with pickups of 3:00 and 5:00 gives 8:00 and passes; one more
            // 1:00 pickup fails.
            return czasOdbiorow <= timeNormy;
        }

        /// <summary>
        /// Looks up the planned day for that date through a KalkulatorPlanu loaded for that single
        /// day, and otherwise the employment calendar's day.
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
