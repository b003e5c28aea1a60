/*
 * Checks that break 2 of a day's start-hour row lies wholly inside the planned working window for
 * that day. When the row has its own start, the window is the planned time plus the lunch break.
 * Otherwise it is taken from the employee's plan day, or from the calendar day of the employee's
 * job when no plan day exists. Days with no calendar entry, non-working days and days with no
 * start pass without a check.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class Przerwa2CzasWNormieDobowejVerifier : RowVerifier<Model.DayStartHour>
    {
        public Przerwa2CzasWNormieDobowejVerifier(Model.DayStartHour row) : base(row)
        {

        }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_CzasPrzerwyNieZawieraSieWCzasiePracy, this.Row.Data.ToString());
            }
        }


        protected override bool IsValid()
        {
            // Both Empty and Zero count as an unset break start, and an unset start always passes.
            if (Row.Przerwa2OdGodziny == Time.Empty || Row.Przerwa2OdGodziny == Time.Zero)
                return true;
            FromTime czasPrzerwy = new FromTime(Row.Przerwa2OdGodziny, Row.Przerwa2Czas);
            FromTime czasPlanowany;

            if (Row.OdGodziny == Time.Empty)
            {
                DzienKalendarzaBase day = GetDay(Row.Pracownik, Row.Data);
                if (day == null)
                    return true;
                if (day.Definicja.Typ != TypDnia.Roboczy)
                    return true;

                // When WejścieDo is set, the window reaches to WejścieDo plus Czas. For example,
                // start 7:00, WejścieDo 9:00 and Czas 8h give 10h, so the window is 7:00–17:00.
                // Without WejścieDo the window simply lasts for Czas.
                var czas = (day.WejścieDo == Time.Empty ? day.OdGodziny + day.Czas : day.WejścieDo + day.Czas) - day.OdGodziny;
                if (day.OdGodziny == Time.Empty)
                    return true;
                czasPlanowany = new FromTime(day.OdGodziny, czas);
            }
            else { czasPlanowany = new FromTime(Row.OdGodziny, Row.ZaplanowanyCzas + Row.CzasLanchBreak); }
                
            // Containment is inclusive, so a break may start exactly at the window start and end
            // exactly at its end.
            return czasPrzerwy.From >= czasPlanowany.From && czasPrzerwy.To <= czasPlanowany.To;
        }

        /// <summary>
        /// The plan for that single date is loaded first. If there is no plan day, the day comes
        /// from the calendar of the job the employee holds on that date.
        /// </summary>
        public DzienKalendarzaBase GetDay(Pracownik pracownik, Date date)
        {
            var kalk = new KalkulatorPlanu(pracownik);
            kalk.LoadOkres(new FromTo(date, date));
            var dzienPlanu = (DzienPlanu)kalk.Pracownik.DniPlanu[date];
            if (dzienPlanu != null)
                return dzienPlanu;
            return pracownik[date].Etat.Kalendarz.Dni[date];
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == this.Row && property == "Przerwa2OdGodziny";
        }
    }
}
