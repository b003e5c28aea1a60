/*
 * Re-qualifies overtime for a list of employees by creating one ZamianaStref record of type
 * Nadgodziny, dated today, inside a single transaction. Each employee is recalculated separately
 * and the transaction is committed once. A failing employee is rolled back alone and counted in
 * bledow. An exception anywhere else leaves CommitUI unreached, logs the cause, counts one error
 * and returns false.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemPrzekwalifikowanieNadgodzinProcess<T, Y> : AutoTaskElemProcessBase<T> where T : PrzekwalifikowanieNadgodzinPracownicy<Y> where Y : Row
    {
        public AutoTaskElemPrzekwalifikowanieNadgodzinProcess(AutoTaskLog autoTaskLog, T pracownik, YearMonth miesiac, Session session)
            : base(autoTaskLog, pracownik, miesiac, session)
        {
        }

        public override bool Process()
        {
            // A null list is treated as empty, so the record is still created and committed with
            // no employees.
            var pracownicy = ProcessObject.Pracownicy ?? new List<Pracownik>();
            AddLog($"Przekwalifikowanie nadgodzin | pracowników: {pracownicy.Count} | data: {Date.Today}", newPrac: true);

            var przeliczonych = 0;
            var bledow = 0;
            try
            {
                var log = new Log("Zmianana stref pracy", true);
                ZamianaStref zamianaStref = null;
                var session = TimeTrackingModule.GetInstance(Session);

                // Leaving this block through an exception skips CommitUI, which the catch below
                // reports as the whole run being withdrawn.
                using (var transactionGlobal = Session.Logout(true))
                {
                    zamianaStref = new ZamianaStref();
                    session.ZamianyStref.AddRow(zamianaStref);

                    zamianaStref.AddLog(log, "Zmianana stref pracy Start", true);

                    zamianaStref.TypZamiany = TypZamiany.Nadgodziny;
                    zamianaStref.Data = Date.Today;

                    foreach (var pracownik in pracownicy)
                    {
                        // Każdy pracownik przeliczany osobno – niepowodzenie cofa zmiany tylko tego pracownika.
                        if (zamianaStref.PrzeliczPracownikaOsobno(pracownik, log))
                        {
                            przeliczonych++;
                            AddLog($"  przeliczono: {OpisPracownika(pracownik)}");
                        }
                        else
                        {
                            bledow++;
                            AddLog($"  BŁĄD: {OpisPracownika(pracownik)} – zmiany pracownika wycofane, szczegóły w logu zamiany stref");
                        }
                    }

                    transactionGlobal.CommitUI();
                }
                // The closing entry is written after the transaction block has ended.
                zamianaStref.AddLog(log, "Zmianana stref pracy Koniec", true);

                AddLog($"OK: Przekwalifikowano nadgodziny {przeliczonych} pracowników, błędy: {bledow} (zamiana stref ID: {zamianaStref.ID})");
            }
            catch (Exception ex)
            {
                AddLog($"  przyczyna: {AutoTaskProcessBase.OpisBledu(ex)}");
                AddLog($"  szczegóły: {ex}");
                // przeliczonych holds only the employees finished before the failure.
                AddLog($"BŁĄD: Nie przekwalifikowano nadgodzin (przeliczono {przeliczonych} z {pracownicy.Count} przed błędem, całość wycofana)");
                AutoTaskLog.IloscBledow++;
                return false;
            }

            AutoTaskLog.IloscPoprawnych++;
            // The task counts as one success plus one error per failed employee: 10 employees with
            // 2 failures add 1 to IloscPoprawnych and 2 to IloscBledow.
            AutoTaskLog.IloscBledow += bledow;
            return true;
        }
    }
}
