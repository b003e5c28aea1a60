/*
 * Enforces the yearly overtime limit for an employee. Within the calendar year of Dzien, IsValid
 * sums three things: the Czas of the employee's other registrations not in status Zakonczony or
 * DoSkorygowania, the non-zero NadgodzinyDoLimituRocznego of the employee's DzienPracyExt rows,
 * and this registration's Czas. It fails only when that total exceeds the limit, which Rozszerzony
 * mode may prorate. IsValid also fills KomunikatBledu, which Description returns, so the message
 * reflects the last run of IsValid.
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
    public class LimitNadgodzinVerifier : RowVerifier
    {
        private RejestracjaNadgodzin rejestracja;

        public LimitNadgodzinVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        /// <summary>
        /// Null until IsValid has run with the verifier active. Description returns whatever this
        /// holds at that moment.
        /// </summary>
        public string KomunikatBledu { get; set; }

        protected override bool IsValid()
        {
            TimeTrackingConfig config = TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session);
            // Nieaktywny returns here, before KomunikatBledu is set.
            if (config.WeryfikatorLimitRocznyNadgodzin == TypWeryfikatora.Nieaktywny)
                return true;

            Time czasMaksymalny = config.LimitRocznyNadgodzin;
            // The plain message is the default. Rozszerzony mode replaces it with one that
            // includes the computed limit in hours.
            KomunikatBledu = Strings.Ver_PrzekroczonyLimitNadgodzin;

            // Weryfika pracownika zatrudnionego do 31 stycznia liczy się od lutego i trzeba to przeliczyć
            if(config.WeryfikatorLimitRocznyNadgodzin == TypWeryfikatora.Rozszerzony)
            {
                // Prorating applies when the Etat, as of Dzien, starts from February onward in the
                // same year: limit/12 × (13 − start month). For example, 150h with a start in
                // October gives 12.5h × 3 = 37.5h, and the message shows 37.5.
                if (new FromTo(new Date(rejestracja.Dzien.Year, 2, 1), rejestracja.Dzien.LastDayYear()).Contains(rejestracja.Pracownik[rejestracja.Dzien].Etat.Okres.From))
                {
                    czasMaksymalny = czasMaksymalny / 12;
                    czasMaksymalny = czasMaksymalny * (13 - rejestracja.Pracownik[rejestracja.Dzien].Etat.Okres.From.Month);
                }
                KomunikatBledu = String.Format(Strings.Ver_PrzekroczonyLimitRocznyRozszerzonyNadgodzin, czasMaksymalny.TotalHours);
            }

            Time czasWeryfikowany = Time.Zero;
            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(rejestracja.Session);

           

            // Pobieranie rejestracji nadgodzin
            RowCondition rowCondition = new FieldCondition.LessEqual("Dzien", new Date(rejestracja.Dzien.Year, 12, 31));
            rowCondition = rowCondition &
                           new FieldCondition.GreaterEqual("Dzien", new Date(rejestracja.Dzien.Year, 1, 1));
            rowCondition = rowCondition &
              new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zakonczony);
            rowCondition = rowCondition &
              new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.DoSkorygowania);

            // The verified row is skipped here so its own Czas, added after both loops, is counted
            // once even if it is already stored.
            foreach (RejestracjaNadgodzin nadgodzinyWgPracownika in timeTrackingModule.RejNadgodzin.WgPracownik[rejestracja.Pracownik][rowCondition]
                .CreateView().Where(x => x != rejestracja))
            {
                czasWeryfikowany += nadgodzinyWgPracownika.Czas;
            }

            RowCondition rowConditionExt = new FieldCondition.LessEqual("Host.Data", new Date(rejestracja.Dzien.Year, 12, 31));
            rowConditionExt = rowConditionExt & new FieldCondition.GreaterEqual("Host.Data", new Date(rejestracja.Dzien.Year, 1, 1));
            rowConditionExt = rowConditionExt & new FieldCondition.NotEqual(
                                  "NadgodzinyDoLimituRocznego", Time.Zero);

            foreach (Row rowExt in KalendExtModule.GetInstance(rejestracja.Session).
                DniPracyExt.WgPracownik[rejestracja.Pracownik][rowConditionExt].CreateView())
            {
                DzienPracyExt dzienExt = (DzienPracyExt)rowExt;
                czasWeryfikowany += dzienExt.NadgodzinyDoLimituRocznego;
            }

            czasWeryfikowany += rejestracja.Czas;

            // Equal to the limit passes; only exceeding it fails. For example, with a 150h limit
            // and 149h recorded, 1h passes but 1.5h fails.
            if (czasWeryfikowany == czasMaksymalny)
                return true;
            else if (czasWeryfikowany > czasMaksymalny)
                return false; // Blad

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                // Information for Inforamcyjny, Nieaktywny and any unlisted value, including
                // Rozszerzony. Error for Blokujacy and Submisja.
                switch (TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).WeryfikatorLimitRocznyNadgodzin)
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
            return action == VerifierAction.Zmiana;
        }
    }
}
