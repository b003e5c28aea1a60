/*
 * Reports an error when the day's planned work, starting at the entered hour and lasting the day's
 * norm time CzasNormaLb, overlaps an overtime registration or OdpracowanieWyjsciaPrywatnego record
 * of the same employee and date. Records with an unaccepted or rejected status are not counted.
 * The check reruns only when the day's OdGodziny changes, and an empty start hour passes.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Commands;
using Soneta.Langs;
using Soneta.Types;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WnioskiCzasPracyVerifier : RowVerifier<Model.DayStartHour>
    {
        public WnioskiCzasPracyVerifier(Model.DayStartHour row): base(row)
        {

        }
        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(Model.DayStartHour.OdGodziny);
        }

        protected override bool IsValid()
        {
            if (Row.OdGodziny == Time.Empty)
                return true;

            var records = TimeTrackingModule.GetInstance(Row.Session);

            // Example: a start at 8:00 with an 8-hour norm gives 8:00–16:00, so an overtime entry
            // from 15:00 lasting 2 hours overlaps and the day fails.
            Soneta.Kalend.FromTime czasPracy = new Soneta.Kalend.FromTime(Row.OdGodziny, Row.CzasNormaLb);
            //wnioski zaakceptowane oraz nierozpatrzone
            RowCondition condition = new FieldCondition.Equal(nameof(Row.Dzien), Row.Data);
            // nameof(Row.Dzien) yields the plain field name Dzien, and the same condition is
            // reused for both record types below.
            condition &= new FieldCondition.Equal("Pracownik", Row.StartHour.Pracownik);
            condition &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), Enums.StatusWniosku.Niezaakceptowany);
            condition &= new FieldCondition.NotEqual(nameof(RejestracjaNadgodzin.StatusWniosku), Enums.StatusWniosku.Odrzucony);

            var listNad = records.RejNadgodzin.WgPracownik[Row.StartHour.Pracownik][condition].ToList();
            foreach (RejestracjaNadgodzin item in listNad)
            {
                if (czasPracy.IsIntersection(new Soneta.Kalend.FromTime(item.OdGodz, item.Czas)))
                    return false;
            }
            
            var listOwp = records.OdpWejPrywatne.WgPracownik[Row.StartHour.Pracownik][condition].CreateView().ToArray();
            foreach (OdpracowanieWyjsciaPrywatnego item in listOwp)
            {
                if (czasPracy.IsIntersection(new Soneta.Kalend.FromTime(item.OdGodz, item.Czas)))
                    return false;
            }
            return true;
        }

        public override string Description => string.Format(Strings.Ver_SH_WnioskiCzasPracy, Row.Data.ToString());

        public override VerifierType Type =>  VerifierType.Error;
    }
}
