/*
 * Checks one work day and, when it qualifies, recalculates and saves it through
 * KalkulatorDniaStartHour, logging its zones before and after. The day counts as correct and is
 * skipped when it has no zone with code ONG, when no day start hour exists for the same employee
 * and date, or when the calculator yields no work day. Days that are not task-based, or whose work
 * time is not zero, return true without touching either counter. Any exception is logged with the
 * day and employee, counted in IloscBledow, and returns false.
 */
using System;
using System.Collections;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using Soneta.Core;
using Soneta.Kadry;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using Soneta.Kalend;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    ///  AutoTaskElemFixDniPracy: Fix dni pracy dla Start Hour.
    /// </summary>
    public class AutoTaskElemFixDniPracy<T> : AutoTaskElemProcessBase<T> where T : DzienPracy
    {

        //Konstruktor
        public AutoTaskElemFixDniPracy(AutoTaskLog autoTaskLog, T startHour, YearMonth miesiac, Session session)
            : base(autoTaskLog, startHour, miesiac, session)
        {
        }

        /// <summary>
        /// Procesuje obiekt procesowy
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override bool Process()
        {
            // Zone definition codes that make a day a candidate for repair; ONG is the only one
            // listed.
            var strefyDoSpr = new ArrayList { "ONG" };

            try
            {
                // A day with no ONG zone needs no repair, so it counts as correct and stops here.
                if (this.ProcessObject.Strefy.ToArray().Count(x => strefyDoSpr.Contains(x.Definicja.Kod)) == 0)
                {
                    AutoTaskLog.IloscPoprawnych++;
                    return true;
                }


                // Finds the day start hour for the same employee and date; only the first match is
                // used.
                var startHour = TimeTrackingModule.GetInstance(this.ProcessObject.Session)
                    .DaysStartHour.WgPracownikDzien[
                    this.ProcessObject.Pracownik,
                    this.ProcessObject.Data]
                    .FirstOrDefault();

                if (startHour == null)
                {
                    AutoTaskLog.IloscPoprawnych++;
                    return true;
                }
                
                var dp = new KalkulatorDniaStartHour(startHour);

                // The calculator built from the start hour may find no work day, which is also
                // treated as nothing to repair.
                if (dp.DzienPracy == null)
                {
                    AutoTaskLog.IloscPoprawnych++;
                    return true;
                }

                // This early exit and the next return true but increment neither IloscPoprawnych
                // nor IloscBledow, so the two counters can add up to fewer than the days
                // processed.
                if (!dp.IsZadaniowy) return true;
                // Only a task-based day whose work time equals Time.Zero goes on to recalculation.
                if (dp.DzienPracy.Czas != Time.Zero) return true;

                AddLog($"Proces: { this.ProcessObject.Data}, Pracownik: {this.ProcessObject.Pracownik}", false, true);
                AddLog($"Strefy dnia {this.ProcessObject.Data} przed przeliczeniem i poprawą. Czas pracy: {dp.DzienPracy.Czas}");


                var index = 0;
                AddLog("---------------------------------------------------------------------");
                // Lists the zones in ascending OdGodziny order with an Lp index counted from 0,
                // recording the state before the change.
                foreach (var strefa in dp.DzienPracy.Strefy.OrderBy(x => x.OdGodziny))
                {
                    AddLog($"Dzień:{strefa.Dzien.Data} Lp:{index++}, Kod:{strefa.Definicja.Kod}, Od:{strefa.Praca.OdGodziny}, Czas:{strefa.Czas}, Do:{strefa.Praca.DoGodziny}");
                }
                AddLog("---------------------------------------------------------------------");
                // The day is recalculated first and then saved into this element's session; the
                // logging that follows reads the recalculated work time and zones.
                dp.PrzeliczDzien();
                dp.Zapisz(this.ProcessObject.Session);
                AddLog($"Strefy dnia {this.ProcessObject.Data} po przeliczeniu i poprawie. Czas pracy: {dp.DzienPracy.Czas}");
                AddLog("---------------------------------------------------------------------");
                // The index is reset so the second listing also numbers from 0 and lines up with
                // the first.
                index = 0;
                foreach (StrefaPracy strefa in dp.DzienPracy.Strefy.OrderBy(x => x.OdGodziny))
                {
                    AddLog($"Dzień:{strefa.Dzien.Data} Lp:{index++}, Kod:{strefa.Definicja.Kod}, Od:{strefa.Praca.OdGodziny}, Czas:{strefa.Czas}, Do:{strefa.Praca.DoGodziny}");
                }
                AddLog("---------------------------------------------------------------------");

                AutoTaskLog.IloscPoprawnych++;          
            }
            catch (Exception ex)
            {
                // The whole exception, not only its message, goes into the log together with the
                // day and employee.
                AddLog($"Nie można naprawić automatycznie dnia pracy: { this.ProcessObject.Data}, Pracownik: {this.ProcessObject.Pracownik}. Wystąpiły błędy: {ex}.");
                AutoTaskLog.IloscBledow++;
                return false;
            }

            return true;
        }
    }

}
