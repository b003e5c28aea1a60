/*
 * Finds employees who have taken more private leave time than they have worked off, and sends
 * notifications about them. AutoTaskPrivateLeaveNotificationManager walks structure levels and
 * their managers and sums each subordinate's private leave and worked-off time within the
 * employment period. It queues one PrivateLeaveNotificationManager per manager, holding that
 * manager's debtors. CreateElem wraps these objects in
 * AutoTaskElemPrivateLeaveNotificationManager, which mails the manager.
 * AutoTaskElemPrivateLeaveNotification handles a per-employee PrivateLeaveNotification instead,
 * mailing the employee, the line manager or the matrix manager according to the operator. Both
 * elements pick notifications by day of month and count one success per processed object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.AutoTaskProcess.PrivateLeaveNotification;
using dorbenor.timetracking.AutoTaskProcess.PrivateLeaveNotificationManager;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// Processing element for one manager together with his list of debtors.
    /// </summary>
    public class AutoTaskElemPrivateLeaveNotificationManager<T,TY>: AutoTaskElemProcessBase<T> where T:PrivateLeaveNotificationManager<TY> where TY:Row
    {
        public AutoTaskElemPrivateLeaveNotificationManager(AutoTaskLog autoTaskLog, T otwartyProces, YearMonth miesiac, Session session) : 
            base(autoTaskLog, otwartyProces, miesiac, session)
        {
          
        }

        public override bool Process()
        {
			// Dni 0 matches every run; any other value matches only that day of the month.
			var addList = AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Dni == 0 || x.Dni == Date.Today.Day);
            foreach (var item in addList)
            {
                switch (item.Operator)
                {
                    // Only this operator sends mail, to the manager's address; the logged count is
                    // the number of entries in Rows, one per debtor.
                    case AutoTaskOperator.WYSYLAJ_MANAGEROWI_R_FUNKCYJNEMU:
                        AddLog($"Kierownik: {ProcessObject.Kierownik} Dla {ProcessObject.Rows.Count} pracowników");
                        item.SendAdminEmail(ProcessObject, ProcessObject.Kierownik.EMAIL,"");
                        break;
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM:
                    case AutoTaskOperator.WYSYLAJ_MANAGEROWI_M_MATRYCOWEGO:
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM_I_MANAGEROWI_MANAGERA_MATRYCOWEGO:
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM_I_KIEROWNIKOM:
                    case AutoTaskOperator.WYSYLAJ_KIEROWNIKOM:
                    case AutoTaskOperator.WYSYLAJ_MANAGEROWI_MANAGERA_MATRYCOWEGO:
                        break;
                    // Any operator not listed throws, which leaves the object uncounted because
                    // the increment below is never reached.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            AutoTaskLog.IloscPoprawnych++;
            return true;
        }
    }


    public class AutoTaskPrivateLeaveNotificationManager : AutoTaskProcessBase
    {
        public AutoTaskPrivateLeaveNotificationManager(AutoTask autoTask, YearMonth miesiac, Session session) : base(autoTask, miesiac, session)
        {
        }

        private PrivateLeaveNotification<Row> PrivateLeave { get; set; }

        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            // The cast holds for objects from GetProcessObjectList, which queues only
            // PrivateLeaveNotificationManager<Row> instances.
            return new AutoTaskElemPrivateLeaveNotificationManager<PrivateLeaveNotificationManager<Row>,Row>(AutoTaskLog, (PrivateLeaveNotificationManager<Row>)pracownik, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            ProcessObjectList = new List<IRow>();
            var poziomStrukturs = TimeTrackingCoreModule.GetInstance(Session).PoziomStruktury;
            foreach (PoziomStruktura struktura in poziomStrukturs.WgNazwa)
            {
				foreach (var kierPoziom in KierownikHelper.GetListKierownikByPoziom(Session, struktura.Nazwa))
                {
                    // Every subordinate of this manager at this level; each one is totalled
                    // separately below.
                    var pracownikiList = KierownikHelper.GetPodwładniKierByPoziom(kierPoziom, struktura.Nazwa);
                    var pracownicyWithPrivateTimeOff = new List<PrivateLeaveEmployee>();
                    foreach (var pracownik in pracownikiList)
                    {
                        // The employment period from today's record limits which days count, and
                        // an empty period skips the person entirely.
                        var okresZatrudnienia = pracownik[Date.Today].Etat.OkresZatrudnienia;
                        if (okresZatrudnienia != FromTo.Empty)
                        {
                            var timeWithLeavePrivTime = Time.Zero;
                            var time = Time.Zero;
                            RowCondition rowConditionGroup;
                            // Only entries dated within the employment period count, and entries
                            // in any of the seven excluded statuses are left out. The same
                            // condition filters both the leave table and the worked-off table.
                            rowConditionGroup = new FieldCondition.Contain("Dzien", okresZatrudnienia);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ZALOGOW);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ZAAKCEPTOWANY_LIDER);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ZAAKCEPTOWANY_MATRIX);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ERROR);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.NADZORUJACY_EFEKTYWNOSC);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ODRZUCONY_LIDER);
                            rowConditionGroup &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.ODRZUCONY_MATRYCA);
                            // CreateView gives the filtered rows for enumeration; the loops below
                            // total Czas over them.
                            var wyjsciaPrywatne = TimeTrackingModule.GetInstance(Session).WyjPrywatne.WgPracownik[pracownik][rowConditionGroup].CreateView();
                            var odpracowaniawyjscPrywatnych = TimeTrackingModule.GetInstance(Session).OdpWejPrywatne.WgPracownik[pracownik][rowConditionGroup].CreateView();
                            foreach (WyjsciePrywatne wyjscie in wyjsciaPrywatne)
                            {
                                timeWithLeavePrivTime = timeWithLeavePrivTime + wyjscie.Czas;
                            }

                            foreach (OdpracowanieWyjsciaPrywatnego odpraw in odpracowaniawyjscPrywatnych)
                            {
                                time = time + odpraw.Czas;
                            }

                            // An employee is a debtor when worked-off time is below leave time.
                            // For example, 3:00 leave and 1:00 worked off gives -2:00, so the
                            // person is listed; 2:00 and 2:00 gives zero, so the person is not.
                            if ((time - timeWithLeavePrivTime) < Time.Zero)
                            {
                                var pracownikWithPrivateTimeOff = new PrivateLeaveEmployee()
                                {
                                    Pracownik = pracownik,
                                    PrivateTimeWorkedOff = time,
                                    TimeOffForPrivatePurposes = timeWithLeavePrivTime
                                };
                                pracownicyWithPrivateTimeOff.Add(pracownikWithPrivateTimeOff);
                            }
                        
                        }
                    }

                    // Managers whose subordinates are all even or ahead get no object and no mail.
                    if (pracownicyWithPrivateTimeOff.Count > 0)
                    {
                        // Each manager with debtors gets an object of his own with him and his
                        // debtors; the shared object made here is not queued.
                        if (PrivateLeave == null)
                        {
                            PrivateLeave = new PrivateLeaveNotification<Row>();
                        }

                        ProcessObjectList.Add(new PrivateLeaveNotificationManager<Row> { Kierownik = kierPoziom, Rows = pracownicyWithPrivateTimeOff });
                    }
                }
            }
        }

        public override string ToString()
        {
            return "notyfikacja o wyjściach prywatnych dla kierowników";
        }
    }

    /// <summary>
    /// Per-employee element; T supplies the employee, the line manager, the matrix manager and the
    /// two totals used in the log.
    /// </summary>
    public class AutoTaskElemPrivateLeaveNotification<T, TY>: AutoTaskElemProcessBase<T> where T: PrivateLeaveNotification<TY> where TY: Row
    {
        public AutoTaskElemPrivateLeaveNotification(AutoTaskLog autoTaskLog, T otwartyProces, YearMonth miesiac, Session session) : base(autoTaskLog, otwartyProces, miesiac, session)
        {
        }

        public override bool Process()
        {
            var addList = AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where(x => x.Dni == 0 || x.Dni == Date.Today.Day);
            foreach (var item in addList)
            {
                switch (item.Operator)
                {
                    // Mail goes to the employee alone.
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM:
                        AddLog($"Pracownik: {ProcessObject.Pracownik} Wyjscia prywatne: {ProcessObject.TimeOffForPrivatePurposes} Odpracowania wyjścia prywantego: {ProcessObject.PrivateTimeWorkedOff}");
                        item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL,"");
                        break;
                    // Mail goes to the employee, with the matrix manager in CC when one is set.
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM_I_MANAGEROWI_MANAGERA_MATRYCOWEGO:
                        AddLog($"Pracownik: {ProcessObject.Pracownik} Wyjscia prywatne: {ProcessObject.TimeOffForPrivatePurposes} Odpracowania wyjścia prywantego: {ProcessObject.PrivateTimeWorkedOff}");
                        var mailCc = GetMailCc(item.Operator);
                        // An empty result means no matrix manager is set, and the mail goes
                        // without CC.
                        if (mailCc != "")
                        {
                            item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL,mailCc);
                        }
                        else
                        {
                            item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL,"");
                        }
                        break;
                    // Mail goes to the employee, with the line and matrix managers in CC as built
                    // by GetMailCc.
                    case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM_I_KIEROWNIKOM:
                        AddLog($"Pracownik: {ProcessObject.Pracownik} Wyjscia prywatne: {ProcessObject.TimeOffForPrivatePurposes} Odpracowania wyjścia prywantego: {ProcessObject.PrivateTimeWorkedOff}");
                        var mailCcKierownikow = GetMailCc(item.Operator);
						if (mailCcKierownikow != "")
                        {
                            item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL, mailCcKierownikow);
                        }
                        else
                        {
                            item.SendAdminEmail(ProcessObject, ProcessObject.Pracownik.EMAIL,"");
                        }        
                        break;
                    // Mail goes to the line manager instead of the employee.
                    case AutoTaskOperator.WYSYLAJ_MANAGEROWI_R_FUNKCYJNEMU:
                        AddLog($"Pracownik: {ProcessObject.Pracownik} Wyjscia prywatne: {ProcessObject.TimeOffForPrivatePurposes} Odpracowania wyjścia prywantego: {ProcessObject.PrivateTimeWorkedOff}");
                        item.SendAdminEmail(ProcessObject, ProcessObject.LineManagerPracownika.EMAIL,"");
						break;
                    // Accepted but sends nothing; any operator not listed here throws.
                    case AutoTaskOperator.WYSYLAJ_MANAGEROWI_M_MATRYCOWEGO:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            // One success per employee object, however many notifications sent mail.
            AutoTaskLog.IloscPoprawnych = AutoTaskLog.IloscPoprawnych + 1;
            return true;
        }

        /// <summary>
        /// Builds the CC string for the two CC operators and returns empty for any other. For
        /// WYSYLAJ_PRACOWNIKOM_I_KIEROWNIKOM the addresses are joined with ';': line manager a and
        /// matrix manager b give "a;b", only a gives "a", only b gives ";b", and neither gives
        /// empty.
        /// </summary>
        private string GetMailCc(AutoTaskOperator autoTaskOperator)
        {
            var mailCc = "";
			switch (autoTaskOperator)
            {
                case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM_I_MANAGEROWI_MANAGERA_MATRYCOWEGO:
                    if (ProcessObject.MatrixPracownika != null)
                    {
                        mailCc = ProcessObject.MatrixPracownika.EMAIL;
                    }
                    break;
                case AutoTaskOperator.WYSYLAJ_PRACOWNIKOM_I_KIEROWNIKOM:
                    if (ProcessObject.LineManagerPracownika != null)
                    {
                        mailCc += ProcessObject.LineManagerPracownika.EMAIL;
                    }
                    if (ProcessObject.MatrixPracownika != null)
                    {
                        mailCc = mailCc + ";" + ProcessObject.MatrixPracownika.EMAIL;
                    }
                    break;
            }
            return mailCc;
        }
    }
}
