/*
 * Reminds employees about start-hour entries that their leader has accepted. GetProcessObjectList
 * scans every employee in the HR module and queues one OpenStartHours object for each person with
 * at least one such entry. CreateElem wraps each object in AutoTaskElemOpenStartHours, whose
 * Process mails the employee.
 */
using dorbenor.timetracking.AutoTaskProcess.OpenStartHoursNotification;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemOpenStartHours<T, TY> : AutoTaskElemProcessBase<T> where T : OpenStartHours<TY> where TY : Row
    {
        public AutoTaskElemOpenStartHours(AutoTaskLog autoTaskLog, T otwartyProces, YearMonth miesiac, Session session) : base(autoTaskLog, otwartyProces, miesiac, session)
        {
        }

        public override bool Process()
        {
            // A notification with Dni 0 fires on every run; any other value fires only when it
            // equals today's day of month, e.g. Dni 10 only on the 10th.
            var addList = AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Dni == 0 || x.Dni == Date.Today.Day);
            foreach (var item in addList)
            {
                // Only WYSYLAJ_PRACOWNIKOM does anything; the switch has no default, so every
                // other operator passes with no effect.
                switch (item.Operator)
                {
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM:
                        AddLog($"Pracownik: {ProcessObject.Pracownik} Ilość otwarych start hours: {ProcessObject.Rows.Count}");
                        item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL,"");
                        break;
                }
            }
            // Counted once per employee object, whether or not any notification matched today.
            AutoTaskLog.IloscPoprawnych++;
            return true;
        }
    }

    public class AutoTaskOpenStartHours: AutoTaskProcessBase
    {
        public AutoTaskOpenStartHours(AutoTask autoTask, YearMonth miesiac, Session session) : base(autoTask, miesiac, session)
        {
        }
        private OpenStartHours<Row> OpenProces { get; set; }

        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            return new AutoTaskElemOpenStartHours<OpenStartHours<Row>, Row>(AutoTaskLog, (OpenStartHours<Row>)pracownik, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            ProcessObjectList = new List<IRow>();
            // No employment-date filter is applied here, so every employee row in the module is
            // checked.
            var listaPracownikow = KadryModule.GetInstance(Session).Pracownicy.Cast<Pracownik>().ToArray();
            var warunek = new FieldCondition.Equal("StatusWniosku", StatusWniosku.ZAAKCEPTOWANY_LIDER);
            foreach (var pracownik in listaPracownikow)
            {
                var records = new List<Row>();

                records.AddRange(TimeTrackingModule.GetInstance(Session).StartHours.WgPracownik[pracownik][warunek]);
                // Employees with no start hours in this status are not queued.
                if (records.Any())
                {
                    OpenProces = new OpenStartHours<Row>()
                    {
                        Pracownik = pracownik,
                        Rows = records
                    };
                    ProcessObjectList.Add(OpenProces);
                }
            }

        }

        public override string ToString()
        {
            return "Notyfikacja o otwarych start hours";
        }
    }

}
