/*
 * Sends sick-leave first notifications for one employee, and flags that employee's sick-leave
 * absences so they are not reported again. Process checks the counted days in the
 * SickLeaveFirstNotification. It calls OznaczNieobecnosc to set the first-notification flag on
 * each collected absence, and then sends one e-mail per configured notification entry, chosen by
 * that entry's operator type. GetHrBP supplies the recipients for the HRBP operator from
 * department-section records. Flagging runs before any sending.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using static Soneta.Kadry.KadryModule;
using Soneta.Kalend;
using Soneta.Types;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemSickLeaveFirstNotificationProcess<T, TY> : AutoTaskElemProcessBase<T> where T : SickLeaveFirstNotification
        where TY : Row
    {
        public AutoTaskElemSickLeaveFirstNotificationProcess(AutoTaskLog autoTaskLog, T zwolnieniaChorobowe, YearMonth miesiac, Session session) : base(autoTaskLog, zwolnieniaChorobowe, miesiac, session)
        {
        }

        /// <summary>
        /// Metoda do obsługi case'ów.
        /// </summary>
        /// <returns></returns>
        public override bool Process()
        {
            // Only chains whose days counted up to the check date fall in 25..30 inclusive are
            // handled. For example, Dni 27 passes and Dni 31 does not. Any other object still
            // returns true, but nothing is sent or counted.
            if (this.ProcessObject.Dni >= 25 && this.ProcessObject.Dni <= 30)
            {
                // Flags are committed before any e-mail is sent, so an exception during sending
                // leaves the absences already marked, and the list builder will skip them next
                // time.
                OznaczNieobecnosc();

                // Each configured notification entry produces its own e-mails, and its Operator
                // decides the recipient.
                foreach (AutoTaskPowiadomienie item in AutoTaskLog.AutoTask.PowiadomienieAutoTask)
                {
                    AutoTaskOperator operatorPowiadomienia = item.Operator;

                    switch (operatorPowiadomienia)
                    {

                        case AutoTaskOperator.Kierownik:
                            // Manager entries are skipped without a log line when no manager was
                            // resolved for the employee.
                            if (ProcessObject.Kierownik != null)
                            {
                                AddLog($"Kierownik: {ProcessObject.Kierownik} Dla {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                                item.SendAdminEmail(ProcessObject, ProcessObject.Kierownik.EMAIL);
                            }
                            break;

                        case AutoTaskOperator.Pracownik:
                            AddLog($"Pracownik: {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                            item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL);
                            break;

                        case AutoTaskOperator.PracownikHR:
                            AddLog($"Pracownik: {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                            item.SendAdminEmail(ProcessObject, item.AutoTask.AdresEmailHr);
                            break;
                        case AutoTaskOperator.PracownikHRBP:
                            {
                                // One log line and one e-mail go out per matching
                                // department-section record, and nothing goes out when GetHrBP
                                // returns an empty list.
                                foreach (DzialWydzialu hrbp in GetHrBP(this.ProcessObject.Pracownik))
                                {
                                    AddLog($"Pracownik: {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                                    item.SendAdminEmail(ProcessObject, hrbp.AdresEmailOsobaOdpowiedzialnej);
                                }
                                break;
                            }

                        // Any other operator value sends nothing.
                        default:
                            break;
                    }
                }
                // Counted once per processed object, however many e-mails went out.
                AutoTaskLog.IloscPoprawnych++;
            }
            return true;
        }

        /// <summary>
        /// Recipients come from the employee's department, taken from the time-tracking extension
        /// row, and the section of the employment valid today rather than on the check date. If
        /// either is missing the result is an empty list. Only records with
        /// NotyfikacjaZwolnienieChorobowe set are returned.
        /// </summary>
        public List<DzialWydzialu> GetHrBP(Pracownik pracownik)
        {
            List<DzialWydzialu> hrbpy = new List<DzialWydzialu>();

            var dzial = this.Session.GetTimeTrackingCore().PracownicyExt.WgHost[pracownik]?.Dzial;
            if (dzial == null)
            {
                return hrbpy;
            }
            var wydzial = pracownik[Date.Today].Etat?.Wydzial;
            if (wydzial == null)
            {
                return hrbpy;
            }

            return this.Session.GetTimeTrackingCore().DzialyWydzialu.WgWydzialDzial[wydzial, dzial].Where(x => x.NotyfikacjaZwolnienieChorobowe).ToList();
        }

        /// <summary>
        /// Oznaczenie, że powiadomienie zostało wysłane już (żeby nie zostało wysłane powiadomienie przy pierwszym powiadomieniu).
        /// </summary>
        public void OznaczNieobecnosc()
        {
            // Each absence is reloaded through Session[item] so that it is edited in this session,
            // and an extension row is created when none exists. Commit is called after each
            // absence on the same transaction object.
            using (var t = Session.Logout(true))
            {
                foreach (var item in this.ProcessObject.ListaNieobecnosci)
                {
                    var sesNieobecnosc = (Nieobecnosc)Session[item];
                    var kalendExt = Session.GetKalendExt();
                    NieobecnoscExt nieobcnoscExt = kalendExt.NieobecnosciExt.WgHost[sesNieobecnosc];
                    if (nieobcnoscExt != null)
                    {
                        nieobcnoscExt.PierwszeNotyfikacjaZwolnienie = true;
                    }
                    else
                    {
                        nieobcnoscExt = new NieobecnoscExt(sesNieobecnosc);
                        kalendExt.NieobecnosciExt.AddRow(nieobcnoscExt);
                        nieobcnoscExt.PierwszeNotyfikacjaZwolnienie = true;
                    }
                    t.Commit();
                }
            }
        }
    }
}
