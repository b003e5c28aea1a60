using Soneta.Business;
using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using System.Linq;
using Time = Soneta.Types.Time;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// Flags a break 1 that overlaps a pending overtime pickup, manager-assigned pickup, private
    /// exit or part-day absence request of the same employee on the same day.
    /// </summary>
    public class Przerwa1WnioskiCzasPracyVerifier : RowVerifier<DayStartHour>
    {
        public Przerwa1WnioskiCzasPracyVerifier(DayStartHour row) : base(row) { }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_SH_PrzerwaKolizjaWnioskiCzasPracy, this.Row.Data.ToString());
            }
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only when the break 1 start changes on this row, so edits to the length alone
            // do not trigger it.
            return data == this.Row && property == "Przerwa1OdGodziny";
        }
        protected override bool IsValid()
        {
            // With no start time there is no break to test, so the row passes.
            if (Row.Przerwa1OdGodziny == Time.Empty)
                return true;

            TimeTrackingModule mod = TimeTrackingModule.GetInstance(Row.Session);
            FromTime czasPrzerwy = new FromTime(Row.Przerwa1OdGodziny, Row.Przerwa1Czas);

            RowCondition condition = new FieldCondition.Equal("Dzien", Row.Data);
            condition &= new FieldCondition.Equal("Pracownik", Row.StartHour.Pracownik);
            // Only requests still waiting count: rejected and accepted ones are excluded here, and
            // by the same two statuses in the absence filter below.
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);
            var onGod = mod.OdbNadgodzin.WgPracownik[condition].ToList();
            foreach (var item in onGod)
            {
                // An hours-type pickup ends the whole check as valid, so later pickups, private
                // exits and absences go untested.
                if (item.TypOdbioru == TypOdbioru.Godziny)
                    return true;
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }

            var onGodKier = mod.OdbNadgodzinKier.WgPracownik[condition].ToList();
            foreach (var item in onGodKier)
            {
                // Same early valid return as for ordinary pickups: one hours-type manager pickup
                // skips all remaining checks.
                if (item.TypOdbioru == TypOdbioru.Godziny)
                    return true;
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }
            var wyjPrywatne = mod.WyjPrywatne.WgPracownik[condition].ToList();
            foreach (var item in wyjPrywatne)
            {
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }

            // The filter reads WnisekNieobecnosc.Okres before the null test inside the loop, so a
            // row without a request fails here rather than being skipped.
            var rejNieobecnosci = mod.RejNieob.WgPracownik[Row.StartHour.Pracownik].Where(x => x.WnisekNieobecnosc.Okres.Contains(Row.Data) &&
                                                  x.StatusWniosku != StatusWniosku.Odrzucony && x.StatusWniosku != StatusWniosku.Zaakceptowany).ToList();
            foreach (var item in rejNieobecnosci)
            {
                // Full-day absences are skipped; only part-day requests have a time span to
                // compare.
                if (!item.Całodzienna())
                {
                    if (item.WnisekNieobecnosc != null)
                    {
                        // The span runs from the request start for Norma, so a request from 10:00
                        // with Norma 2:00 blocks breaks touching 10:00-12:00.
                        FromTime czasOdbioru = new FromTime(item.WnisekNieobecnosc.OdGodziny, item.WnisekNieobecnosc.Norma);
                        if (czasPrzerwy.IsIntersection(czasOdbioru))
                            return false;
                    }
                }

            }
            
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }
    }
}
