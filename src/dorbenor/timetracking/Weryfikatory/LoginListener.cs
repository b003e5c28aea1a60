/*
 * Registers row event handlers after login that hook this module's checks into the calendar and
 * time-tracking tables. Deleting a work day detaches it from the matching DayStartHour record.
 * Editing a StartHour request that is still new queues Przerwa35hVerifier. Changing the time, or
 * any other field, of an OdpracowanieWyjsciaPrywatnego row queues three time and rest verifiers,
 * unless the row is already accepted, rejected or cancelled.
 */
using Soneta.Business.App;
using Soneta.Business;
using dorbenor.timetracking.Model;
using System.Xml.Serialization;
using Soneta.Commands;
using dorbenor.timetracking.Enums;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
    internal class LoginListener : ILoginListener
    {
        public void AfterLogin(Login login)
        {
            // The reference is cleared before the work day is deleted, so the DayStartHour record
            // for that employee and date does not keep pointing at a deleted row.
            KalendModule.DzienPracySchema.AddOnDeleting(row => {
                DayStartHour daySH = DayStartHour.GetDaySH(row.Pracownik, row.Data);
                if (daySH?.DzienPracy != null)
                    daySH.DzienPracy = null;
                });
            TimeTrackingModule.StartHourSchema.AddOnEditing(row => {
                // Only requests in the new state get the break verifier. Requests in any other
                // status are edited without it.
                if(row.StatusWniosku == StatusWniosku.Nowy)
                    row.Session.Verifiers.Add(new Przerwa35hVerifier((StartHour)row));
            });
            TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoSchema.AddCzasAfterEdit(row => {
                // Finished rows, whether accepted, rejected or cancelled, get no verifiers. The
                // general editing handler below repeats the same filter and the same three
                // verifiers.
                if (row.StatusWniosku == StatusWniosku.Zaakceptowany || row.StatusWniosku == StatusWniosku.Odrzucony || row.StatusWniosku == StatusWniosku.Anulowany) return;
                row.Session.Verifiers.Add(new CzasWiekszy45Verifier<OdpracowanieWyjsciaPrywatnego>((OdpracowanieWyjsciaPrywatnego)row));
                row.Session.Verifiers.Add(new CzasWiekszy8Verifier<OdpracowanieWyjsciaPrywatnego>((OdpracowanieWyjsciaPrywatnego)row));
                row.Session.Verifiers.Add(new Przerwa11HVerifier<OdpracowanieWyjsciaPrywatnego>((OdpracowanieWyjsciaPrywatnego)row));
            });
            TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoSchema.AddOnEditing(row => {
                if (row.StatusWniosku == StatusWniosku.Zaakceptowany || row.StatusWniosku == StatusWniosku.Odrzucony || row.StatusWniosku == StatusWniosku.Anulowany) return;
                row.Session.Verifiers.Add(new CzasWiekszy45Verifier<OdpracowanieWyjsciaPrywatnego>((OdpracowanieWyjsciaPrywatnego)row));
                row.Session.Verifiers.Add(new CzasWiekszy8Verifier<OdpracowanieWyjsciaPrywatnego>((OdpracowanieWyjsciaPrywatnego)row));
                row.Session.Verifiers.Add(new Przerwa11HVerifier<OdpracowanieWyjsciaPrywatnego>((OdpracowanieWyjsciaPrywatnego)row));
            });
        }

        /// <summary>
        /// BeforeLogin and BeforeUnlogin have empty bodies because this listener acts only after
        /// login.
        /// </summary>
        public void BeforeLogin(Session session)
        {

        }

        public void BeforeUnlogin(Login login)
        {

        }
    }
}
