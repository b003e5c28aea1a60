/*
 * Enforces the yearly limit of on-demand vacation on an absence registration. Only requests whose
 * definition is vacation, whose vacation reason is NaŻądanie and whose period is not empty are
 * checked. The on-demand days already taken within the limit window are summed from the employee's
 * plan, the requested days are added, and a total above the configured limit fails.
 */
using System;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kadry.ExtraFields;
using Soneta.Scheduler;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WniosekUrlopNaŻądanieVerifier : RowVerifier
    {
        private RejestracjaNieobecnosci absence;

        public WniosekUrlopNaŻądanieVerifier(RejestracjaNieobecnosci row) : base(row) { absence = row; }

        [Soneta.Langs.TranslateIgnore]
        protected override bool IsAccept(object data, string property, Soneta.Types.VerifierAction action)
        {
            // && binds tighter than ||, so the check runs on a change of Definicja or Okres on the
            // row, or of PrzyczynaUrlopu on the request's UrlopWypoczynkowy object.
            return Equals(data, Row) && (property == nameof(absence.Definicja) || property == nameof(absence.Okres)) || data == absence.WnisekNieobecnosc.UrlopWypoczynkowy && property == nameof(absence.WnisekNieobecnosc.UrlopWypoczynkowy.PrzyczynaUrlopu);
        }

        protected override bool IsValid()
        {
            if (!(absence?.WnisekNieobecnosc?.Definicja is { } definicja) ||
                definicja.Przyczyna != Soneta.Kalend.PrzyczynaNieobecnosci.UrlopWypoczynkowy ||
                absence.WnisekNieobecnosc.UrlopWypoczynkowy.PrzyczynaUrlopu != Soneta.Kalend.PrzyczynaUrlopu.NaŻądanie ||
                absence.WnisekNieobecnosc.Okres == FromTo.Empty)
                return true;


            Soneta.Kalend.KalkulatorPracownika kalk = new Soneta.Kalend.KalkulatorPracownika(absence.WnisekNieobecnosc.Pracownik);

            // The window is the calendar year in which the requested period ends, narrowed to
            // start at the vacation opening balance date when that date falls within the year.
            var okresLimitu = FromTo.Year(absence.WnisekNieobecnosc.Okres.To.Year);
            var historia = absence.WnisekNieobecnosc.Pracownik[absence.WnisekNieobecnosc.Okres.To];
            if (okresLimitu.Contains(historia.WypoczynkowyBO.Data))
            {
                okresLimitu = new FromTo(historia.WypoczynkowyBO.Data, okresLimitu.To);
            }

            // The limit is read from the calendar module configuration of the absence's session.
            int limitDni = Soneta.Kalend.KalendModule.GetInstance(absence.Session).Config.Nieobecności.UrlopWypoczynkowy.LimitUrlopuNaŻądanie;
            int wykorzystaneDni = 0;
            foreach (var item in kalk.Nieobecnosci(okresLimitu, true))
            {
                if (item.Definicja.Przyczyna == Soneta.Kalend.PrzyczynaNieobecnosci.UrlopWypoczynkowy &&
                   item.Urlop.Przyczyna == Soneta.Kalend.PrzyczynaUrlopu.NaŻądanie)
                {
                    // Working days of each recorded absence are summed, from the employee's plan.
                    wykorzystaneDni += kalk.KalkPlanu.Norma(item.Okres).Dni;
                }
            }
            
            // The requested days come from IlośćDni; with a limit of 4, 3 days already taken and 2
            // requested, the total of 5 fails.
            wykorzystaneDni += absence.WnisekNieobecnosc.IlośćDni;


            if (wykorzystaneDni > limitDni)
                return false;

            return true;
        } 

        public override string Description
        {
            get
            {
                return CoreTools.Translate("Przekroczono dopuszczalny roczny limit urlopu wypoczynkowego 'na żądanie'.");
            }
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }
    }
}
