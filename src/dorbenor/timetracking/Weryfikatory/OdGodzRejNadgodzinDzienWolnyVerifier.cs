/*
 * Mandatory check, re-run only when this row's OdGodzDay changes. On a non-working day, it rejects
 * overtime registered with an earlier "from" hour than an already registered overtime request for
 * the same employee and day, so overtime must be entered in chronological order. The check is off
 * unless the time-tracking configuration enables WeryfikacjaGodzinyOdRejNadgodzin, and days of
 * type Praca in the plan are never checked.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using static Soneta.Kalend.KalendModule;
using System.Linq;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzRejNadgodzinDzienWolnyVerifier : RowVerifier
    {
        private const string PropName = "OdGodzDay";
        private readonly IWniosek wniosek;

        public override string Description
        {
            get
            {
                return CoreTools.Translate("Istnieją już zarejestrowane wnioski w dniu wolnym z godziną „Od” późniejszą niż wskazana w bieżącym wniosku. Zmień godzinę „Od” lub anuluj wcześniejszy wniosek i zarejestruj nadgodziny w kolejności od najwcześniejszej do najpóźniejszej godziny.");
            }
        }

        public OdGodzRejNadgodzinDzienWolnyVerifier(IWniosek row)
          : base(row)
        {
            wniosek = row;
        }

        protected override bool IsValid()
        {
            var config = TimeTrackingConfig.GetTimeTrackingConfig(this.Row.Session);
            if (!config.WeryfikacjaGodzinyOdRejNadgodzin)
            {
                return true;
            }

            var dzienPlanu = DzienHelper.GetDzienPlanu(wniosek.Pracownik, wniosek.Dzien);
            // On working days the ordering rule doesn't apply, so the check passes at once.
            if(dzienPlanu.Definicja.Typ == Soneta.Kalend.TypDnia.Praca)
            {
                return true;
            }

            // Only requests that are accepted, awaiting acceptance, awaiting cancellation or whose
            // cancellation was refused count as registered. Requests in any other status are
            // ignored.
            RowCondition statusyCondition = new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) | new FieldCondition.Equal("StatusWniosku", StatusWniosku.DoAkceptacji) | new FieldCondition.Equal("StatusWniosku", StatusWniosku.OdrzuconyAnulowanie) | new FieldCondition.Equal("StatusWniosku", StatusWniosku.DoAkceptacjiAnulowanie);
            var warunki = statusyCondition & new FieldCondition.Equal("Dzien", this.wniosek.Dzien);
            var rejNadgodzin = StaticsTimeTrackingModule.GetTimeTracking(this.wniosek.Session).RejNadgodzin.WgPracownik[this.wniosek.Pracownik][warunki];
            // The comparison is strict. An existing 10:00 entry blocks a new 08:00 request, but an
            // equal hour passes, so the row can never fail against itself.
            if (rejNadgodzin.Any(x => x.OdGodz > this.wniosek.OdGodz))
            {
                return false;
            }

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Mandatory;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Reacts only to changes of OdGodzDay on this same row object, compared by reference.
            return data == Row && property == PropName;
        }

    }
}
