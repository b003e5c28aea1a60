/*
 * Warns, when overtime is accepted, that the registration falls on a day the employee's plan marks
 * as a free Saturday, a Sunday holiday, or a day whose definition has the fixed code. Nothing is
 * checked unless the configuration turns this message on.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Model;
using System;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Weryfikatory
{
   public class NadgodzinSobotaSwietoVerifier : RowVerifier
    {
        RejestracjaNadgodzin rejestracja;

        public NadgodzinSobotaSwietoVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_NadgodzinSobotaSwieto;
            }
        }

        protected override bool IsValid()
        {
            if (!TimeTrackingConfig.GetTimeTrackingConfig(rejestracja.Session).KomunikatSobotaSwietoNadgodzin)
                return true;
            // A plan calculator loaded for just the registration's day supplies that day's
            // definition from the employee's schedule.
            KalkulatorPlanu kalkulator = new KalkulatorPlanu(rejestracja.Pracownik);
            kalkulator.LoadOkres(new FromTo(rejestracja.Dzien, rejestracja.Dzien));
            Dzien d = kalkulator[rejestracja.Dzien];
            // Working days always pass. A free day on a weekday other than Saturday passes, and so
            // does a holiday on a day other than Sunday unless its definition has the code tested
            // last. For example, a free Saturday fails but a free Wednesday passes.
            if (d.Definicja.Typ == TypDnia.Pracy)
                return true;
            if (d.Data.DayOfWeek == DayOfWeek.Saturday && d.Definicja.Typ == TypDnia.Wolny)
                return false;
            if (d.Data.DayOfWeek == DayOfWeek.Sunday && d.Definicja.Typ == TypDnia.Świąteczny)
                return false;
            if (d.Definicja.Kod == "Ś")
                return false;
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Warning;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return action == VerifierAction.Accepting;
        }
    }
}
