/*
 * Keeps an employee's weekly overtime within the configured limit when an overtime registration is
 * accepted. IsValid finds the seven-day slice of the registration's settlement period that
 * contains its day. It adds up the time of the employee's other registrations in that slice that
 * are neither cancelled nor rejected. It then adds the overtime counted toward the yearly limit
 * from the employee's extended work-day rows in the same slice, and finally this registration's
 * own time. The configured verifier mode can switch the check off and decides whether a breach is
 * a warning or an error.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Tools;
using System;
using System.Linq;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Weryfikatory
{
   public class LimitTygodniowyNadgodzinVerifier : RowVerifier
    {
        RejestracjaNadgodzin rejestracja;

        public LimitTygodniowyNadgodzinVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        public override string Description
        {
            get
            {
                return string.Format(Strings.Ver_PrzekroczonyLimitTygodniowyNadgodzin, Limit);
            }
        }

        /// <summary>
        /// Read from configuration on each call, so the message always shows the currently
        /// configured limit.
        /// </summary>
        private Time Limit => TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).LimitTygodniowyNadgodzin;

        protected override bool IsValid()
        {
            TimeTrackingConfig ttc = TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session);
            // In the non-enforced mode the check always passes, whatever the sum.
            if (ttc.WeryfikatorLimitTygodniowyNadgodzin == Enums.TypWeryfikatora.bez_wymuszenia)
                return true;
            Time limit = ttc.LimitTygodniowyNadgodzin;
            Time suma = Time.Zero;
            TimeTrackingModule module = TimeTrackingModule.GetInstance(rejestracja.Session);
            FromTo okres = GetWeekFromDate(rejestracja.Dzien, rejestracja.OkresRoliczeniowy);
            RowCondition cond = new FieldCondition.LessEqual("Dzien", okres.To) &
                                new FieldCondition.GreaterEqual("Dzien", okres.From) &
                                new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany) &
                                new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            // The registration itself is left out here because its time is added separately after
            // both loops. Counting it here as well would add it twice.
            var rejestracje = module.RejNadgodzin.WgPracownik[rejestracja.Pracownik][cond].CreateView();
            foreach (RejestracjaNadgodzin r in rejestracje.Where(x => x != rejestracja))
                suma += r.Czas;
            // Work days with zero yearly-limit overtime are filtered out by the query. Only days
            // that carry such overtime add to the sum.
            RowCondition cond2 = new FieldCondition.LessEqual("Host.Data", okres.To) &
                                new FieldCondition.GreaterEqual("Host.Data", okres.From) &
                                new FieldCondition.NotEqual("NadgodzinyDoLimituRocznego", Time.Zero);
            var dniPracy = KalendExtModule.GetInstance(rejestracja.Session).DniPracyExt.WgPracownik[rejestracja.Pracownik][cond2].CreateView();
            foreach (DzienPracyExt d in dniPracy)
                suma += d.NadgodzinyDoLimituRocznego;
            suma += rejestracja.Czas;
            // Example: with a limit of 8:00, other registrations totalling 3:00, work days 2:00
            // and this registration 3:00, the sum is 8:00 and passes. With this registration at
            // 3:30 the sum is 8:30 and fails.
            if (suma == limit)
                return true;
            return suma <= limit;
        }

        static private FromTo GetWeekFromDate(Date date, FromTo sprawdzanyOkres)
        {
            // Weeks are counted in steps of seven days from the start of the settlement period,
            // not from calendar Mondays. If the period starts on a Wednesday, every slice runs
            // Wednesday to Tuesday, and the last slice can reach past the period's end. A date
            // outside the period gives FromTo.Empty.
            for (Date d = sprawdzanyOkres.From; d <= sprawdzanyOkres.To; d += 7)
            {
                FromTo tydzien = new FromTo(d, d + 6);
                if (tydzien.Contains(date))
                    return tydzien;
            }
            return FromTo.Empty;
        }

        public override VerifierType Type
        {
            get
            {
                // Both enforced modes make a breach an error. The non-enforced mode and any other
                // value make it a warning.
                switch (TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).WeryfikatorLimitTygodniowyNadgodzin)
                {
                    case TypWeryfikatora.bez_wymuszenia:
                        return VerifierType.Warning;
                    case TypWeryfikatora.wymuszone_zakaz_sumowania:
                    case TypWeryfikatora.wymuszone_z_sumowaniem:
                        return VerifierType.Error;
                    default:
                        return VerifierType.Warning;
                }
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return action == VerifierAction.Accepting;
        }
    }
}
