/*
 * Sends the HR department one summary of every request still in an open status, across all
 * employees. GetProcessObjectList collects the open rows from ten time-tracking tables without
 * filtering by employee. If any exist, it adds a single OpenProcesHr holding them all, so
 * ProcessObjectList has at most one element. CreateElem wraps it in AutoTaskElemOpenProcessHr,
 * whose Process emails it to the auto task's HR address.
 */
using dorbenor.timetracking.core.AutoTaskProcess;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemOpenProcessHr<T> : AutoTaskElemProcessBase<T> where T : OpenProcesManagerNotification.OpenProcesHr
    {
        public AutoTaskElemOpenProcessHr(AutoTaskLog autoTaskLog, T otwartyProces, YearMonth miesiac, Session session)
            : base(autoTaskLog, otwartyProces, miesiac, session)
        { }

        public override bool Process()
        {
            // Due definitions follow the same rule as the other notices: Dni 0 means every day,
            // otherwise the day of the month must match.
            foreach (var powiadomienie in base.AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Dni == 0 || x.Dni == Date.Today.Day))
            {
                // Only definitions addressed to the payroll and HR department send; others are
                // skipped, yet the object is still counted as correct below.
                if (powiadomienie.Operator == Enums.AutoTaskOperator.WŁAŚCIWYDZIAŁKADRYIPŁAC)
                {
                    this.AddLog($"Kierownik: {base.ProcessObject.Kierownik} " +
                                $"Ilość otwarych procesów: {base.ProcessObject.Rows.Count}");
                    // The recipient is AdresEmailHr of the definition's auto task, not a person
                    // taken from the rows.
                    powiadomienie.SendAdminEmail(base.ProcessObject, powiadomienie.AutoTask.AdresEmailHr);
                }
            }

            ++base.AutoTaskLog.IloscPoprawnych;
            return true;
        }
    }

    public class AutoTaskOpenProcessHr : AutoTaskProcessBase
    {
        public AutoTaskOpenProcessHr(AutoTask autoTask, YearMonth miesiac, Soneta.Business.Session session)
            : base(autoTask, miesiac, session)
        { }


        /// <summary>
        /// Replaced by the aggregate object when open rows exist; otherwise it stays an empty
        /// instance that is never added to the list.
        /// </summary>
        OpenProcesManagerNotification.OpenProcesHr OpenProces { get; set; }

        protected override IAutoTaskElem CreateElem(IRow pracownik, Soneta.Business.Session session)
        {
            return new AutoTaskElemOpenProcessHr<OpenProcesManagerNotification.OpenProcesHr>(base.AutoTaskLog, (OpenProcesManagerNotification.OpenProcesHr)pracownik, base.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            var module = TimeTrackingModule.GetInstance(base.Session);

            base.ProcessObjectList = new List<IRow>();
            OpenProces = new OpenProcesManagerNotification.OpenProcesHr();
            List<Row> rows = new List<Row>();
            // The same five open statuses as in the employee notice.
            var condStatus = new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.CzekaNaZatwierdzenieHR)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.CzekaNaZatwierdzenieManager)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.NowyNiezatwierdzony)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.WniosekUzupelnionyCzekaNaZatwierdzenie)
                    | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.ZmianaPrzypisaniaKarty);
            // Indexing WgPracownik with only the condition returns rows of every employee, so one
            // list spans all of them.
            rows.AddRange(module.RejNadgodzin.WgPracownik[condStatus]);
            rows.AddRange(module.OdbNadgodzin.WgPracownik[condStatus]);
            rows.AddRange(module.WyjPrywatne.WgPracownik[condStatus]);
            rows.AddRange(module.OdpWejPrywatne.WgPracownik[condStatus]);
            rows.AddRange(module.PraZdalna.WgPracownik[condStatus]);
            rows.AddRange(module.RejNieob.WgPracownik[condStatus]);
            rows.AddRange(module.WorkTimeInterns.WgPracownik[condStatus]);
            rows.AddRange(module.DzienWolnySwSob.WgPracownik[condStatus]);
            rows.AddRange(module.StartHours.WgPracownik[condStatus]);
            rows.AddRange(module.WolnePodrSluzb.WgPracownik[condStatus]);

            // With no open rows nothing is added, so no email is sent in this run.
            if (rows.Count > 0)
            {
                OpenProces = new OpenProcesManagerNotification.OpenProcesHr()
                {
                    Rows = rows,
                };

                base.ProcessObjectList.Add(OpenProces);
            }
        }

        public override string ToString()
        {
            return "notyfikacja o otwarych procesach hr";
        }
    }
}
