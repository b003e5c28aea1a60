/*
 * Request by which a manager takes over another StartHour's workflow tasks. A new request gets
 * today's date, status Nowy and a number when it is added. A workflow can also create one through
 * StartHourTakeOverGeneruj, which finds the definition matching that workflow. Lookups limit the
 * choice of employee and StartHour. Approval first runs the verifiers, then reassigns every active
 * task of the chosen StartHour's workflow to this request's Kierownik and marks the request
 * Zatwierdzony.
 */
using System.ComponentModel;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Types;
using Soneta.Business.Db;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    [Caption("Przejęcie start hour")]
    [Category("Deklaracje")]
    public class StartHourTakeOver : TimeTrackingModule.StartHourTakeOverRow, IWniosekBase, IKomentarz, IDokumentRozszerzony, IWniosekStatus<StatusWniosku>, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekKierownik, IWniosekPracownik
    {
        /// <summary>
        /// Constructor used by the framework's row creator; WniosekReczny is false unless it is
        /// passed explicitly.
        /// </summary>
        public StartHourTakeOver(RowCreator creator, bool wniosekReczny = false) : base(creator)
        {
            this.WniosekReczny = wniosekReczny;
        }
        public StartHourTakeOver(dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Kadry.Pracownik kierownik, bool wniosekReczny = false): base(definicja, kierownik)
        {
            this.WniosekReczny = wniosekReczny;
        }
        /// <summary>
        /// Data, StatusWniosku and the number are set before the base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = StatusWniosku.Nowy;
            this.RecalcNumber();
            base.OnAdded();
        }
        #region Workflow
        /// <summary>
        /// Creates a request from a workflow. If no DefWniosku is registered for the workflow's
        /// definition, it throws and no row is created. The pracownik argument is passed to the
        /// constructor's kierownik parameter.
        /// </summary>
        public static Soneta.Business.IRow StartHourTakeOverGeneruj(Soneta.Workflow.WFWorkflow workflow, Soneta.Kadry.Pracownik pracownik)
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(workflow.Session);
            Soneta.Workflow.WFWorkflow cWorkflow = workflow;
            DefWniosku defWorkflow = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(cWorkflow.Session).DefWnioski.WgDefWfWorkflow[cWorkflow.WorkflowDefinition];
            if (defWorkflow == null)
            {
                throw new Exception("Brak definicji wniosku: (SSHTOH) - StartHourTakeOver");
            }
            StartHourTakeOver wniosek = new StartHourTakeOver(defWorkflow, pracownik);
            // The row is added to the module table before WFWorkflow is assigned, so the link is
            // set on a row that is already in the session.
            module.StartHouTakeOver.AddRow(wniosek);
            wniosek.WFWorkflow = workflow;
            return wniosek;
        }

        /// <summary>
        /// Explicit IDokument implementation that exposes this row's own Definicja.
        /// </summary>
        Soneta.Core.IDefinicjaDokumentu Soneta.Core.IDokument.Definicja
        {
            get { return this.Definicja; }
        }
        public string IDokumentNumerPelny
        {
            get
            {
                return this.Numer.NumerPelny;
            }
        }
        /// <summary>
        /// Get-only, so it can be set only by the constructors.
        /// </summary>
        public bool WniosekReczny { get; }
        #endregion
        public object GetListPracownik()
        {
            // Offers only the employees that StrukturaWniosek.GetPodwładniKier returns for this
            // request's Kierownik in the department structure, listed by Kod.
            var zastepstwa = StrukturaWniosek.GetPodwładniKier(this.Kierownik, TypStruktury.Dzialow);
            Soneta.Business.LookupInfo.EnumerableItem item = new Soneta.Business.LookupInfo.EnumerableItem("T", zastepstwa, new string[] { "Kod" });
            item.ComboBox = false;
            return item;
        }
        /// <summary>
        /// Lookup of the StartHour rows that can be taken over, or an empty list while no Pracownik
        /// is chosen.
        /// </summary>
        public object GetListStartHour()
        {
            List<dorbenor.timetracking.Model.StartHour> listaStartHour = new List<dorbenor.timetracking.Model.StartHour>();
            if(this.Pracownik != null)
            {
                RowCondition warunek = new Soneta.Business.FieldCondition.Equal("StatusWniosku", StatusWniosku.DoAkceptacji);
                // Until the 3rd of a month, the previous month is included. On the 2nd, the lower
                // bound is the 1st of the previous month. On the 10th, it is the 1st of the
                // current month.
                if (Soneta.Types.Date.Today.Day < 4)
                {
                    var miesiacWstecz = Soneta.Types.Date.Today; miesiacWstecz = Soneta.Types.Date.Today.AddMonths(-1);
                    Date poczatekPoprzedniegoMiesiaca = miesiacWstecz.FirstDayMonth();
                    warunek = warunek & new Soneta.Business.FieldCondition.GreaterEqual("OkresDzien", poczatekPoprzedniegoMiesiaca);
                }
                else
                {
                    warunek = warunek & new Soneta.Business.FieldCondition.GreaterEqual("OkresDzien", Soneta.Types.Date.Today.FirstDayMonth());
                }
                // Takes this employee's StartHour rows that have status DoAkceptacji and a
                // matching OkresDzien.
                listaStartHour = Module.StartHours.WgPracownik[this.Pracownik][warunek].CreateView().ToList<dorbenor.timetracking.Model.StartHour>();
                // Leaves out rows already flagged WniosekTakeOver and the row this request
                // currently points to.
                listaStartHour = listaStartHour.Where(x => !x.WniosekTakeOver && x != this.StartHour).ToList();
            }
            
           

            Soneta.Business.LookupInfo.EnumerableItem item = new Soneta.Business.LookupInfo.EnumerableItem("T", listaStartHour, new string[] { "Numer.NumerPelny" });
            item.ComboBox = false;
            return item;
        }
        #region Wniosek

        public Soneta.Kadry.Pracownik Akceptujący { get => WniosekBaseExtensions.Akceptujący(this); }
        public string AkceptującyName { get => WniosekBaseExtensions.AkceptującyName(this); }

        /// <summary>
        /// Registers the take-over verifier with the session and then runs every registered
        /// verifier, so its checks take part in this run.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {

            this.Session.Verifiers.Add(new StartHourTakeOverVerifier(this));
            this.Session.Verifiers.VerifyAllErrors();
        }

        public void AkcjaZaakceptuj()
        {
            // The task changes are made inside a transaction opened with Session.Logout(true).
            using (ITransaction trans = this.Session.Logout(true))
            {

                // Only tasks with active progress are handed to Kierownik. The current operator
                // becomes both their Operator and TakeOverOperator, and finished tasks are left
                // unchanged.
                foreach (Soneta.Business.Db.Task taskWF in this.StartHour.WFWorkflow.Tasks)
                {
                    if (taskWF.IsActiveProgress)
                    {
                        taskWF.OperatorRoleType = OperatorRoleType.TaskUser;
                        taskWF.TaskUser = this.Kierownik;
                        taskWF.Operator = this.Session.Login.Operator;
                        taskWF.TakeOverOperator = this.Session.Login.Operator;
                    }
                }
                // The first commit saves the task reassignment. The status, acceptance date and
                // ZmianaWniosek changes that follow are saved by the second commit.
                trans.Commit();
                this.StatusWniosku = StatusWniosku.Zatwierdzony;
                this.DataAkceptacji = Soneta.Types.Date.Today;
                
                this.ZmianaWniosek();

                trans.Commit();
            }

        }

        /// <summary>
        /// Checks the acceptance period against the selected StartHour, not against this request.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            this.Session.Verifiers.Add(new DzienAkceptacjaOkresVerifier(this.StartHour));
            this.Session.Verifiers.VerifyAllErrors();
        }
        #endregion

        #region Mail
        public string MailStatus => WniosekBaseExtensions.MailStatus(this);

        public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);
        #endregion
        /// <summary>
        /// Display text made of the request type caption followed by the full number.
        /// </summary>
        public override string ToString()
        {
            return Strings.Def_StartHourTakeOver + " " + this.Numer.NumerPelny;
        }
    }        
}
