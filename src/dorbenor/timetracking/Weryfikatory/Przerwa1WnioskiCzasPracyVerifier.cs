/*
 * Checks that break 1 of a day's start-hour row does not overlap any still-pending request for the
 * same employee on the same date. The request kinds checked are overtime pickups, manager overtime
 * pickups, private exits and part-day absence requests. The check runs when Przerwa1OdGodziny
 * changes on this row, and an empty break start passes at once. Requests with status Odrzucony or
 * Zaakceptowany are left out. The first overlap found ends the check with a failure, and the
 * failure is reported as an error.
 */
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
    public class Przerwa1WnioskiCzasPracyVerifier : RowVerifier<DayStartHour>
    {
        public Przerwa1WnioskiCzasPracyVerifier(DayStartHour row) : base(row) { }

        public override string Description
        {
            get
            {
                // The message is the localized collision text with the row's date filled in.
                return string.Format(Strings.Ver_SH_PrzerwaKolizjaWnioskiCzasPracy, this.Row.Data.ToString());
            }
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Only a change of Przerwa1OdGodziny on this same row triggers the check; edits to
            // other fields or rows do not re-run it.
            return data == this.Row && property == "Przerwa1OdGodziny";
        }
        protected override bool IsValid()
        {
            // No break start means there is no interval to compare, so the row is valid.
            if (Row.Przerwa1OdGodziny == Time.Empty)
                return true;

            TimeTrackingModule mod = TimeTrackingModule.GetInstance(Row.Session);
            // The break interval runs from its start for Przerwa1Czas, so 10:00 with 15 minutes
            // covers 10:00–10:15.
            FromTime czasPrzerwy = new FromTime(Row.Przerwa1OdGodziny, Row.Przerwa1Czas);

            // One condition is built and reused for the pickups, manager pickups and private
            // exits: same date in Dzien, same employee, and a status that is neither rejected nor
            // accepted.
            RowCondition condition = new FieldCondition.Equal("Dzien", Row.Data);
            condition &= new FieldCondition.Equal("Pracownik", Row.StartHour.Pracownik);
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);
            var odbioryNadgodzin = mod.OdbNadgodzin.WgPracownik[condition].ToList();
            foreach (var item in odbioryNadgodzin)
            {
                // An hours-type pickup is skipped, and later pickups, private exits and absences
                // are still tested.
                if (item.TypOdbioru == TypOdbioru.Godziny)
                    continue;
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }

            var odbioryNadgodzinKier = mod.OdbNadgodzinKier.WgPracownik[condition].ToList();
            foreach (var item in odbioryNadgodzinKier)
            {
                // Same as for ordinary pickups: an hours-type manager pickup is skipped and the
                // remaining checks still run.
                if (item.TypOdbioru == TypOdbioru.Godziny)
                    continue;
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }
            // Private exits have no pickup type, so every pending exit that day is compared.
            var wyjPrywatne = mod.WyjPrywatne.WgPracownik[condition].ToList();
            foreach (var item in wyjPrywatne)
            {
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }

            // The filter skips rows without a request before reading WnisekNieobecnosc.Okres.
            var rejNieobecnosci = mod.RejNieob.WgPracownik[Row.StartHour.Pracownik].Where(x => x.WnisekNieobecnosc != null && x.WnisekNieobecnosc.Okres.Contains(Row.Data) &&
                                                  x.StatusWniosku != StatusWniosku.Odrzucony && x.StatusWniosku != StatusWniosku.Zaakceptowany).ToList();
            foreach (var item in rejNieobecnosci)
            {
                // Whole-day absences are not compared. A part-day absence is compared as the
                // interval that starts at OdGodziny and lasts for Norma.
                if (!item.Całodzienna())
                {
                    if (item.WnisekNieobecnosc != null)
                    {
                        FromTime czasOdbioru = new FromTime(item.WnisekNieobecnosc.OdGodziny, item.WnisekNieobecnosc.Norma);
                        if (czasPrzerwy.IsIntersection(czasOdbioru))
                            return false;
                    }
                }

            }
            
            // Reached only when no pending request overlaps the break.
            return true;
        }

        public override VerifierType Type
        {
            // A failure is reported with error severity.
            get { return VerifierType.Error; }
        }
    }
}
