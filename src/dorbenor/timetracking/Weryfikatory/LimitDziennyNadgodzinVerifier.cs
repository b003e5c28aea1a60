/*
 * Checks that an employee's overtime on the registration's day stays within the configured daily
 * limit. The total adds three things: the Czas of the employee's other registrations that day
 * whose status is not Zakonczony or DoSkorygowania, the non-zero NadgodzinyDoLimituRocznego of the
 * employee's DzienPracyExt rows for that day, and this registration's own Czas. The check is
 * skipped when the verifier is set to Nieaktywny or the day is not a Roboczy day in the employee's
 * plan. TypWeryfikatora decides whether a failure shows as an error or as information.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Model;
using Soneta.Kalend;

namespace dorbenor.timetracking.Weryfikatory
{
    public class LimitDziennyNadgodzinVerifier : RowVerifier
    {
        private RejestracjaNadgodzin rejestracja;

        public LimitDziennyNadgodzinVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        private Time Limit
        {
            // Read from the session config on every access, so Description and IsValid reflect the
            // current setting.
            get { return TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).LimitDziennyNadgodzin; }
        }

        public override string Description
        {
            get
            {
                return String.Format(Strings.Ver_PrzekroczonyLimitDziennyNadgodzin, Limit.TotalHours);
            }
        }

        protected override bool IsValid()
        {
            // Nieaktywny switches the check off, so the row passes.
            if (TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).WeryfikatorLimitDziennyNadgodzin
                == TypWeryfikatora.Nieaktywny)
                return true;

            // U wnioskodawcy sprawdzam czy dzien jest wolny i nie sprawdzam
            KalkulatorPlanu kalkulatorWnioskodawcy = new KalkulatorPlanu(rejestracja.Pracownik);
            // The plan is loaded for a single day, the registration's Dzien, which is the only day
            // the calculator is then asked for.
            kalkulatorWnioskodawcy.LoadOkres(new FromTo(rejestracja.Dzien, rejestracja.Dzien));

            if (kalkulatorWnioskodawcy[rejestracja.Dzien].Definicja.Typ != TypDnia.Roboczy)
                return true;

            Time czasWeryfikacji = Time.Zero;
            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(rejestracja.Session);

            // Pobieranie rejestracji nadgodzin

            RowCondition rowCondition = new FieldCondition.LessEqual("Dzien", rejestracja.Dzien);
            // Combining LessEqual and GreaterEqual on the same date narrows the query to exactly
            // that day.
            rowCondition = rowCondition & new FieldCondition.GreaterEqual("Dzien", rejestracja.Dzien);
            rowCondition = rowCondition &
                           new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zakonczony);
            rowCondition = rowCondition &
                           new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.DoSkorygowania);

            // The verified row is excluded here because its own Czas is added once after both
            // loops, whether or not it is already stored.
            foreach (RejestracjaNadgodzin nadgodzinyWgPracownika in timeTrackingModule.RejNadgodzin.WgPracownik[rejestracja.Pracownik][rowCondition]
                .CreateView().Where(x => x != rejestracja))
            {
                czasWeryfikacji += nadgodzinyWgPracownika.Czas;
            }

            RowCondition rowConditionExt = new FieldCondition.LessEqual("Host.Data", rejestracja.Dzien);
            rowConditionExt = rowConditionExt & new FieldCondition.GreaterEqual("Host.Data", rejestracja.Dzien);
            rowConditionExt = rowConditionExt & new FieldCondition.NotEqual(
                                  "NadgodzinyDoLimituRocznego", Time.Zero);

            foreach (DzienPracyExt dzienPracyExt in KalendExtModule.GetInstance(rejestracja.Session).DniPracyExt.WgPracownik
                [rejestracja.Pracownik][rowConditionExt].CreateView())
            {
                czasWeryfikacji += dzienPracyExt.NadgodzinyDoLimituRocznego;
            }

            czasWeryfikacji += rejestracja.Czas;

            // Only a total strictly above the limit fails. For example, with a 4h limit, 1h from
            // another registration plus 3h here equals the limit and passes, while 3.5h here makes
            // 4.5h and fails.
            if (czasWeryfikacji == Limit)
                return true;
            else if (czasWeryfikacji > Limit)
                return false;

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                // Inforamcyjny, Nieaktywny and any unlisted value map to Information. Blokujacy
                // and Submisja map to Error.
                switch (TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).WeryfikatorLimitDziennyNadgodzin)
                {
                    case TypWeryfikatora.Inforamcyjny:
                    case TypWeryfikatora.Nieaktywny:
                        return VerifierType.Information;
                    case TypWeryfikatora.Blokujacy:
                    case TypWeryfikatora.Submisja:
                        return VerifierType.Error;
                    default:
                        return VerifierType.Information;
                }
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs on every Zmiana action, whatever row or property changed, because the total
            // also depends on other rows.
            return action == VerifierAction.Zmiana;
        }
    }
}
