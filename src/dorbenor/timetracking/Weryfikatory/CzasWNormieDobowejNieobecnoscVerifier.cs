/*
 * Checks that an absence request's hours fit within the employee's working hours on the first day
 * of the absence period. GetDay reads that day from the employee's plan and falls back to the job
 * calendar when the plan has none. IsValid builds the allowed window from the day's start and
 * length, scaled for part-time work, and compares it with the request's start plus its norm. On
 * failure it stores a message with the requested range, which Description returns.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kadry.Config;
using Soneta.Kalend;
using static Soneta.Kalend.KalendModule;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class CzasWNormieDobowejNieobecnoscVerifier : RowVerifier
    {
        private readonly RejestracjaNieobecnosci _wniosek;
        private const string PropName = "Czas";

        public CzasWNormieDobowejNieobecnoscVerifier(RejestracjaNieobecnosci row) : base(row) { _wniosek = row; }

        public override string Description => Komunikat();

        private string Komunikat() => KomunikatBledu;

        public string KomunikatBledu { get; set; }

        protected override bool IsValid()
        {
            // Without a start hour there is no requested range to compare, so the request passes.
            if (_wniosek.WnisekNieobecnosc.OdGodziny == Time.Empty)
                return true;

            FromTime czasOdDo = new FromTime(
                _wniosek.WnisekNieobecnosc.OdGodziny,
                _wniosek.WnisekNieobecnosc.Norma);

            DzienKalendarzaBase dzienKalendarza = GetDay(_wniosek.Pracownik, _wniosek.WnisekNieobecnosc.Okres);

            if (dzienKalendarza == null)
                return true;

            // Only days of type Pracy are checked, and every other day type passes.
            if (dzienKalendarza.Definicja.Typ != TypDnia.Pracy)
                return true;

            Time odDo;

            // Part-time case: when the job dimension is not 1 and the day lasts 8:00, the added
            // length is scaled. For example, a dimension of 0.5 adds 4:00 to WejścieDo, or to
            // OdGodziny when WejścieDo is empty, so a day starting at 8:00 gives the window
            // 8:00–12:00.
            if (_wniosek.Pracownik[_wniosek.WnisekNieobecnosc.Okres.From].Etat.Zaszeregowanie.Wymiar.Value != 1 &&
                dzienKalendarza.Czas == new Time(8, 0))
            {
                Time dodawanyCzas = dzienKalendarza.Czas * (double)_wniosek.Pracownik[_wniosek.WnisekNieobecnosc.Okres.From]
                    .Etat.Zaszeregowanie.Wymiar.Value;
                odDo = dzienKalendarza.WejścieDo == Time.Empty
                    ? dzienKalendarza.OdGodziny + dodawanyCzas
                    : dzienKalendarza.WejścieDo + dodawanyCzas;
            }
            else
                odDo = dzienKalendarza.WejścieDo == Time.Empty
                    ? dzienKalendarza.OdGodziny + dzienKalendarza.Czas
                    : dzienKalendarza.WejścieDo + dzienKalendarza.Czas;

            // The length is measured from OdGodziny, so a set WejścieDo widens the window. For
            // example, a start of 7:00, WejścieDo of 9:00 and a day of 8:00 give 17:00 − 7:00 =
            // 10:00, which is the window 7:00–17:00.
            Time czas = odDo - dzienKalendarza.OdGodziny;

            // A day without a start hour gives no window, so the request passes.
            if (dzienKalendarza.OdGodziny == Time.Empty)
               return true;

            FromTime dzienOdDo = new FromTime
                (dzienKalendarza.OdGodziny, czas);

            // Both ends of the request must lie inside the window, and ending exactly on the
            // window's edge is allowed.
            if (czasOdDo.From >= dzienOdDo.From && czasOdDo.To <= dzienOdDo.To)
                return true;

            string zakres = $"({_wniosek.WnisekNieobecnosc.OdGodziny}, {_wniosek.WnisekNieobecnosc.OdGodziny + _wniosek.WnisekNieobecnosc.Norma})";
            KomunikatBledu = string.Format(Strings.Ver_NormaDobowaNieob, zakres);
            return false;

        }

        /// <summary>
        /// Loads the period into the employee's work-time calculator and returns its entry for the
        /// first day of the period.
        /// </summary>
        public static Dzien Dzien(Pracownik pracownik, FromTo okres)
        {
            KalkulatorBase k = pracownik.Czasy.KalkPracy;
            k.LoadOkres(okres);
            return k[okres.From];
        }

        /// <summary>
        /// Loads a plan calculator over the period and returns the plan day for the period start.
        /// When the plan has no such day, it returns that date's day from the employee's job
        /// calendar.
        /// </summary>
        public DzienKalendarzaBase GetDay(Pracownik pracownik, FromTo okres)
        {
            KalkulatorPlanu kal = new KalkulatorPlanu(pracownik);
            kal.LoadOkres(okres);

            DzienKalendarzaBase dzienPlanu = kal.Pracownik.DniPlanu[okres.From];

            if (dzienPlanu != null)
                return dzienPlanu;

            return pracownik[okres.From].Etat.Kalendarz.Dni[okres.From];
        }

        public override VerifierType Type => VerifierType.Field;

        protected override bool IsAccept(object data, string property, VerifierAction action)
            => Equals(data, Row) && property == PropName;
    }
}
