/*
 * Implements the overtime request that an employee raises, which then passes through the BOSS and
 * Kierownik statuses. A static generator called from the workflow definition creates the row and
 * links it to the workflow. Each workflow step has two methods. A validation method adds verifiers
 * to the session and checks them. An action method sets the next StatusWniosku and saves the
 * comment in one transaction, and in most steps also records the change. The status moves from
 * NowyWniosek to DoAkceptacjiPrzezBOSS, then to OdrzuconyPrzezBOSS or DoAkceptacjiPrzezKierownika,
 * and an employee rejection returns it to NowyWniosek.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core;
using dorbenor.timetracking.core.Interface.Akcje;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;

namespace dorbenor.timetracking.Model
{
    public class RejestracjaNadgodzinProsbaNadgodziny : RejestracjaNadgodzin, IWniosekProsbaNadgodziny, IWniosekOdzuceniePracownik
    {
        public RejestracjaNadgodzinProsbaNadgodziny(RowCreator creator) : base(creator)
        {
        }

        public RejestracjaNadgodzinProsbaNadgodziny(DefWniosku definicja, Pracownik pracownik, bool reczny = false)
            : base(definicja, pracownik, TypRejestracjiNadgodzin.ProsbaNadgodziny, reczny)
        {
        }

        /// <summary>
        /// Akcja używana na definicji RejestracjaNadgodzinProsbaNadgodziny
        /// </summary>
        /// <param name="workflow"></param>
        /// <param name="pracownik"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static IRow RejestracjaNadgodzinProsbaNadgodzinyGeneruj(WFWorkflow workflow, Pracownik pracownik, Context context)
        {
            var timeTracking = TimeTrackingModule.GetInstance(workflow.Session);
            // A workflow whose definition has no matching request definition ends in a translated
            // exception rather than a row.
            var definicja = workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
                throw new System.Exception(CoreTools.Translate("Brak definicji wniosku: (RN) - RejestracjaNadgodzinProsbaNadgodziny"));

            var rn = new RejestracjaNadgodzinProsbaNadgodziny(definicja, pracownik);

            // The row is attached to the RejNadgodzin table before the workflow link is set.
            timeTracking.RejNadgodzin.AddRow(rn);
            rn.WFWorkflow = workflow;
            return rn;
        }

        #region PROSBA NADGODZINY

        /// <summary>
        /// Akcja Zaakceptuj na statusie NowyWniosek
        /// </summary>
        public void AkcjaProsbaNadgodziny()
        {
            // No checks run here; they live in WalidacjaProsbaNadgodziny, and this method only
            // commits the status, comment and change record together.
            using (ITransaction t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAkceptacjiPrzezBOSS;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }

        /// <summary>
        /// Walidacji akcji Zaakceptuj na statusie NowyWniosek
        /// </summary>
        /// <returns></returns>
        public void WalidacjaProsbaNadgodziny()
        {
            // Checks on the Dzien, OdGodz and Czas fields alone come first, and VerifyAllErrors
            // checks them before anything that depends on those values.
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.Add(new OdGodzVerifier(this));
            Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasZeroVerifier(this));
            Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
            Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            // The later checks work with the day, start hour and duration. If any of them is
            // empty, or Czas is zero, validation ends without running those checks.
            if (Time.IsEmptyOrZero(Czas) || Time.Empty == OdGodz || Dzien == Date.Empty) return;

            // The employee and calendar checks for that day are checked as a group before any
            // field is changed below.
            Session.Verifiers.Add(new PracaWNormieVerifier(this));
            Session.Verifiers.Add(new DzienJestWolnyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaPoprzedniVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new KierownikVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            UstawOdGodzDay();

            // The employee's working day is read once here and used later by the daily-norm check.
            var dzieńPracy = DzienPracyHelper.Dzien(Pracownik, Dzien);

            // OdGodzDay takes the employee's start hour for the day before Dzien, and
            // OkresRoliczeniowy the settlement period computed for Dzien. Both are written in a
            // transaction before the verifiers that follow.
            using (ITransaction t = Session.Logout(true))
            {
                OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
                OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
                t.Commit();
            }

            // Cross-request checks follow: other absence and overtime requests, whether OdGodz
            // plus Czas fits the working day, and unaccepted requests.
            Session.Verifiers.Add(new OdGodzDayVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
            GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
            GlobalVerificators.JestnieobecnoscVerifier(this);
            GlobalVerificators.ZawieraSieWNormieDobowejShVerifier(this, dzieńPracy, OdGodz, Czas);
            GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
            GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
            // Przelicz runs before Doba1 and Doba2 are read. Each of them that is not null gets
            // its own check for unworked private exits on its date.
            Przelicz(false, false);
            if (Doba1 != null) GlobalVerificators.NieOdpracowaneWyjsciePrywatne(this, Doba1.Data);
            if (Doba2 != null) GlobalVerificators.NieOdpracowaneWyjsciePrywatne(this, Doba2.Data);

            // The duration, rest-break and overtime-limit verifiers are added only after the
            // recalculation and checked as one group.
            Session.Verifiers.Add(new CzasWiekszy45Verifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new CzasWiekszy8Verifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new Przerwa11HVerifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new Przerwa35HVerifier<RejestracjaNadgodzin>(this));
            Session.Verifiers.Add(new LimitNadgodzinKomunikatVerifier(this));
            Session.Verifiers.Add(new LimitNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitMiesiecznyNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitTygodniowyNadgodzinVerifier(this));
            Session.Verifiers.Add(new LimitDziennyNadgodzinVerifier(this));
            Session.Verifiers.VerifyAllErrors();

            // A comment is required only when the definition sets KomentarzProsbaDoAkceptacja.
            if (Definicja.KomentarzProsbaDoAkceptacja)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Akcja Odrzuc na statusie ProsbaNadgodziny
        /// </summary>
        public void AkcjaOdrzucProsbaNadgodziny()
        {
            using (ITransaction t = Session.Logout(true))
            {
                // Unlike the accepting actions, rejection by BOSS saves the comment but does not
                // call ZmianaWniosek.
                StatusWniosku = StatusWniosku.OdrzuconyPrzezBOSS;
                this.KomentarzSave();
                t.Commit();
            }
        }

        /// <summary>
        /// Walidacja akcji Odrzuc na statusie ProsbaNadgodziny
        /// </summary>
        public void WalidacjaOdrzucProsbaNadgodziny()
        {
            // Rejection is checked only for a comment, and only when KomentarzProsbaOdrzucona is
            // set; otherwise this step has no checks.
            if (Definicja.KomentarzProsbaOdrzucona)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Akcja Zaakceptuj na statusie ProsbaNadgodziny
        /// </summary>
        public void AkcjaAkceptacjaProsbaNadgodziny()
        {
            using (ITransaction t = Session.Logout(true))
            {
                // Only the optional comment rule from WalidacjaAkceptacjaProsbaNadgodziny stands
                // before this move to the manager's status.
                StatusWniosku = StatusWniosku.DoAkceptacjiPrzezKierownika;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }

        /// <summary>
        /// Walidacji akcji Zaakceptuj na statusie ProsbaNadgodziny
        /// </summary>
        /// <returns></returns>
        public void WalidacjaAkceptacjaProsbaNadgodziny()
        {
            if (Definicja.KomentarzProsbaAkceptacja)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Akcja Odrzuc Pracownik
        /// </summary>
        public void AkcjaOdrzucPracownik()
        {
            using (ITransaction t = Session.Logout(true))
            {
                // Returning the request to NowyWniosek always requires a comment, whatever the
                // definition's comment flags say.
                StatusWniosku = StatusWniosku.NowyWniosek;
                var komentarzVerifier = new KomentarzVerifier(this);
                Session.Verifiers.Add(komentarzVerifier);
                Session.Verifiers.VerifyAllErrors();
                // The verifier is removed after its check so it does not stay among the session's
                // verifiers afterwards.
                Session.Verifiers.Remove(komentarzVerifier);
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }

        #endregion
    }
}
