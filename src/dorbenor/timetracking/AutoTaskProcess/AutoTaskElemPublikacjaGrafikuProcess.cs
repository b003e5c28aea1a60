/*
 * Starts the schedule-publication workflow for one manager and one period. Process first runs two
 * guards. Generowac refuses a manager whose last publication already covers the period's first
 * month. GenerowacPracownicy refuses a manager with no subordinate matching the TSP request
 * definition's employment type and calendars. If both guards pass, it starts a TSP workflow for
 * the manager, takes the PublikacjaGrafiku record linked to that workflow, sets its period and
 * fills its employees. Success and failure are counted on the AutoTaskLog, but a guard refusal
 * returns false without logging or counting.
 */
using System;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.core;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemPublikacjaGrafikuProcess<T> : AutoTaskElemProcessBase<T> where T : PublikacjaGrafiku
    {
        public AutoTaskElemPublikacjaGrafikuProcess(AutoTaskLog autoTaskLog, T pracownik, YearMonth miesiac, Session session)
         : base(autoTaskLog, pracownik, miesiac, session)
        {
        }


        public override bool Process()
        {
            try
            {
                if(!Generowac(Session, ProcessObject.Kierownik, base.ProcessObject.Okres.From)) 
                    return false;
                if (!GenerowacPracownicy(Session, ProcessObject.Kierownik, base.ProcessObject.Okres.From))
                    return false;

                AddLog("", false, true);
                Context context = Context.Empty.Clone(ProcessObject.Kierownik.Session);
                var module = TimeTrackingModule.GetInstance(ProcessObject.Kierownik.Session);
                var core = TimeTrackingCoreModule.GetInstance(ProcessObject.Kierownik.Session);
                context.Set(ProcessObject.Kierownik);
                WFWorkflow wnioskiWorkflow = WorkflowHelper.StartWorkFlow(context,
                    ProcessObject.Kierownik.Session, "TSP", ProcessObject.Kierownik);

                // The publication record is found through the workflow just started, and this is
                // the record whose period and employees are set below.
                var publikacjaGrafiku = module.PubGrafiku.WgWFWorkflow[wnioskiWorkflow];
                publikacjaGrafiku.Okres = base.ProcessObject.Okres;
                // The TSP definition's AddPracownicy flag chooses the fill method; when it is
                // false, DodajPracownikowNoAdd is used.
                if (!core.DefWnioski.WgSymbol["TSP"].AddPracownicy)
                {
                    publikacjaGrafiku.DodajPracownikowNoAdd();
                }
                else
                {
                    publikacjaGrafiku.DodajPracownikow();
                }

                AddLog($"Wygenerowano proces publikacji planu pracy dla {ProcessObject.Kierownik} w okresie {ProcessObject.Okres}.");
            }
            catch (Exception e)
            {
                AddLog($"Nie wygenerowano proces publikacji planu pracy dla {ProcessObject.Kierownik} w okresie: {ProcessObject.Okres}. Wystąpił błąd szczegóły:");
                AddLog($"{e}");
                // The counters live on the AutoTaskLog that the owning process passes to every
                // element it creates, so they tally the whole run.
                ++AutoTaskLog.IloscBledow;
                return false;
            }
            ++AutoTaskLog.IloscPoprawnych;
            return true;
        }
        

        /// <summary>
        /// Returns true when the manager has no publications yet. Otherwise it returns true only
        /// when the period of the last row in the manager's publications view does not contain the
        /// month of data; for example, a last period covering March blocks a run dated in March.
        /// </summary>
        private static bool Generowac(Session session, Soneta.Kadry.Pracownik kierownik, Date data)
        {
            SubTable<Model.PublikacjaGrafiku> tabela = TimeTrackingModule.GetInstance(session).PubGrafiku.WgKierownik[kierownik];
            if (tabela.Count == 0)
                return true;

            return !tabela.CreateView().GetLast().Okres.Contains(data.ToYearMonth());
        }

        private static bool GenerowacPracownicy(Session session, Soneta.Kadry.Pracownik kierownik, Date data)
        {
            // Without the TSP definition no subordinate can be matched, so the manager is refused.
            DefWniosku dw = TimeTrackingCoreModule.GetInstance(session).DefWnioski.WgSymbol["TSP"];
            if (dw == null)
                return false;

            List<Soneta.Kadry.Pracownik> pracownicy = new List<Soneta.Kadry.Pracownik>();
            TypStruktury typStruktury = session.TimeTrackingCoreConfig()
                .TypStruktury.ToTypStruktury();
            var pracownicyK = StrukturaWniosek.GetPodwładniKierPublikacja(kierownik, typStruktury).ToList();
            foreach (var pracownik in pracownicyK)
            {
                // Uses the subordinate's history record valid on data; a subordinate with no
                // record or no Etat is skipped.
                Soneta.Kadry.PracHistoria prachis = pracownik[data];
                if (prachis?.Etat == null)
                    continue;
                // Full and Pelny keep only a Wymiar of exactly one. Submin and Niepelny keep only
                // other fractions, such as 1/2. None and Wszystkie keep everyone. Any other value
                // throws, and Process's catch logs it as an error.
                switch (dw.TypEtatu)
                {
                    case TypEtatu.Full:
                    case TypEtatu.Pelny:
                        {
                            if (prachis.Etat.Wymiar != Fraction.One)
                                continue;
                            break;
                        }
                    case TypEtatu.Submin:
                    case TypEtatu.Niepelny:
                        {
                            if (prachis.Etat.Wymiar == Fraction.One)
                                continue;
                            break;
                        }
                    case TypEtatu.None: 
                    case TypEtatu.Wszystkie:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // A subordinate qualifies only if their Etat calendar ID is one of the calendars
                // listed on the definition.
                if (dw.DefWnioskuKalendarz.Select(x => x.Kalendarz.ID).Contains(prachis.Etat.Kalendarz.ID))
                    pracownicy.Add(pracownik);
            }

            // Only whether at least one subordinate qualified is returned.
            return pracownicy.Count != 0;
        }

    }
}
