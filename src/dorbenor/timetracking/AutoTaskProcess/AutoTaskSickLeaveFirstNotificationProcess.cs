/*
 * Builds the list of sick-leave chains that qualify for a first notification on a check date, and
 * hands each one to AutoTaskElemSickLeaveFirstNotificationProcess. GetProcessObjectList takes the
 * absences of the configured sick-leave definition that cover the check date.
 * GetPracownicyZwolenienie then walks each employee's earlier absences backwards from there,
 * summing days across adjacent absences and across gaps made only of non-working days. It stops at
 * a working day or at an absence already flagged. SickLeaveFirstNotification carries the employee,
 * manager, collected absences and day totals between the two stages.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskSickLeaveFirstNotificationProcess : AutoTaskProcessBase
    {

        public AutoTaskSickLeaveFirstNotificationProcess(AutoTask autoTask, YearMonth miesiac, Session session) : base(autoTask, miesiac, session)
        {

        }

        /// <summary>
        /// Each object from ProcessObjectList is expected to be a SickLeaveFirstNotification, and
        /// is cast directly.
        /// </summary>
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemSickLeaveFirstNotificationProcess<SickLeaveFirstNotification, Soneta.Business.Row>(AutoTaskLog, (SickLeaveFirstNotification)row, Miesiac, session);
        }

        #region GetProcessObjectList

        /// <summary>
        /// The check date comes from the DzienSLSN date feature on the configuration root when that
        /// feature is defined. An empty value or an undefined feature falls back to today.
        /// </summary>
        public Date Dzien
        {
            get
            {
                if (this.Session.GetBusiness().FeatureDefs.WgRuntimeInfoProject.Any(x => x.Name == "DzienSLSN" && x.TableName == "CfgNodes"))
                {
                    var dzien = this.Session.GetBusiness().CfgNodes.Root.Features.GetDate("DzienSLSN");
                    if (dzien != Date.Empty) return dzien;
                    return Date.Today;
                }
                return Date.Today;
            }
        }
        protected override void GetProcessObjectList()
        {
            // The list is reset on each call, and it stays empty when no sick-leave definition is
            // configured.
            ProcessObjectList = new List<IRow>();
            DefinicjaNieobecnosci typZwolnieniaChorobowego = AutoTask.DefZwolnieniChorobowe;

            if (typZwolnieniaChorobowego == null)
            {
                return;
            }
            var nieobecnosci = this.Session.GetKalend().NieobecnosciIdx;
            // Selects only absences whose period contains the check date, meaning sick leave
            // ongoing on that day.
            RowCondition rowCondition = RowCondition.Contains("Nieobecnosc.Okres", Dzien);
            SubTable<NieobecnośćIdx> subNieobecnosci = nieobecnosci.WgDefinicja[typZwolnieniaChorobowego][rowCondition];
            foreach (var item in GetPracownicyZwolenienie(subNieobecnosci.ToList()))
            {
                ProcessObjectList.Add(item);
            }
        }
        /// <summary>
        /// Each ongoing absence yields at most one candidate, with Dni counted from chain start to
        /// the check date and DniWszystkie counting whole absence lengths. Returns an empty list
        /// when no definition is configured.
        /// </summary>
        public List<SickLeaveFirstNotification> GetPracownicyZwolenienie(List<NieobecnośćIdx> nieobecnosci)
        {
            List<SickLeaveFirstNotification> zwolnieniaChorobowe = new List<SickLeaveFirstNotification>();

            DefinicjaNieobecnosci typZwolnieniaChorobowego = AutoTask.DefZwolnieniChorobowe;
            if (typZwolnieniaChorobowego == null)
            {
                return zwolnieniaChorobowe;
            }



            foreach (NieobecnośćIdx nieobecnosc in nieobecnosci)
            {

                var kalendExt = Session.GetKalendExt();
                // Absences already carrying either notification flag produce no candidate.
                bool pierwszaNotyfikacja = kalendExt.NieobecnosciExt.WgHost[nieobecnosc.Nieobecnosc] != null && kalendExt.NieobecnosciExt.WgHost[nieobecnosc.Nieobecnosc].PierwszeNotyfikacjaZwolnienie;
                bool drugieNotyfikacja = kalendExt.NieobecnosciExt.WgHost[nieobecnosc.Nieobecnosc] != null && kalendExt.NieobecnosciExt.WgHost[nieobecnosc.Nieobecnosc].DrugaNotyfikacjaZwolnienie;

                if (!(pierwszaNotyfikacja || drugieNotyfikacja))
                {
                    SickLeaveFirstNotification pracownikZwolnienie = new SickLeaveFirstNotification()
                    {
                        Pracownik = nieobecnosc.Pracownik,
                        Kierownik = KierownikHelper.GetKierownik(nieobecnosc.Pracownik, false),
                    };

                    Date dataPoprzedniejNieobecnosci = Date.Empty;

                    // Only absences of the same definition that intersect the two months before
                    // the check date can join the chain, so longer chains are cut at that window.
                    RowCondition rowCondition = RowCondition.IsIntersected("Nieobecnosc.Okres", new FromTo(Dzien.AddMonths(-2), Dzien));
                    rowCondition = rowCondition & new FieldCondition.Equal("Definicja", typZwolnieniaChorobowego);
                    SubTable<NieobecnośćIdx> nieobecnosciPracownika = this.Session.GetKalend().NieobecnosciIdx.WgPracownik[nieobecnosc.Pracownik][rowCondition];
                    pracownikZwolnienie.ListaNieobecnosci = new List<Nieobecnosc>();

                    // Walks from the latest start backwards, and dataPoprzedniejNieobecnosci holds
                    // the start of the absence handled just before.
                    foreach (NieobecnośćIdx nieobPracownika in nieobecnosciPracownika.OrderByDescending(x => x.Okres.From))
                    {
                        // A flagged absence ends the chain, so days already reported are not
                        // counted again.
                        bool blokadaPrzekazaniaNiezdolnosci = kalendExt.NieobecnosciExt.WgHost[nieobPracownika.Nieobecnosc] != null && kalendExt.NieobecnosciExt.WgHost[nieobPracownika.Nieobecnosc].PierwszeNotyfikacjaZwolnienie;
                        bool blokadaPrzekazaniaNiezdolnosciDruga = kalendExt.NieobecnosciExt.WgHost[nieobPracownika.Nieobecnosc] != null && kalendExt.NieobecnosciExt.WgHost[nieobPracownika.Nieobecnosc].DrugaNotyfikacjaZwolnienie;


                        if (blokadaPrzekazaniaNiezdolnosci || blokadaPrzekazaniaNiezdolnosciDruga)
                        {
                            break;
                        }

                        // Added before the gap check, so an absence that ends the chain at a
                        // working day still stays in ListaNieobecnosci and gets flagged later.
                        pracownikZwolnienie.ListaNieobecnosci.Add(nieobPracownika.Nieobecnosc);

                        // For the absence covering the check date, Dni counts only up to the check
                        // date while DniWszystkie takes its full length.
                        if (nieobPracownika.Okres.Contains(Dzien))
                        {
                            pracownikZwolnienie.Dni += new FromTo(nieobPracownika.Okres.From, Dzien).Days;

                            pracownikZwolnienie.DniWszystkie += nieobPracownika.Okres.Days;
                            dataPoprzedniejNieobecnosci = nieobPracownika.Okres.From;
                        }
                        else
                        {
                            // Adjacent absences join directly. For example, one ending on the 10th
                            // followed by one starting on the 11th.
                            if (nieobPracownika.Okres.To.AddDays(1) == dataPoprzedniejNieobecnosci)
                            {
                                pracownikZwolnienie.Dni += nieobPracownika.Okres.Days;
                                pracownikZwolnienie.DniWszystkie += nieobPracownika.Okres.Days;
                                dataPoprzedniejNieobecnosci = nieobPracownika.Okres.From;
                            }
                            else
                            {
                                // The gap runs from the day after this absence ends to the day
                                // before the later one starts. For example, an end on the 10th and
                                // a later start on the 15th give the 11th to the 14th.
                                FromTo okresPracy = new FromTo(nieobPracownika.Okres.To.AddDays(1), dataPoprzedniejNieobecnosci.AddDays(-1));
                                int iloscDniWolnych = 0;

                                // A working day in the gap breaks the chain, and this absence's
                                // days are not added.
                                if (SprawdzJestPraca(nieobPracownika.Pracownik, nieobPracownika.Nieobecnosc, okresPracy, ref iloscDniWolnych))
                                {
                                    break;
                                }
                                // Non-working gap days count toward both totals, so an absence, a
                                // weekend and another absence form one chain.
                                pracownikZwolnienie.Dni += iloscDniWolnych;
                                pracownikZwolnienie.Dni += nieobPracownika.Okres.Days;
                                pracownikZwolnienie.DniWszystkie += iloscDniWolnych;
                                pracownikZwolnienie.DniWszystkie += nieobPracownika.Okres.Days;
                                dataPoprzedniejNieobecnosci = nieobPracownika.Okres.From;
                            }
                        }

                    }
                    // The absence ending last among those collected.
                    Nieobecnosc poprzedniaNieobecnosc = pracownikZwolnienie.ListaNieobecnosci
                        .OrderBy(x => x.Okres.To)
                        .LastOrDefault();

                    // Both thresholds must hold: at least 25 days up to the check date and more
                    // than 30 days in total.
                    if (pracownikZwolnienie.Dni >= 25 && pracownikZwolnienie.DniWszystkie > 30)
                    {
                        // A chain is dropped when nothing was collected, or when its last absence
                        // ends exactly five days after the check date.
                        if (poprzedniaNieobecnosc != null && poprzedniaNieobecnosc.Okres.To != Dzien.AddDays(5))
                        {
                            zwolnieniaChorobowe.Add(pracownikZwolnienie);
                        }
                    }
                }
                
            }
            return zwolnieniaChorobowe;
        }
        /// <summary>
        /// Returns true at the first working day in the range according to the employee's work
        /// calendar. Otherwise it counts non-working days into iloscDniWolnych and returns false.
        /// Days inside the given absence's own period are not checked.
        /// </summary>
        private bool SprawdzJestPraca(Pracownik pracownik, Nieobecnosc nieobPracownika, FromTo okres, ref int iloscDniWolnych)
        {
            KalkulatorPracy kalkulatorPracy = new KalkulatorPracy(pracownik);
            // The calendar is loaded for the range before days are read from it.
            kalkulatorPracy.LoadOkres(okres);
            foreach (Date item in okres)
            {
                if (!nieobPracownika.Okres.Contains(item))
                {
                    KalkulatorBase kal = kalkulatorPracy;
                    if (kal[item].Definicja.Typ != TypDnia.Pracy)
                    {
                        iloscDniWolnych++;
                        continue;
                    }
                    return true;
                }
            }
            return false;
        }
        #endregion


        #region ToString

        public override string ToString()
        {
            return "automatyczne pierwsze powiadomienie zwolnienie chorobowe ";
        }

        #endregion
    }

    /// <summary>
    /// A plain carrier that GetPracownicyZwolenienie fills in and the element processes read. It
    /// implements IRow only so it can sit in ProcessObjectList.
    /// </summary>
    public class SickLeaveFirstNotification : IRow, ISessionable
    {
        public Pracownik Pracownik { get; set; }
        public Pracownik Kierownik { get; set; }
        public Pracownik HRBP { get; set; }
        public List<Nieobecnosc> ListaNieobecnosci{ get; set; }
        public int Dni { get; set; }
        public int DniWszystkie { get; set; }


        /// <summary>
        /// These interface members have no setters, so they keep their default values of null,
        /// false or zero.
        /// </summary>
        public Table Table { get; }

        public Row Root { get; }

        public IRow Parent { get; }

        public RowState State { get; }

        public string Prefix { get; }

        public bool IsLive { get; }

        public int ID { get; }

        public Soneta.Business.App.TableInfo TableInfo { get; }

        public FeatureCollection Features { get; }

        public Session Session { get; }

        public bool IsReadOnly()
        {
            return false;
        }

        public VerifiersException GetVerifiers(bool withWarnings)
        {
            // Reports no verification problems: the exception is built from a null verifier array.
            return new VerifiersException(default(Verifier[]));
        }
    }
}
