/*
 * Decides, for one feeding declaration, whether to start a new DKA workflow for its employee on a
 * given day. It reads the declaration through the session and checks, in order: a missing feeding
 * period (error), a period ending after the day (skip), an employee no longer employed (the
 * declaration is marked ended), a period already covering the day (skip), and any period not yet
 * settled (skip). The workflow starts only when every check passes. Each path adds one to
 * IloscPoprawnych or IloscBledow, and only the dismissal path and a successful start return true.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// Element for a single DeklaracjaKarmienie row; the day to evaluate arrives through the
    /// constructor and is kept in Dzien.
    /// </summary>
    public class AutoTaskElemGenDeklaracjaKarmieniaProcess<T> : AutoTaskElemProcessBase<T> where T : DeklaracjaKarmienie
    {
        public AutoTaskElemGenDeklaracjaKarmieniaProcess(AutoTaskLog autoTaskLog, T deklaracjaKarmienia, YearMonth miesiac, Session session, Date dzien)
            : base(autoTaskLog, deklaracjaKarmienia, miesiac, session)
        {
            this.Dzien = dzien;
        }

        /// <summary>
        /// Reference day for all checks: the end of the period, employment and existing periods are
        /// all tested against it.
        /// </summary>
        public Date Dzien { get; }

        public override bool Process()
        {
            AddLog("", false, true);
            // The declaration is read through this element's Session indexer, and
            // ZakonczonoPrzerwe is later set on this result rather than on ProcessObject.
            DeklaracjaKarmienie dkObject = (DeklaracjaKarmienie)this.Session[this.ProcessObject];

            // A declaration with no feeding period cannot be extended, so it counts as an error.
            if (dkObject.OkresKarmienia == null)
            {
                AddLog($"Pomijam deklaracja pracownika: {dkObject.Pracownik}. Błąd w deklaracji nie zawiera okresu karmienia.");
                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscBledow = autotasklog.IloscBledow + 1;
                return false;
            }

            // A period whose end comes after Dzien is still running and is skipped as correct; for
            // example, a period ending on the 20th with Dzien on the 15th stops here, while one
            // ending on the 15th or earlier goes on.
            if (dkObject.OkresKarmienia.Okres.To > this.Dzien)
            {
                AddLog($"Pomijam deklaracja pracownika: {dkObject.Pracownik}. Okres karmienia nie kończy się dzisiaj.");
                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscPoprawnych = autotasklog.IloscPoprawnych + 1;
                return false;
            }

            // The dismissal check comes before the existing-period check, so a departed employee's
            // declaration is closed even if a period already covers the day.
            if (IsZwolniony())
            {
                AddLog($"Pomijam deklaracja pracownika: {dkObject.Pracownik}. Pracownik jes już zwolniony zwolniony w dniu {this.Dzien}.");
                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscPoprawnych = autotasklog.IloscPoprawnych + 1;

                // Setting ZakonczonoPrzerwe to true takes the declaration out of later runs,
                // because the list of declarations to process only selects rows where it is false.
                dkObject.ZakonczonoPrzerwe = true;
                return true;
            }

            if (IsExist())
            {
                AddLog($"Pomijam deklaracja pracownika: {dkObject.Pracownik}. Okres karmienia jest już zadeklarowany dla dnia {this.Dzien}.");
                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscPoprawnych = autotasklog.IloscPoprawnych + 1;
                return false;
            }

            // Any linked period whose status is not Rozliczona blocks a new workflow for now.
            if (IsActive())
            {
                AddLog($"Pomijam deklaracja pracownika: {dkObject.Pracownik}. Pracownik ma nie zaakceptowanę deklarację.");
                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscPoprawnych = autotasklog.IloscPoprawnych + 1;
                return false;
            }
            try
            {
                // A context cloned from Context.Empty for this session, holding the employee, is
                // passed to the DKA workflow start.
                var context = Context.Empty.Clone(base.Session);
                var tmpPracownik = dkObject.Pracownik;
                context.Set(tmpPracownik);

                WorkflowHelper.StartWorkFlow(context, Session, "DKA", tmpPracownik);

                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscPoprawnych = autotasklog.IloscPoprawnych + 1;
                AddLog($"Wygenerowano deklarajce karmienia dla pracownika {dkObject.Pracownik} od dnia {Dzien}.");
            }
            catch (Exception ex)
            {
                // On a failed workflow start the summary and the full exception are logged as two
                // separate entries, and the declaration counts as an error.
                AddLog($"Nie wygenerowano deklaracji karmienia dla pracownika: {dkObject.Pracownik} od dnia {Dzien}. Wystąpił błąd szczegóły:");
                AddLog($"{ex}");

                var autotasklog = this.AutoTaskLog;
                autotasklog.IloscBledow = autotasklog.IloscBledow + 1;
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Returns true when any feeding period linked to this declaration has a status other than
        /// Rozliczona; no linked periods gives false.
        /// </summary>
        private bool IsActive()
        {
            var active =
                TimeTrackingModule
                    .GetInstance(this.Session)
                    .OkresyKarmienia.WgDeklaracjaKarmienie[this.ProcessObject];
            return active.Any(x => x.StatusWniosku != StatusWniosku.Rozliczona);
        }

        /// <summary>
        /// Returns true when any feeding period linked to this declaration contains Dzien.
        /// </summary>
        private bool IsExist()
        {
            var active =
                TimeTrackingModule
                    .GetInstance(this.Session)
                    .OkresyKarmienia.WgDeklaracjaKarmienie[this.ProcessObject];
            return active.Any(x => x.Okres.Contains(Dzien));
        }

        private bool IsZwolniony()
        {
            // The employee counts as dismissed when the employment record read as of Dzien has an
            // Etat period that does not contain Dzien, for example when employment ended the day
            // before.
            return !this.ProcessObject.Pracownik[Dzien].Etat.Okres.Contains(Dzien);
        }
    }
}
