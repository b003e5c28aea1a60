/*
 * Models a breastfeeding-break declaration that is driven by a workflow and owns a set of
 * OkresKarmienia periods. Its current period is the one with the latest end date, and its dates
 * and range are read from that period. DeklaracjaKarmienieGeneruj picks the creation path from the
 * workflow definition symbol. For "DKZ" it reuses the employee's open declaration and turns its
 * current period into an ending. Otherwise it adds a new declaration, whose OnAdded sets the
 * workflow, manager, date, draft status and number, then adds a starting period. Acceptance is a
 * two-step sequence: WalidacjaZaakceptuj registers the verifiers, then AkcjaZaakceptuj writes the
 * statuses and dates in one transaction.
 */
using Soneta.Business;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Model
{
    public class DeklaracjaKarmienie : TimeTrackingModule.DeklaracjaKarmienieRow, IWniosekBase, IKomentarz, IDokument, IWniosekStatus<StatusWniosku>, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja
    {
        /// <summary>
        /// Only the second constructor sets this; OnAdded copies it into WFWorkflow.
        /// </summary>
        readonly WFWorkflow _workflow;

        IDefinicjaDokumentu IDokument.Definicja { get { return this.Definicja; } }

        /// <summary>
        /// Czy wniosek był wprowadzony ręcznie.
        /// </summary>
        public bool WniosekReczny { get; }

        /// <summary>
        /// Adres URL do wniosku
        /// </summary>
        public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

        public string IDokumentNumerPelny => Numer.NumerPelny;

        public MemoText Komentarz { get; set; }

        public MemoText HistoriaKomentarzy { get; set; }

        [Caption("Zakończ przerwę na karmienie")]
        public new bool ZakonczonoPrzerwe
        {
            get { return base.ZakonczonoPrzerwe; }
            set
            {
                // Ending an extension collapses it to one day by setting DataDo equal to DataOd,
                // which passes the period's own "not before DataOd" check.
                if (this.OkresKarmienia.TypOkresuKarmienie == TypOkresuKarmienie.Przedłużenie && value)
                    this.OkresKarmienia.DataDo = this.OkresKarmienia.DataOd;
                base.ZakonczonoPrzerwe = value;
            }
        }

        public Date DataOd { get { return OkresKarmienia.DataOd; } }

        public Date DataDo { get { return OkresKarmienia.DataDo; } }

        public OkresKarmienia OkresKarmienia
        {
            get
            {
                // Aggregate keeps whichever period ends later; on equal end dates the earlier
                // element wins because the comparison is strict. For example, periods ending 31.03
                // and 30.06 give the 30.06 one. A null or empty collection yields null.
                return OkresyKarmienia?.Any() ?? false ? OkresyKarmienia.Aggregate((x, y) => x.DataDo < y.DataDo ? y : x) : null;
            }
        }

        public DeklaracjaKarmienie(RowCreator creator, bool wniosekReczny = false) : base(creator)
        {
            WniosekReczny = wniosekReczny;
        }

        public DeklaracjaKarmienie(DefWniosku definicja, Pracownik pracownik, WFWorkflow wfWorkflow, bool wniosekReczny = false) : base(definicja, pracownik)
        {
            _workflow = wfWorkflow;
            WniosekReczny = wniosekReczny;
        }

        /// <summary>
        /// Header fields are set before base.OnAdded; the starting period is created afterwards, so
        /// it refers to a declaration that is already added.
        /// </summary>
        protected override void OnAdded()
        {
            WFWorkflow = _workflow;
            Kierownik = GetKierownik();
            Data = Date.Now;
            StatusWniosku = StatusWniosku.Roboczy;
            this.RecalcNumber();
            base.OnAdded();

            var time = new OkresKarmienia(this, TypOkresuKarmienie.Rozpoczęcie, Pracownik, WFWorkflow);
            Module.OkresyKarmienia.AddRow(time);
            // The draft status is assigned after AddRow, because OkresKarmienia.OnAdded does not
            // set a status.
            time.StatusWniosku = StatusWniosku.Roboczy;


        }


        public static IRow DeklaracjaKarmienieGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var trackingModule = TimeTrackingModule.GetInstance(workflow.Session);

            // A "DKZ" workflow does not create a row: it takes the first declaration of the
            // employee whose ZakonczonoPrzerwe is still false.
            if (workflow.WorkflowDefinition.Symbol == "DKZ")
            {
                var condition = new FieldCondition.Equal("ZakonczonoPrzerwe", false);
                var declaration = trackingModule.DeklKarmienia.WgPracownik[pracownik][condition].FirstOrDefault();
                if (declaration is null) throw new Exception(CoreTools.Translate("Brak deklaracji karmienia do zmiany"));

                // Ending is allowed only once the current period has been accepted.
                if (declaration.OkresKarmienia.StatusWniosku != StatusWniosku.Zaakceptowany)
                    throw new Exception(CoreTools.Translate("Zatiwerdź poprzednią deklarację przerwy na karmienie piersią."));

                // The type is switched to Zakończenie before ZakonczonoPrzerwe is set, so the
                // setter's extension branch does not shorten the period.
                declaration.OkresKarmienia.TypOkresuKarmienie = TypOkresuKarmienie.Zakończenie;
                declaration.WFWorkflow = workflow;
                declaration.ZakonczonoPrzerwe = true;
                return declaration;
            }

            // The request definition is looked up by the workflow definition; AddRow runs OnAdded,
            // which also creates the starting period.
            var res = new DeklaracjaKarmienie(
                workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition],
                pracownik,
                workflow);
            trackingModule.DeklKarmienia.AddRow(res);
            res.WFWorkflow = workflow;
            return res;
        }

        public Pracownik Akceptujący => WniosekBaseExtensions.Akceptujący(this);

        /// <summary>
        /// The default manager is resolved from the WfUrlopWychowawczy structure, which is the same
        /// structure GetListKierownik uses.
        /// </summary>
        public Pracownik GetKierownik() => StrukturaWniosek.DomyslnyKierownik(Pracownik, TypStruktury.WfUrlopWychowawczy);

        public object GetListKierownik()
        {
            var ret = new List<Pracownik>();
            ret.AddRange(StrukturaWniosek.KierownicyAkceptacja(Pracownik, TypStruktury.WfUrlopWychowawczy));
            // Returns the candidate managers as a combo-box lookup keyed by "Kod".
            return new Soneta.Business.LookupInfo.EnumerableItem("T", ret, "Kod") { ComboBox = true };
        }

        #region definition 

        public Soneta.Types.FromTo Okres { get => OkresKarmienia.Okres; }

        /// <summary>
        /// Checks the current period and the declaration itself; VerifyAllErrors raises the
        /// collected errors, so AkcjaZaakceptuj should follow only if this passes.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new IstniejeJuzDeklaracjaVerifier(OkresKarmienia));
            Session.Verifiers.Add(new OkresZamknietyVerifier(OkresKarmienia));
            Session.Verifiers.Add(new ZamknieteShVerifier(OkresKarmienia));
            Session.Verifiers.Add(new BrakDzieciVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        public void AkcjaZaakceptuj()
        {
            // Nothing is stored unless Commit is reached; an exception inside the block leaves
            // statuses and dates unchanged.
            using (var tran = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Zaakceptowany;
                OkresKarmienia.StatusWniosku = StatusWniosku.Zaakceptowany;

                // A start stamps the period's acceptance date, an ending stamps the declaration's
                // DataZakonczenia, and an extension changes only the statuses.
                if (OkresKarmienia.TypOkresuKarmienie == TypOkresuKarmienie.Rozpoczęcie)
                    OkresKarmienia.DataAkceptacji = Date.Now;
                if (OkresKarmienia.TypOkresuKarmienie == TypOkresuKarmienie.Zakończenie)
                    this.DataZakonczenia = Date.Now;

                // The declaration's acceptance date is day-only, while the period-level stamps use
                // Date.Now.
                this.DataAkceptacji = Date.Today;
                this.ZmianaWniosek();
                tran.Commit();
            }
        }
        
        #endregion definition
    }
}
