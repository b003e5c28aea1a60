/*
 * Checks that an employee's overtime in the calendar month of the registration's Dzien does not
 * exceed the configured monthly limit. The total adds three things: the Czas of the employee's
 * other registrations in that month whose status is neither Zakonczony nor DoSkorygowania, the
 * non-zero NadgodzinyDoLimituRocznego of the employee's DzienPracyExt rows in the month, and this
 * registration's Czas. Every day of the month counts, whatever its plan type. The configured
 * TypWeryfikatora turns the check off or decides whether a failure is an Error or Information.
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
    public class LimitMiesiecznyNadgodzinVerifier : RowVerifier
    {
        private RejestracjaNadgodzin rejestracja;

        public LimitMiesiecznyNadgodzinVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        public override string Description
        {
            get
            {
                return String.Format(Strings.Ver_PrzekroczonyLimitMiesiecznyNadgodzin, Limit.TotalHours);
            }
        }

        private Time Limit
        {
            get { return TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).LimitMiesiecznyNadgodzin; }
        }

        protected override bool IsValid()
        {
            if (TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).WeryfikatorLimitMiesiecznyNadgodzin
                == TypWeryfikatora.Nieaktywny)
                return true;

            Time czasWeryfikacji = Time.Zero;
            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(rejestracja.Session);

            // Pobieranie rejestracji nadgodzin
            RowCondition rowCondition = new FieldCondition.LessEqual("Dzien", rejestracja.Dzien.LastDayMonth());
            rowCondition = rowCondition &
                           new FieldCondition.GreaterEqual("Dzien", rejestracja.Dzien.FirstDayMonth());
            // Registrations with status Zakonczony or DoSkorygowania are left out of the sum.
            rowCondition = rowCondition &
                           new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zakonczony);
            rowCondition = rowCondition &
                           new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.DoSkorygowania);

            // The verified row is filtered out so that its Czas, added after both loops, is
            // counted exactly once.
            foreach (RejestracjaNadgodzin nadgodzinyWgPracownika in timeTrackingModule.RejNadgodzin.WgPracownik
                [rejestracja.Pracownik][rowCondition]
                .CreateView().Where(x => x != rejestracja))
            {
                czasWeryfikacji += nadgodzinyWgPracownika.Czas;
            }

            RowCondition rowConditionExt = new FieldCondition.LessEqual("Host.Data", rejestracja.Dzien.LastDayMonth());
            rowConditionExt = rowConditionExt & new FieldCondition.GreaterEqual("Host.Data",
                                  rejestracja.Dzien.FirstDayMonth());
            // DzienPracyExt rows with zero NadgodzinyDoLimituRocznego are skipped by the query,
            // since they would add nothing.
            rowConditionExt = rowConditionExt & new FieldCondition.NotEqual(
                                  "NadgodzinyDoLimituRocznego", Time.Zero);

            foreach (DzienPracyExt dzienPracyExt in KalendExtModule.GetInstance(rejestracja.Session).DniPracyExt.WgPracownik
                [rejestracja.Pracownik][rowConditionExt].CreateView())
            {
                czasWeryfikacji += dzienPracyExt.NadgodzinyDoLimituRocznego;
            }

            czasWeryfikacji += rejestracja.Czas;

            // Reaching the limit exactly is allowed. For example, with a 20h limit and 18h already
            // recorded, 2h here passes and 2.5h fails.
            if (czasWeryfikacji == Limit)
                return true;
            else if (czasWeryfikacji > Limit)
                return false; // Blad

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                // A failure is reported as Error only for Blokujacy or Submisja. Every other
                // setting shows it as Information.
                switch (TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).WeryfikatorLimitMiesiecznyNadgodzin)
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
            // Triggered by every Zmiana action, without checking which row or property changed.
            return action == VerifierAction.Zmiana;
        }
    }
}
