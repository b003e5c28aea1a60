/*
 * Flags a day start hour whose working window does not contain the requests the employee filed for
 * that day. The window is built from OdGodziny and CzasNormaLb; then overtime pickups, manager
 * overtime pickups, private exits and partial-day absences for the same day and employee, other
 * than withdrawn and rejected ones, are checked in that order. The check runs only when OdGodziny
 * changes on this row, and the message names the row's date.
 */
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Types;


namespace dorbenor.timetracking.Weryfikatory
{
    public class WnioskiPozaCzasPracyVerifier : RowVerifier<Model.DayStartHour>
    {
        public WnioskiPozaCzasPracyVerifier(DayStartHour row) : base(row)
        {}

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(Row.OdGodziny);
        }

        protected override bool IsValid()
        {
            // With no start hour there is no window to compare against, so the row passes.
            if (Row.OdGodziny == Time.Empty)
                return true;

            TimeTrackingModule module = TimeTrackingModule.GetInstance(Row.Session);

            FromTime wejscie = new FromTime(Row.OdGodziny, Row.CzasNormaLb);

            // One condition serves all four tables, matching day, employee and status by field
            // name.
            RowCondition condition = new FieldCondition.Equal(nameof(Model.DayStartHour.Dzien), Row.Data);
            condition &= new FieldCondition.Equal(nameof(Model.DayStartHour.Pracownik), Row.StartHour.Pracownik);
            condition &= new FieldCondition.NotEqual(nameof(Model.IWniosek.StatusWniosku), StatusWniosku.Cofniety);
            condition &= new FieldCondition.NotEqual(nameof(Model.IWniosek.StatusWniosku), StatusWniosku.Odrzucony);
            foreach (OdbiorNadgodzin odbiorNadgodzin in module.OdbNadgodzin.WgPracownik[condition].ToList())
            {
                // A full-day pickup returns at once, so requests in the later tables are not
                // examined.
                if (odbiorNadgodzin.TypOdbioru == TypOdbioru.Całodzienny)
                    return true;

                FromTime odbior = new FromTime(odbiorNadgodzin.OdGodz, odbiorNadgodzin.Czas);
                // The request must lie wholly inside the window: a window of 8:00–16:00 admits
                // 9:00–11:00 but not 15:00–17:00.
                if (!(wejscie.From <= odbior.From && wejscie.To >= odbior.To))
                    return false;
            }

            foreach (OdbiorNadgodzinKierownik odbiorKierownik in module.OdbNadgodzinKier.WgPracownik[condition].ToList())
            {
                if (odbiorKierownik.TypOdbioru == TypOdbioru.Całodzienny)
                    return true;

                FromTime odbior = new FromTime(odbiorKierownik.OdGodz, odbiorKierownik.Czas);
                if (!(wejscie.From <= odbior.From && wejscie.To >= odbior.To))
                    return false;
            }

            foreach(var prywatne in module.WyjPrywatne.WgPracownik[condition].ToList())
            {
                FromTime wyjscie = new FromTime(prywatne.OdGodz, prywatne.Czas);
                if (!(wejscie.From <= wyjscie.From && wejscie.To >= wyjscie.To))
                    return false;
            }

            foreach (var rn in module.RejNieob.WgPracownik[condition].ToList())
            {
                // Full-day absences and absences without a linked request are skipped.
                if (!rn.Całodzienna())
                {
                    if(rn.WnisekNieobecnosc != null)
                    {
                        // The interval is built from the request's OdGodziny and Norma.
                        FromTime dzienZwolniony = new FromTime(rn.WnisekNieobecnosc.OdGodziny, rn.WnisekNieobecnosc.Norma);

                        if (!(wejscie.From <= dzienZwolniony.From && wejscie.To >= dzienZwolniony.To))
                            return false;
                    }
                }
            }



            return true;

        }

        public override string Description
        {
            get
            {

                return string.Format(Strings.Ver_SH_WnioskiPozaCzasPracy, Row.Data.ToString());
            }
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }



}
