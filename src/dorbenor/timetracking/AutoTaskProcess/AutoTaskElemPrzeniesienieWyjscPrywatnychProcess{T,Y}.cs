/*
 * Runs the private-exit zone change for the listed employees. One ZamianaStref of type
 * WyjsciaPrywatne, dated today, is added inside a transaction, and each employee is recalculated
 * with that transaction passed in. It updates no task counters itself; any exception is logged in
 * full and makes it return false.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemPrzeniesienieWyjscPrywatnychProcess<T, Y> : AutoTaskElemProcessBase<T> where T : PrzeniesienieWyjscPrywatnychPracownicy<Y> where Y : Row
    {
        public AutoTaskElemPrzeniesienieWyjscPrywatnychProcess(AutoTaskLog autoTaskLog, T pracownik, YearMonth miesiac, Session session)
            : base(autoTaskLog, pracownik, miesiac, session)
        {
        }

        public override bool Process()
        {
            // An empty message with newPrac writes a blank line and the element separator, opening
            // this element's section of the log.
            AddLog("", newPrac: true);
            try
            {
                var log = new Log("Zmianana stref pracy", true);
                ZamianaStref zamianaStref = null;
                var module = TimeTrackingModule.GetInstance(Session);

                using (var transactionGlobal = Session.Logout(true))
                {
                    zamianaStref = new ZamianaStref();
                    module.ZamianyStref.AddRow(zamianaStref);

                    zamianaStref.AddLog(log, "Zmianana stref pracy Start", true);

                    zamianaStref.TypZamiany = TypZamiany.WyjsciaPrywatne;
                    zamianaStref.Data = Date.Today;
                    foreach (var pracownik in ProcessObject.Pracownicy)
                    {
                        // All employees share one ZamianaStref, so its ID is the same in every
                        // line logged below.
                        zamianaStref.PrzeliczPracownika(pracownik, log, transactionGlobal);

                        AddLog($"Przekwalifikowano nadgodziny dla: {pracownik} - Zamiana stref ID: {zamianaStref.ID}");
                    }
                }
                zamianaStref.AddLog(log, "Zmianana stref pracy Koniec", true);
            }
            catch (Exception ex)
            {
                AddLog("Nie udało sie przekwalifikowac nadgodzin. Wystąpił błąd szczegóły:");
                AddLog($"{ex}");
                return false;
            }
            return true;
        }
    }
}
