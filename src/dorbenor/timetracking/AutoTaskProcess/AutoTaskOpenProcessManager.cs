/*
 * Builds one notification object per manager at each structure level, listing the still-open
 * time-tracking requests of that manager's current subordinates, and wraps each object in a
 * processing element. GetProcessObjectList walks structure levels in name order and then the
 * managers of each level. For each manager it filters the requests of every subordinate employed
 * today by a status set chosen per level, and queues one OpenProcesManager if anything matched.
 * CreateElem then turns each queued object into an AutoTaskElemOpenProcessManager.
 */
using dorbenor.timetracking.AutoTaskProcess.OpenProcesManagerNotification;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.pracazdalna.Model;
using Date = Soneta.Types.Date;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskOpenProcessManager: AutoTaskProcessBase
    {
        /// <summary>
        /// Reassigned for each manager that has matches, so the value queued at the end of an
        /// iteration is always the one created in that same iteration.
        /// </summary>
        private OpenProcesManager OpenProces { get; set; }

        public AutoTaskOpenProcessManager(AutoTask autoTask, YearMonth miesiac, Session session) : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            // The cast holds for the objects GetProcessObjectList queues, because it adds only
            // OpenProcesManager instances.
            return new AutoTaskElemOpenProcessManager<OpenProcesManager>(AutoTaskLog, (OpenProcesManager)pracownik, Miesiac,session);
        }

        protected override void GetProcessObjectList()
        {
            ProcessObjectList = new List<IRow>();
            // Initial value only: no path queues it, because each manager either gets a fresh
            // object or is skipped by continue.
            OpenProces = new OpenProcesManager();

            var tracking =TimeTrackingModule.GetInstance(Session);
            var coreModule = TimeTrackingCoreModule.GetInstance(Session);
            var trackingModuleZdalna = TimeTrackingPracaZdalnaModule.GetInstance(Session);

            foreach (PoziomStruktura struktura in coreModule.PoziomStruktury.WgNazwa)
            {
                foreach (var kierPoziom in KierownikHelper.GetListKierownikByPoziom(Session, struktura.Nazwa))
                {
                    var records = new List<Row>();
                    var startHours = new List<StartHour>();
                    RowCondition rowCondition;
                    // The Matrix level looks for requests accepted by matrix or in matrix review,
                    // and every other level looks for requests accepted by the leader or waiting
                    // further along. The two sets share no status, so a request in a given status
                    // is reported either to non-Matrix managers or to Matrix managers, never both.
                    if (struktura.Nazwa != "Matrix")
                    {
                        rowCondition = new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.ZAAKCEPTOWANY_LIDER);
                        rowCondition |= new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.OCZEKIWANIE_MATRIX);
                        rowCondition |= new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.OCZEKIWANIE_NADZORUJACY);
                        rowCondition |= new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.OCZEKIWANIE_UZUPELNIENIE);
                        rowCondition |= new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.ROZPATRYWANIE);
                    }
                    else
                    {

                        rowCondition = new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.ZAAKCEPTOWANY_MATRIX);
                        rowCondition |= new FieldCondition.Equal(nameof(WniosekAbsencjaBase.StatusWniosku), StatusWniosku.ROZPATRYWANIE_MATRIX);
                    }
                    
                    // The whole list goes into ListaPracownikowWgPoziomu, including people who add
                    // no rows below because they are not employed today.
                    var procesyLidra = KierownikHelper.GetPodwładniKierByPoziom(kierPoziom, struktura.Nazwa);
                    foreach (var pracownik in procesyLidra)
                    {
                        // Reads the employee's record as of today and keeps only people whose
                        // employment period contains today.
                        if (pracownik[Date.Today].Etat.OkresZatrudnienia.Contains(Date.Today))
                        { 
                            // Each table is indexed by employee and then narrowed by the status
                            // condition; the ten request tables feed records, while start hours
                            // are gathered apart.
                            records.AddRange(tracking.RejNadgodzin.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.OdbNadgodzin.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.WyjPrywatne.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.OdpWejPrywatne.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.PraZdalna.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.RejNieob.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.WorkTimeInterns.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(tracking.DzienWolnySwSob.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(trackingModuleZdalna.RejPracyZdalnej.WgPracownik[pracownik][rowCondition]);
                            records.AddRange(trackingModuleZdalna.WorksFromAbroad.WgPracownik[pracownik][rowCondition]);
                            startHours.AddRange(tracking.StartHours.WgPracownik[pracownik][rowCondition]);
                        }
                    }

                    // rows starts as a copy of records, so start hours can be appended below
                    // without changing the records count used in the checks.
                    var rows = new List<Row>();
                    rows.AddRange(records);
                    var defaultKierownik = Session.TimeTrackingCoreConfig().DomyslnyKierownik;
                    // Start hours are counted and added only when the level equals the configured
                    // DomyslnyKierownik. For example, 0 requests and 2 start hours queue a manager
                    // here but skip him on any other level.
                    if (struktura == defaultKierownik)
                    {
                        if (startHours.Count + records.Count > 0)
                        {
                            rows.AddRange(startHours);
                            OpenProces = new OpenProcesManager()
                            {
                                Kierownik = kierPoziom,
                                PoziomStruktury = struktura,
                                ListaPracownikowWgPoziomu = procesyLidra,
                                Rows = rows
                            };
                        }
                        else continue;
                    }
                    else
                    {
                        if (records.Count > 0)
                        {
                            OpenProces = new OpenProcesManager()
                            {
                                Kierownik = kierPoziom,
                                PoziomStruktury = struktura,
                                ListaPracownikowWgPoziomu = procesyLidra,
                                Rows = rows
                            };
                        }
                        else continue;
                    }
                    // Reached only after one of the two branches has assigned a new object, since
                    // both else branches continue past this line.
                    ProcessObjectList.Add(OpenProces);
                }
            }
        }

        public override string ToString()
        {
            return "notyfikacja o otwarych procesach";
        }
    }
}
