/*
 * Reclassifies overtime for a batch of employees carried by one
 * PrzekwalifikowanieNadgodzinPracownicy row. Process creates a single ZamianaStref of type
 * Nadgodziny dated today inside one transaction, then runs PrzeliczPracownika against it for every
 * employee in the row. All employees share that record, the Log and the transaction, so each
 * per-employee log line shows the same ZamianaStref ID. Any exception ends the run, writes the
 * exception text to the task log and returns false.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using System;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemPrzekwalifikowanieNadgodzinProcess<T> : AutoTaskElemProcessBase<T> where T : PrzekwalifikowanieNadgodzinPracownicy
    {
        public AutoTaskElemPrzekwalifikowanieNadgodzinProcess(AutoTaskLog autoTaskLog, T pracownik, Soneta.Types.YearMonth miesiac, Session session)
         : base(autoTaskLog, pracownik, miesiac, session)
        {
        }

        public override bool Process()
        {
            AddLog("", false, true);

            try
            {
                Log log = new Log("Zmianana stref pracy", true);
                // Declared outside the using block so the closing log entry can still be written
                // after the transaction scope ends.
                ZamianaStref zamianaStref;
                TimeTrackingModule module = TimeTrackingModule.GetInstance(Session);
                using (ITransaction transaction = Session.Logout(true))
                {
                    zamianaStref = new ZamianaStref();
                    module.ZamianyStref.AddRow(zamianaStref);
                    zamianaStref.AddLog(log, "Zmianana stref pracy Start", true, false);
                    zamianaStref.TypZamiany = Enums.TypZamiany.Nadgodziny;
                    zamianaStref.Data = Soneta.Types.Date.Today;
                    foreach(var pracownik in ProcessObject.Pracownicy)
                    {
                        zamianaStref.PrzeliczPracownika(pracownik, log, transaction);
                        AddLog($"Przekwalifikowano nadgodziny dla: {pracownik} - Zamiana stref ID: {zamianaStref.ID}");
                    }
                 
                }
                
                zamianaStref.AddLog(log, "Zmianana stref pracy Koniec", true, false);
            }
            catch (Exception e)
            {
                AddLog($"Nie udało sie przekwalifikowac nadgodzin. Wystąpił błąd szczegóły:");
                AddLog($"{e}");
                return false;
            }

            return true;
        }
    }
}
