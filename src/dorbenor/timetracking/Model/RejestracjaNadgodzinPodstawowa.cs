/*
 * Implements the basic overtime request used during approval, with a two-level path both for
 * accepting a request and for cancelling an accepted one. A static generator, called from a
 * workflow definition, finds the request definition for that workflow, creates the row for the
 * employee and links it to the workflow. Each path has three parts. A check method decides whether
 * the second level applies. A validation method runs the period and comment verifiers. An action
 * method moves the status to the second-level state in one transaction and sets a flag recording
 * that the extra step happened.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Model podstawowego wniosku RN wystepujacego podczas procesu akceptacji
    /// </summary>
    public class RejestracjaNadgodzinPodstawowa : RejestracjaNadgodzin, IWniosekDodatkowaAkceptacja,
        IWniosekDodatkowaAkceptacjaWalidacja, IWniosekAnulowanieDodatkowaAkceptacja,
        IWniosekAnulowanieDoAkceptacjiWalidacja, IWniosekAnulowanieDodatkowaAkceptacjaWalidacja
    {
        public RejestracjaNadgodzinPodstawowa(RowCreator creator) : base(creator)
        {
        }

        public RejestracjaNadgodzinPodstawowa(DefWniosku definicja, Pracownik pracownik, bool reczny = false)
            : base(definicja, pracownik, TypRejestracjiNadgodzin.Podstawowa, reczny)
        {
        }

        /// <summary>
        /// Akcja używana na definicji RejestracjaNadgodzinPodstawowa
        /// </summary>
        /// <param name="workflow"></param>
        /// <param name="pracownik"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static IRow RejestracjaNadgodzinPodstawowaGeneruj(WFWorkflow workflow, Pracownik pracownik,
            Context context)
        {
            var timeTracking = TimeTrackingModule.GetInstance(workflow.Session);
            // The request definition is found from the workflow's definition, and a workflow with
            // no matching one ends in a translated exception.
            var definicja = workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
                throw new Exception(
                    CoreTools.Translate("Brak definicji wniosku: (RN) - RejestracjaNadgodzinPodstawowa"));

            var rn = new RejestracjaNadgodzinPodstawowa(definicja, pracownik);

            // The row is added to the RejNadgodzin table first and only then linked to the
            // workflow.
            timeTracking.RejNadgodzin.AddRow(rn);
            rn.WFWorkflow = workflow;
            return rn;
        }

        #region DWUSTOPNIOWE ANULOWANIE AKCEPTACJI RODZICA WNIOSKU

        /// <summary>
        /// Zwraca informacje czy wymagana jest podwójna akceptacja do anulowania
        /// </summary>
        /// <returns></returns>
        public bool AnulowaniePodwojnaAkceptacja()
        {
            // Each condition can only make the answer false. The second level needs the
            // definition's DodatkowaAkceptacja flag, an approver without the GMBH feature, and a
            // manager from GetKierownikPodwojnaAkceptacja. For example, with the flag set but the
            // approver marked GMBH, the result is false.
            if (!Definicja.DodatkowaAkceptacja)
                return false;
            if (Akceptujący.Features.GetBool("GMBH"))
                return false;
            if (this.GetKierownikPodwojnaAkceptacja() == null)
                return false;
            return true;
        }

        /// <summary>
        /// Akcja Unieważnij po akceptacjiprzez kierownika IV BOSS I
        /// </summary>
        public void AkcjaAnulowanieDodatkowoZaakceptuj()
        {
            // Status, comment, change record and the BylaDodatkowaAkceptacjaAnulowanie flag are
            // written in one transaction and committed together.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAnulowaniaPrzezIIPoziomAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();
                BylaDodatkowaAkceptacjaAnulowanie = true;
                t.Commit();
            }
        }

        /// <summary>
        /// Walidacja Unieważnij po akceptacjiprzez kierownika IV BOSS I
        /// </summary>
        public void WalidacjaAnulowanieDodatkowoZaakceptuj()
        {
            // The lock check covers the one-day range Dzien to Dzien. It and the closed-period
            // check are verified before the comment rule is added.
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new Soneta.Types.FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            // A comment is demanded only when the definition sets KomentarzAkceptacja.
            if (Definicja.KomentarzAkceptacja) Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        #endregion

        #region DWUSTOPNIOWA AKCEPTACJA WNIOSKU

        /// <summary>
        /// Zwraca informacje czy wymagana jest podwójna akceptacja do akceptacji
        /// </summary>
        /// <returns></returns>
        public bool PodwojnaAkceptacja()
        {
            // The same three conditions as the cancellation check, here deciding whether
            // acceptance goes to the second level.
            if (!Definicja.DodatkowaAkceptacja)
                return false;
            if (Akceptujący.Features.GetBool("GMBH"))
                return false;
            if (this.GetKierownikPodwojnaAkceptacja() == null)
                return false;
            return true;
        }

        /// <summary>
        /// Akcja Zaakceptuj dla kierownika IV 
        /// </summary>
        public void AkcjaDodatkowoZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAkceptacjiPrzezIIPoziomAkceptacji;
                
                this.KomentarzSave();
                this.ZmianaWniosek();
                // BylaDodatkowaAkceptacja is set in the same transaction as the status change.
                BylaDodatkowaAkceptacja = true;
                t.Commit();
            }
        }

        /// <summary>
        /// Walidacja Zaakceptuj dla kierownika IV 
        /// </summary>
        public void WalidacjaDodatkowoZaakceptuj()
        {
            // The verifier order is the same as in the cancellation validation: period lock and
            // closed period first, comment rule last.
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new Soneta.Types.FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (Definicja.KomentarzAkceptacja) Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        #endregion
    }
}
