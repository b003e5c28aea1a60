/*
 * Sends sick-leave second notifications once an absence chain runs past 30 days, and flags those
 * absences as second-notified. Process reads the totals in SickLeaveSecendNotification, and calls
 * OznaczNieobecnosc before sending anything. It then sends e-mails per notification entry
 * according to its operator. GetHrBP resolves HRBP recipients from the employee's department and
 * today's employment section.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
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
    public class AutoTaskElemSickLeaveSecendNotificationProcess<T, TY> : AutoTaskElemProcessBase<T> where T : SickLeaveSecendNotification
        where TY : Row
    {
        public AutoTaskElemSickLeaveSecendNotificationProcess(AutoTaskLog autoTaskLog, T zwolnieniaChorobowe, YearMonth miesiac, Session session) : base(autoTaskLog, zwolnieniaChorobowe, miesiac, session)
        {
        }

        /// <summary>
        /// Metoda do obsługi case'ów.
        /// </summary>
        /// <returns></returns>
        public override bool Process()
        {
            // The test uses the whole length of the collected absences. For example, DniWszystkie
            // 31 passes and 30 does not. The log lines still print Dni, the days up to the check
            // date.
            if (this.ProcessObject.DniWszystkie > 30)
            {
                // The second-notification flag is committed before sending, so absences stay
                // marked even if a later e-mail call throws.
                OznaczNieobecnosc();

                foreach (AutoTaskPowiadomienie item in AutoTaskLog.AutoTask.PowiadomienieAutoTask)
                {
                    AutoTaskOperator operatorPowiadomienia = item.Operator;

                    switch (operatorPowiadomienia)
                    {

                        case AutoTaskOperator.Kierownik:
                            // No e-mail and no log line when the manager is null.
                            if (ProcessObject.Kierownik != null)
                            {
                                AddLog($"Kierownik: {ProcessObject.Kierownik} Dla {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                                item.SendAdminEmail(ProcessObject, ProcessObject.Kierownik.EMAIL);
                            }
                            break;

                        case AutoTaskOperator.Pracownik:
                            {
                                AddLog($"Pracownik: {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                                item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL);
                                break;
                            }
                        case AutoTaskOperator.PracownikHR:
                            AddLog($"Pracownik: {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                            item.SendAdminEmail(ProcessObject, item.AutoTask.AdresEmailHr);
                            break;

                        case AutoTaskOperator.PracownikHRBP:
                            {
                                // Sends one message per department-section record with sick-leave
                                // notification enabled, so there can be several recipients or
                                // none.
                                foreach (DzialWydzialu hrbp in GetHrBP(this.ProcessObject.Pracownik))
                                {
                                    AddLog($"Pracownik: {this.ProcessObject.Pracownik} ilosc dni = {ProcessObject.Dni}", false, true);
                                    item.SendAdminEmail(ProcessObject, hrbp.AdresEmailOsobaOdpowiedzialnej);
                                }
                                break;
                            }

                        // Operators not listed here are ignored.
                        default:
                            break;
                    }
                }
                // Incremented once per qualifying object, not per e-mail sent.
                AutoTaskLog.IloscPoprawnych++;
            }
            return true;
        }
        /// <summary>
        /// Returns an empty list when the employee has no extension row or department. The section
        /// is read from the employment record valid on today's date, and the result keeps only
        /// records flagged for sick-leave notification.
        /// </summary>
        public List<DzialWydzialu> GetHrBP(Pracownik pracownik)
        {
            List<DzialWydzialu> hrbpy = new List<DzialWydzialu>();

            var dzial = this.Session.GetTimeTrackingCore().PracownicyExt.WgHost[pracownik]?.Dzial;
            if(dzial == null)
            {
                return hrbpy;
            }
            // Reads Etat directly, unlike the department lookup above, which uses a
            // null-conditional access.
            var wydzial = pracownik[Date.Today].Etat.Wydzial;
            if (wydzial == null)
            {
                return hrbpy;
            }

            return this.Session.GetTimeTrackingCore().DzialyWydzialu.WgWydzialDzial[wydzial, dzial].Where(x => x.NotyfikacjaZwolnienieChorobowe).ToList();
        }
        /// <summary>
        /// Marks every collected absence with DrugaNotyfikacjaZwolnienie, reloading it into this
        /// session and creating its extension row when missing. The first-notification list builder
        /// treats this flag as a stop marker.
        /// </summary>
        public void OznaczNieobecnosc()
        {
            using (var t = Session.Logout(true))
            {
                foreach (Nieobecnosc nieobPracownika in this.ProcessObject.ListaNieobecnosci)
                {
                    var sesNieobecnosc = (Nieobecnosc)Session[nieobPracownika];
                    var kalendext = Session.GetKalendExt();


                    NieobecnoscExt nieobcnoscExt = kalendext.NieobecnosciExt.WgHost[sesNieobecnosc];
                    if (nieobcnoscExt != null)
                    {
                        nieobcnoscExt.DrugaNotyfikacjaZwolnienie = true;
                    }
                    else
                    {
                        nieobcnoscExt = new NieobecnoscExt(sesNieobecnosc);
                        kalendext.NieobecnosciExt.AddRow(nieobcnoscExt);
                        nieobcnoscExt.DrugaNotyfikacjaZwolnienie = true;
                    }
                    // Committed per absence inside the loop.
                    t.Commit();

                }
            }
        }
    }
}
