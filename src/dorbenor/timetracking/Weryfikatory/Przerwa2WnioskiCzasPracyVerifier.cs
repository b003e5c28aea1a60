/*
 * Checks that break 2 of a day's start-hour row does not overlap any pending overtime pickup,
 * manager pickup, private exit or part-day absence request for the same employee and date.
 * Changing Przerwa2OdGodziny on the row triggers the check, and an unset break start passes. Each
 * request list is read in turn, and the first overlap ends the check with an error.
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
    /// <summary>
    /// Break 2 counterpart of the break 1 check: same request kinds and same pending-only filter.
    /// </summary>
    public class Przerwa2WnioskiCzasPracyVerifier : RowVerifier<DayStartHour>
    {
        public Przerwa2WnioskiCzasPracyVerifier(DayStartHour row) : base(row) { }

        public override string Description
        {
            get
            {
                // The same localized collision message as for break 1 is used, filled with the
                // row's date.
                return string.Format(Strings.Ver_SH_PrzerwaKolizjaWnioskiCzasPracy, this.Row.Data.ToString());
            }
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // The check is only re-run when Przerwa2OdGodziny on this row is edited.
            return data == this.Row && property == "Przerwa2OdGodziny";
        }
        protected override bool IsValid()
        {
            // Without a break start there is nothing to compare.
            if (Row.Przerwa2OdGodziny == Time.Empty)
                return true;

            TimeTrackingModule mod = TimeTrackingModule.GetInstance(Row.Session);
            FromTime czasPrzerwy = new FromTime(Row.Przerwa2OdGodziny, Row.Przerwa2Czas);

            // The condition matches the row's date and employee and drops rejected and accepted
            // requests. It is shared by the three queries that follow.
            RowCondition condition = new FieldCondition.Equal("Dzien", Row.Data);
            condition &= new FieldCondition.Equal("Pracownik", Row.StartHour.Pracownik);
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);
            var odbioryNadgodzin = mod.OdbNadgodzin.WgPracownik[condition].ToList();
            foreach (var item in odbioryNadgodzin)
            {
                // An hours-type pickup is skipped and the later checks still run, as in the break 1
                // check.
                if (item.TypOdbioru == TypOdbioru.Godziny)
                    continue;
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }

            // Manager pickups follow the same rule, and hours-type entries are skipped.
            var odbioryNadgodzinKier = mod.OdbNadgodzinKier.WgPracownik[condition].ToList();
            foreach (var item in odbioryNadgodzinKier)
            {
                if (item.TypOdbioru == TypOdbioru.Godziny)
                    continue;
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }
            // Every pending private exit is compared, since exits have no pickup type.
            var wyjPrywatne = mod.WyjPrywatne.WgPracownik[condition].ToList();
            foreach (var item in wyjPrywatne)
            {
                FromTime czasOdbioru = new FromTime(item.OdGodz, item.Czas);
                if (czasPrzerwy.IsIntersection(czasOdbioru))
                    return false;
            }

            // Rows without a linked request are skipped in this filter before WnisekNieobecnosc.Okres
            // is read.
            var rejNieobecnosci = mod.RejNieob.WgPracownik[Row.StartHour.Pracownik].Where(x => x.WnisekNieobecnosc != null && x.WnisekNieobecnosc.Okres.Contains(Row.Data) &&
                                                  x.StatusWniosku != StatusWniosku.Odrzucony && x.StatusWniosku != StatusWniosku.Zaakceptowany).ToList();
            foreach (var item in rejNieobecnosci)
            {
                // Only part-day absences are compared, as the interval from OdGodziny for Norma.
                // Whole-day ones are left out.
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
            
            // No pending request overlaps break 2.
            return true;
        }

        public override VerifierType Type
        {
            // A collision is reported as an error.
            get { return VerifierType.Error; }
        }
    }
}
