/*
 * Emails each currently employed person a reminder about their own requests still waiting in an
 * open status. AutoTaskOpenProcessEmployee.GetProcessObjectList selects employees with a history
 * record current today. It then gathers their open requests from ten time-tracking tables and adds
 * one OpenProcesEmployee for each employee that has any. CreateElem wraps each such object in
 * AutoTaskElemOpenProcessEmployee, whose Process sends it to the employee's EMAIL for every
 * notification definition due today.
 */
using dorbenor.timetracking.core.AutoTaskProcess;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemOpenProcessEmployee<T> : AutoTaskElemProcessBase<T> where T : OpenProcesEmployeeNotification.OpenProcesEmployee
    {
        public AutoTaskElemOpenProcessEmployee(AutoTaskLog autoTaskLog, T otwartyProces, Soneta.Types.YearMonth miesiac, Session session)
            : base(autoTaskLog, otwartyProces, miesiac, session)
        { }

        public override bool Process()
        {

            // A definition with Dni 0 fires every day; otherwise only when Dni equals today's day
            // of the month, so Dni 5 sends only on the 5th. Unlike the manager variant, no level
            // filter applies.
            foreach (var powiadomienie in base.AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Dni == 0 || x.Dni == Date.Today.Day))
            {
                this.AddLog($"Pracownik: {base.ProcessObject.Pracownik} " +
                            $"Ilość otwarych procesów: {base.ProcessObject.Rows.Count}");
                powiadomienie.SendAdminEmail(base.ProcessObject, base.ProcessObject.Pracownik.EMAIL);
            }

            // Counted once per employee, regardless of how many definitions matched, including
            // none.
            ++base.AutoTaskLog.IloscPoprawnych;
            return true;
        }
    }

    public class AutoTaskOpenProcessEmployee : AutoTaskProcessBase
    {
        public AutoTaskOpenProcessEmployee(AutoTask autoTask, Soneta.Types.YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        { }


        /// <summary>
        /// Reassigned for every employee with open rows; the list keeps each instance, so this
        /// property only holds the last one.
        /// </summary>
        OpenProcesEmployeeNotification.OpenProcesEmployee OpenProces { get; set; }

        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            return new AutoTaskElemOpenProcessEmployee<OpenProcesEmployeeNotification.OpenProcesEmployee>(base.AutoTaskLog, (OpenProcesEmployeeNotification.OpenProcesEmployee)pracownik, base.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            var module = TimeTrackingModule.GetInstance(base.Session);

            base.ProcessObjectList = new List<IRow>();
            OpenProces = new OpenProcesEmployeeNotification.OpenProcesEmployee();
            // Both the history record's validity and its employment period must contain today.
            // Exists keeps employees with at least one such PracHistorie row linked through
            // Pracownik.
            var condition = RowCondition.Contains("Aktualnosc", Date.Today) & RowCondition.Contains("Etat.Okres", Date.Today);
            var conditionHistorie = new RowCondition.Exists("PracHistorie", "Pracownik", condition);
            foreach (Soneta.Kadry.Pracownik prac in KadryModule.GetInstance(base.Session).Pracownicy.WgKodu[conditionHistorie])
            {
                var rows = new List<Soneta.Business.Row>();
                // These five statuses count as an open process.
                var condStatus = new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.CzekaNaZatwierdzenieHR)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.CzekaNaZatwierdzenieManager)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.NowyNiezatwierdzony)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.WniosekUzupelnionyCzekaNaZatwierdzenie)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.ZmianaPrzypisaniaKarty);

                // Each table is filtered by employee and status; an employee with no rows in any
                // of the ten tables is skipped.
                rows.AddRange(module.RejNadgodzin.WgPracownik[prac][condStatus]);
                rows.AddRange(module.OdbNadgodzin.WgPracownik[prac][condStatus]);
                rows.AddRange(module.WyjPrywatne.WgPracownik[prac][condStatus]);
                rows.AddRange(module.OdpWejPrywatne.WgPracownik[prac][condStatus]);
                rows.AddRange(module.PraZdalna.WgPracownik[prac][condStatus]);
                rows.AddRange(module.RejNieob.WgPracownik[prac][condStatus]);
                rows.AddRange(module.WorkTimeInterns.WgPracownik[prac][condStatus]);
                rows.AddRange(module.DzienWolnySwSob.WgPracownik[prac][condStatus]);
                rows.AddRange(module.StartHours.WgPracownik[prac][condStatus]);
                rows.AddRange(module.WolnePodrSluzb.WgPracownik[prac][condStatus]);
                if (rows.Count > 0)
                {
                    OpenProces = new OpenProcesEmployeeNotification.OpenProcesEmployee()
                    {
                        Pracownik = prac,
                        Rows = rows,
                    };

                    base.ProcessObjectList.Add(OpenProces);
                }
            }
        }

        public override string ToString()
        {
            return "notyfikacja o otwarych procesach dla pracownika";
        }
    }
}
