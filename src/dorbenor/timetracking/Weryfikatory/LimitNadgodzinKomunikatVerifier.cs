/*
 * Warns, as information only, when an employee's yearly overtime gets close to the yearly limit.
 * Within the calendar year of Dzien, it sums three things: the Czas of the employee's other
 * registrations not in status Zakonczony or DoSkorygowania, the non-zero
 * NadgodzinyDoLimituRocznego of the employee's DzienPracyExt rows, and this registration's Czas.
 * It fails when the remaining allowance lies between zero and the configured warning margin. The
 * remainder is written to Czas, which Description formats into the message.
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
    public class LimitNadgodzinKomunikatVerifier : RowVerifier
    {
        private RejestracjaNadgodzin rejestracja;

        public LimitNadgodzinKomunikatVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        /// <summary>
        /// Written only when IsValid fails; a passing check leaves the previous value in place.
        /// </summary>
        public Time Czas { get; set; }

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        public string Komunikat()
        {
            return String.Format(Strings.Ver_CzasDoLimituNadgodzin, Czas);
        }

        protected override bool IsValid()
        {
            TimeTrackingConfig config = TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session);
            // When the KomunikatLimitNadgodzin option is off, no warning is produced.
            if (!config.KomunikatLimitNadgodzin)
                return true;

            Time czasKomunikatu = config.KomunikatKoniecLimituZa;
            Time czasMaksymalny = config.LimitRocznyNadgodzin;

            // Weryfika pracownika zatrudnionego do 31 stycznia liczy się od lutego i trzeba to przeliczyć
            if (config.WeryfikatorLimitRocznyNadgodzin == TypWeryfikatora.Rozszerzony)
            {
                if (new FromTo(new Date(rejestracja.Dzien.Year, 2, 1), rejestracja.Dzien.LastDayYear())
                    .Contains(rejestracja.Pracownik[rejestracja.Dzien].Etat.Okres.From))
                {
                    czasMaksymalny = czasMaksymalny / 12;
                    czasMaksymalny =
                        czasMaksymalny * (13 - rejestracja.Pracownik[rejestracja.Dzien].Etat.Okres.From.Month);
                }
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

            // ToArray materialises the view before the verified row is filtered out. That row's
            // Czas is added once after both loops.
            foreach (RejestracjaNadgodzin nadgodzinyWgPracownika in 
                timeTrackingModule.RejNadgodzin.WgPracownik[rejestracja.Pracownik][rowCondition]
                .CreateView().ToArray()
                .Where(x => x != rejestracja))
            {
                czasWeryfikowany += nadgodzinyWgPracownika.Czas;
            }

            RowCondition rowConditionExt = new FieldCondition.LessEqual(
                "Host.Data", new Date(rejestracja.Dzien.Year, 12, 31));
            rowConditionExt = rowConditionExt & new FieldCondition.GreaterEqual(
                                  "Host.Data", new Date(rejestracja.Dzien.Year, 1, 1));
            rowConditionExt = rowConditionExt & new FieldCondition.NotEqual(
                                  "NadgodzinyDoLimituRocznego", Time.Zero);

            foreach (Row rowExt in KalendExtModule.GetInstance(rejestracja.Session).
                DniPracyExt.WgPracownik[rejestracja.Pracownik][rowConditionExt].CreateView().ToArray())
            {
                DzienPracyExt dzienExt = (DzienPracyExt)rowExt;
                czasWeryfikowany += dzienExt.NadgodzinyDoLimituRocznego;
            }

            czasWeryfikowany += rejestracja.Czas;

            // A negative remainder, meaning the limit is already exceeded, passes without a
            // warning.
            if (czasMaksymalny - czasWeryfikowany < Time.Zero)
                return true;

            // A warning fires only when 0 ≤ remainder ≤ KomunikatKoniecLimituZa. For example, a
            // 150h limit with 140h used and a 16h margin leaves 10h, so Czas becomes 10h and the
            // check fails.
            if (czasMaksymalny - czasWeryfikowany > czasKomunikatu)
                return true;

            Czas = czasMaksymalny - czasWeryfikowany;
            return false;
        }

        public override VerifierType Type
        {
            get
            {
                // Always Information, whatever the configuration.
                return VerifierType.Information;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return action == VerifierAction.Zmiana;
        }
    }
}
