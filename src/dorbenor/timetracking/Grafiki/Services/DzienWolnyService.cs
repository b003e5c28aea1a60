/*
 * When a calendar day is changed, finds the employee's accepted free-day requests for that date,
 * promotes each one to the final accepted status, and records a change entry for it.
 * ZaakceptowanyWniosek gives the same accepted-request test as a yes/no answer. Both use the
 * per-employee, per-date index and treat Zaakceptowany and ZaakceptowanyOstateczny as accepted.
 */
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using static Soneta.Kalend.KalendModule;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Grafiki.Services
{
    public class DzienWolnyService
    {
        public static void ZmianaDnia(DzienKalendarzaBaseRow row)
        {
            var wnioski = TimeTrackingModule.GetInstance(row.Session).DzienWolnySwSob.WgPracownikDzien[row.Kalendarz.Pracownik, row.Data]
                .Where(x => x.StatusWniosku == StatusWniosku.Zaakceptowany || x.StatusWniosku == StatusWniosku.ZaakceptowanyOstateczny);

            // The filtered sequence is materialised once, so the Any check and the loop below do
            // not run the index query twice.
            var dzienWolnySwSobotas = wnioski as DzienWolnySwSobota[] ?? wnioski.ToArray();

            if (!dzienWolnySwSobotas.Any())
            {
                return;
            }

            foreach (var dzien in dzienWolnySwSobotas)
            {
                if (dzien.State != RowState.Deleted)
                {
                    // The status change and the change entry run in separate transactions for each
                    // request, so two accepted requests give four commits.
                    ZmienStatus(dzien, StatusWniosku.ZaakceptowanyOstateczny);

                    ZmianyWniosku(dzien, row);
                }
            }
        }

        static void ZmianyWniosku(DzienWolnySwSobota wniosek, DzienKalendarzaBaseRow row)
        {
            // The changer is the employee behind the web login's host when there is one; otherwise
            // the owner of the edited calendar is recorded.
            var host = row.Session.Login.WebUserInstance?.Host?.ID;

            var pracownik = host != null ? KadryModule.GetInstance(row.Session).Pracownicy[row.Session.Login.WebUserInstance.Host.ID] : row.Kalendarz.Pracownik;

            // The entry stores today's date, the current time and the day definition as read from
            // the row when this method runs.
            ZmianyWniosek zmiana = new ZmianyWniosek()
            {
                DzienWolnySwSoboty = wniosek,
                Zmieniający = pracownik,
                DataZmiany = Date.Today,
                CzasZmiany = Time.Now,
                StatusWniosku = StatusWniosku.ZaakceptowanyOstateczny,
                Opis = $"Poprzednia definicja dnia {row.Definicja}"
            };

            using (var t = row.Session.Logout(true))
            {
                TimeTrackingModule.GetInstance(row.Session).ZmianyWnioski.AddRow(zmiana);

                t.CommitUI();
            }
        }

        static void ZmienStatus(DzienWolnySwSobota dzien, StatusWniosku status)
        {
            if(dzien.State == RowState.Deleted)
                return;

            using (ITransaction t = dzien.Session.Logout(true))
            {
                dzien.StatusWniosku = status;

                t.Commit();
            }
        }

        /// <summary>
        /// Sprawdza czy zaakceptowany wniosek
        /// </summary>
        /// <param name="row">Dzień planu</param>
        public static bool ZaakceptowanyWniosek(DzienKalendarzaBaseRow row)
        {
            return TimeTrackingModule.GetInstance(row.Session).DzienWolnySwSob.WgPracownikDzien[row.Kalendarz.Pracownik, row.Data]
                .Where(x => x.StatusWniosku == StatusWniosku.Zaakceptowany || x.StatusWniosku == StatusWniosku.ZaakceptowanyOstateczny).Any();
        }
    }
}
