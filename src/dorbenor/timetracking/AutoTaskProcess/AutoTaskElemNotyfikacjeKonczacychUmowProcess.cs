/*
 * Sends one notice about an ending contract to the employee's manager, sometimes with the HRBP
 * address as well, for a single NotyfikacjaKonczacychUmow element. Process scans the auto task's
 * notifications whose Dni equals the element's Dni. It acts on the first one whose operator is
 * PoinformujKierownika or PoinformujKierownikaHrbp and whose MailDotyczy matches, then returns at
 * once, so at most one email goes out per element. Results are tallied in the shared AutoTaskLog
 * counters.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemNotyfikacjeKonczacychUmowProcess<T> : AutoTaskElemProcessBase<T> where T : NotyfikacjaKonczacychUmow
    {
        public AutoTaskElemNotyfikacjeKonczacychUmowProcess(AutoTaskLog autoTaskLog, T pracownik, YearMonth miesiac, Session session)
            : base(autoTaskLog, pracownik, miesiac, session)
        {

        }

        public override bool Process()
        {
            foreach (AutoTaskPowiadomienie pow in this.AutoTaskLog.AutoTask.PowiadomienieAutoTask
                .Where<Core.AutoTaskPowiadomienie>(x => x.Dni == this.ProcessObject.Dni))
            {
                try
                {
                    // Notifications with another operator or another MailDotyczy fall through both
                    // branches, and the loop moves on to the next one.
                    if (pow.Operator == AutoTaskOperator.PoinformujKierownika && this.ProcessObject.MailDotyczy == pow.MailDotyczy)
                    {
                        this.AddLog("", false, true);
                        if (this.ProcessObject.Kierownik == null)
                        {
                            this.AddLog($"Nie wysłano maila brak kierownika dla pracownika {this.ProcessObject.Pracownik}");
                            ++this.AutoTaskLog.IloscBledow;
                            return false;
                        }
                        pow.SendAdminEmail(this.ProcessObject, this.ProcessObject.Kierownik.EMAIL, "");
                        this.AddLog($"Wysłano maila do {this.ProcessObject.Kierownik} dla pracownika: {this.ProcessObject.Pracownik}");
                        ++this.AutoTaskLog.IloscPoprawnych;
                        return true;
                    }
                    if (pow.Operator == AutoTaskOperator.PoinformujKierownikaHrbp && this.ProcessObject.MailDotyczy == pow.MailDotyczy)
                    {
                        this.AddLog("", false, true);
                        if (this.ProcessObject.Kierownik == null)
                        {
                            this.AddLog($"Nie wysłano maila brak kierownika dla pracownika {this.ProcessObject.Pracownik}");
                            ++this.AutoTaskLog.IloscBledow;
                            return false;
                        }
                        PracownikExt pracownikExt = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(this.Session).PracownicyExt.WgHost[this.ProcessObject.Pracownik];
                        // If the employee has no extension record or no HRBP set, the mail still
                        // goes to the manager alone; this counts as an error, yet Process returns
                        // true.
                        if (pracownikExt?.HRBP == null)
                        {
                            pow.SendAdminEmail(this.ProcessObject, this.ProcessObject.Kierownik.EMAIL, "");
                            this.AddLog($"Nie wysłano maila (w cc) do HRBP dla pracownika: {this.ProcessObject.Pracownik} brak ustawionego HRBP");
                            this.AddLog($"Wysłano maila do {this.ProcessObject.Kierownik} dla pracownika: {this.ProcessObject.Pracownik}");
                            ++this.AutoTaskLog.IloscBledow;
                            return true;
                        }
                        // The HRBP address is passed as the third argument, which is empty in the
                        // manager-only sends.
                        pow.SendAdminEmail(this.ProcessObject, this.ProcessObject.Kierownik.EMAIL, pracownikExt.HRBP.EMAIL);
                        this.AddLog($"Wysłano maila do {this.ProcessObject.Kierownik} dla pracownika: {this.ProcessObject.Pracownik}");
                        ++this.AutoTaskLog.IloscPoprawnych;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the lookup or the send stops the loop, logs the full
                    // exception text and counts one error.
                    this.AddLog("Nie wygenerowano proces");
                    this.AddLog($"{ex}");
                    ++this.AutoTaskLog.IloscBledow;
                    return false;
                }
            }
            // When no notification matches, true is returned and neither counter changes.
            return true;
        }
    }
}
