/*
 * Moves private exits for a batch of employees carried by one
 * PrzeniesienieWyjscPrywatnychPracownicy row. It follows the same steps as the overtime variant:
 * one ZamianaStref of type WyjsciaPrywatne dated today is added inside a transaction, and
 * PrzeliczPracownika runs for each employee with the shared Log and transaction. An exception
 * writes its text to the task log and returns false.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using System;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemPrzeniesienieWyjscPrywatnychProcess<T> : AutoTaskElemProcessBase<T> where T : PrzeniesienieWyjscPrywatnychPracownicy
    {
        public AutoTaskElemPrzeniesienieWyjscPrywatnychProcess(AutoTaskLog autoTaskLog, T pracownik, Soneta.Types.YearMonth miesiac, Session session)
         : base(autoTaskLog, pracownik, miesiac, session)
        {
        }

        public override bool Process()
        {
            AddLog("", false, true);

            try
            {
                Log log = new Log("Zmianana stref pracy", true);
                // Declared before the using block because the closing "Koniec" entry is written on
                // it after the transaction scope ends.
                ZamianaStref zamianaStref;
                TimeTrackingModule module = TimeTrackingModule.GetInstance(Session);
                using (ITransaction transaction = Session.Logout(true))
                {
                    zamianaStref = new ZamianaStref();
                    module.ZamianyStref.AddRow(zamianaStref);
                    zamianaStref.AddLog(log, "Zmianana stref pracy Start", true, false);
                    zamianaStref.TypZamiany = Enums.TypZamiany.WyjsciaPrywatne;
                    zamianaStref.Data = Soneta.Types.Date.Today;
                    // An exception from any employee skips all remaining employees and jumps to
                    // the catch block.
                    foreach (var pracownik in ProcessObject.Pracownicy)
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
