/*
 * Repairs one start hour process by recomputing and saving OdGodziny for each of its day entries.
 * Entries that are read-only for the fix, or whose start time is empty, are left unchanged. A
 * failure on one entry is caught and its message collected, so the remaining entries still run. If
 * any entry failed, the messages are logged and the process counts as one error; otherwise it
 * counts as one correct item. Both of these outcomes return true; only an exception outside the
 * per-entry handling returns false.
 */
using System;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using dorbenor.timetracking;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    ///  AutoTaskElemFixStartHour: Fix dni pracy dla Start Hour.
    /// </summary>
    public class AutoTaskElemFixStartHour<T> : AutoTaskElemProcessBase<T> where T : StartHour
    {
        //Konstruktor
        public AutoTaskElemFixStartHour(AutoTaskLog autoTaskLog, T startHour, YearMonth miesiac, Session session)
            : base(autoTaskLog, startHour, miesiac, session)
        {
        }


        /// <summary>
        /// Procesuje obiekt procesowy
        /// </summary>
        //////////////////////////////////////////////////////////////////////
        public override bool Process()
        {
            // exceptionFlag and excep gather failures across the loop so that the result is
            // decided once, after every entry has been tried.
            var exceptionFlag = false;
            var excep = new List<string>();

            AddLog($"Proces: {this.ProcessObject.Numer}, Pracownik: {this.ProcessObject.Pracownik}", false, true);

            try
            {
                foreach (var hour in this.ProcessObject.DayStartHour)
                {
                    try
                    {
                        // Entries that are read-only for this fix are skipped without any change.
                        if (hour.IsReadOnlyFixOdGodziny)
                            continue;

                        // An entry with an empty start time has nothing to recompute and is
                        // skipped.
                        if (Time.Empty ==  hour.OdGodziny)
                            continue;


                        // The new start time comes from CalculateGodzineOd and is assigned before
                        // ZapisDzienFIXSH is called on the entry.
                        hour.OdGodziny = hour.CalculateGodzineOd();
                        hour.ZapisDzienFIXSH();

                    }
                    catch (Exception ex)
                    {
                        // Only the message is kept here, unlike the outer handler, which logs the
                        // whole exception.
                        exceptionFlag = true;
                        excep.Add(ex.Message);
                    }
                }


                if (exceptionFlag)
                {
                    AddLog($"Nie można naprawić wszystkich din automatycznie dla procesu Start Hour: {this.ProcessObject.Numer}, Pracownik: {this.ProcessObject.Pracownik}.");
                    AddLog($"Wystąpiły błędy:");
                    foreach (var e in excep)
                    {

                        AddLog($"{e}");
                    }
                    // However many entries failed, the process adds exactly one to IloscBledow.
                    AutoTaskLog.IloscBledow++;
                }
                else
                {
                    AddLog($"Naprawiono automatycznie proces Start Hour: { this.ProcessObject.Numer}, Pracownik: {this.ProcessObject.Pracownik}");
                    AutoTaskLog.IloscPoprawnych++;
                }            
            }
            catch (Exception ex)
            {
                // Reached when the failure happens outside the per-entry handling, for example
                // while enumerating DayStartHour; the process is then counted as an error and
                // returns false.
                AddLog($"Nie można naprawić automatycznie procesu Start Hour: { this.ProcessObject.Numer}, Pracownik: {this.ProcessObject.Pracownik}. Wystąpiły błędy: {ex}.");
                AutoTaskLog.IloscBledow++;
                return false;
            }

            return true;
        }
    }
}
