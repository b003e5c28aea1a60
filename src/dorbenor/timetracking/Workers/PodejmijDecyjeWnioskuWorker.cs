/*
 * Applies the decision chosen in PodejmijDecyjeWnioskuWorkerParams to one request: accept, reject,
 * cancel, accept or reject a cancellation, or accept or reject a change. Each case checks the
 * request status and casts the request to the interface that carries the matching action. It then
 * runs that action and, where the request has a workflow for that stage, closes it as done.
 * Everything happens inside one transaction committed at the end. CheckBilans and
 * ChceckPrzekwalifkowanie register session verifiers for overtime pickup requests, and
 * ChceckPrzekwalifkowanie also blocks accepting a cancellation when zone reassignments are linked.
 */
using dorbenor.timetracking;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.Forms;
using Soneta.Types;
using System;
using System.Linq;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.PodejmijDecyjeWnioskuWorker), typeof(dorbenor.timetracking.Model.IWniosek))]

namespace dorbenor.timetracking.Workers
{
    public class PodejmijDecyjeWnioskuWorker
    {
        [Context]
        public PodejmijDecyjeWnioskuWorkerParams Params { get; set; }
        [Context]
        public Session Session { get; set; }
        [Context]
        public IWniosek Wniosek { get; set; }

        [Action("Podejmij decyzje wniosku", Target = ActionTarget.ToolbarWithText)]
        public void Import()
        {
            // All decisions share one transaction; an exception from any check skips CommitUI. A
            // Decyzja value with no case below falls through the switch and only commits.
            using (ITransaction trans = Session.Logout(true))
            {              
                switch (Params.Decyzja)
                {
                    case Enums.TypDecyzji.Zaakceptuj:
                        // GetType equality matches only that exact class, not subclasses. The same
                        // guard sits in Odrzuć, ZaakceptujAnulowanie and OdrzućAnulowanie; Anuluj
                        // and the two change decisions do not have it.
                        if (Wniosek.GetType()  == typeof(OdbiorNadgodzinKierownik))
                        {
                            throw new Exception("Wniosek o odbiór nadgodzin na wniosek kierownika można tylko anulować");
                        }
                        // Registers the pickup-request verifiers before the status is checked.
                        CheckBilans(Wniosek);
                        // Both the plain and the verification-stage pending statuses qualify. If
                        // the request does not implement IWniosekAkceptacja, nothing changes but
                        // the transaction still commits.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacji || Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacjiWeryfikacja)
                        {
                            var wniosekAkcept = Wniosek as IWniosekAkceptacja;
                            if (wniosekAkcept != null)
                            {
                                // The action runs first, and only then is WFWorkflow closed with
                                // TaskProgress.Done; Odrzuć below follows the same order.
                                wniosekAkcept.AkcjaZaakceptuj();
                                // zamknij workflow
                                if (Wniosek.WFWorkflow != null)
                                {
                                    WorkflowHelper.CloseWfWorkflow(Wniosek.WFWorkflow, TaskProgress.Done);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Dla decyzji Zaakceptuj status wniosku musi być: Do akceptacji");
                        }
                        
                        break;
                    case Enums.TypDecyzji.Odrzuć:
                        if (Wniosek.GetType() == typeof(OdbiorNadgodzinKierownik))
                        {
                            throw new Exception("Wniosek o odbiór nadgodzin na wniosek kierownika można tylko anulować");
                        }
                        // Same status rule as acceptance but without CheckBilans; a request not
                        // implementing IWniosekOdzucenie is left unchanged.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacji || Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacjiWeryfikacja)
                        {
                            var wniosekOdrzucenie = Wniosek as IWniosekOdzucenie;
                            if (wniosekOdrzucenie != null)
                            {
                                wniosekOdrzucenie.AkcjaOdrzuc();
                                // zamknij workflow
                                if (Wniosek.WFWorkflow != null)
                                {
                                    WorkflowHelper.CloseWfWorkflow(Wniosek.WFWorkflow, TaskProgress.Done);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Dla decyzji Odrzuć status wniosku musi być: Do akceptacji");
                        }
                        break;
                    case Enums.TypDecyzji.Anuluj:
                        // Cancelling an accepted request uses AkcjaAnulujAkceptacja, the same
                        // method used for accepting a cancellation. This is the only case that
                        // closes no workflow.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.Zaakceptowany)
                        {
                            var wniosekAnulowanieAkcept = Wniosek as IWniosekAnulowanieAkceptacja;
                            if (wniosekAnulowanieAkcept != null)
                            {
                                // If the request does not implement IWniosekAnulowanieAkceptacja,
                                // its status stays Zaakceptowany and the transaction commits with
                                // no change.
                                wniosekAnulowanieAkcept.AkcjaAnulujAkceptacja();
                            }

                        }
                        else
                        {
                            throw new Exception("Dla decyzji anuluj status wniosku musi być: Zaakceptowany");
                        }
                        break;
                    case Enums.TypDecyzji.ZaakceptujAnulowanie:
                        if (Wniosek.GetType() == typeof(OdbiorNadgodzinKierownik))
                        {
                            throw new Exception("Wniosek o odbiór nadgodzin na wniosek kierownika można tylko anulować");
                        }
                        // The reassignment check runs before both the balance check and the status
                        // check, so its message wins even when the status is also wrong.
                        if(ChceckPrzekwalifkowanie(Wniosek))
                        {
                            throw new Exception("Wniosku nie można anulować, z wnioskiem zostało powiązane przekwalifikowanie");                            
                        }
                        CheckBilans(Wniosek);
                        // Both the normal and the additional cancellation-approval statuses
                        // qualify. The workflow closed here is AnulowanieWFWorkflow, not
                        // WFWorkflow.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacjiAnulowanie || Wniosek.StatusWniosku == Enums.StatusWniosku.DoDodatkowejAkceptacjiAnulowanie)
                        {
                            var wniosekAnulowanieAkcept = Wniosek as IWniosekAnulowanieAkceptacja;

                            if (wniosekAnulowanieAkcept != null)
                            {
                                wniosekAnulowanieAkcept.AkcjaAnulujAkceptacja();
                                if (Wniosek.AnulowanieWFWorkflow != null)
                                {
                                    WorkflowHelper.CloseWfWorkflow(Wniosek.AnulowanieWFWorkflow, TaskProgress.Done);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Dla decyzji Zaakceptuj anulowanie status wniosku musi być: Do akceptacji anulowanie");
                        }
                        break;
                    case Enums.TypDecyzji.OdrzućAnulowanie:
                        if (Wniosek.GetType() == typeof(OdbiorNadgodzinKierownik))
                        {
                            throw new Exception("Wniosek o odbiór nadgodzin na wniosek kierownika można tylko anulować");
                        }
                        // Mirrors ZaakceptujAnulowanie, but without the reassignment and balance
                        // checks.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacjiAnulowanie || Wniosek.StatusWniosku == Enums.StatusWniosku.DoDodatkowejAkceptacjiAnulowanie)
                        {
                            var wniosekAnulowanieOdrzuc = Wniosek as IWniosekAnulowanieOdrzuc;

                            if (wniosekAnulowanieOdrzuc != null)
                            {
                                wniosekAnulowanieOdrzuc.AkcjaAnulujOdrzuć();
                                if (Wniosek.AnulowanieWFWorkflow != null)
                                {
                                    WorkflowHelper.CloseWfWorkflow(Wniosek.AnulowanieWFWorkflow, TaskProgress.Done);
                                }
                                
                            }

                        }
                        else
                        {
                            throw new Exception("Dla decyzji Odrzucenie anulowania status wniosku musi być: Do akceptacji anulowanie lub Do dodatkowej akceptacji anulowanie");
                        }
                        break;
                    case Enums.TypDecyzji.ZaakceptujZmiane:
                        // Needs both IWniosekZmiana and IWniosekZmianaBase, the latter supplying
                        // ZmianaWFWorkflow; if either cast fails, the request is left as it is.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacjiZmiana)
                        {
                            var wniosekZmiana = Wniosek as IWniosekZmiana;
                            var wniosekZmianaBase = Wniosek as IWniosekZmianaBase;
                            if (wniosekZmiana != null && wniosekZmianaBase != null)
                            {
                                wniosekZmiana.AkcjaZaakceptujZmiane();
                                // zamknij workflow
                                if (wniosekZmianaBase.ZmianaWFWorkflow != null)
                                {
                                    WorkflowHelper.CloseWfWorkflow(wniosekZmianaBase.ZmianaWFWorkflow, TaskProgress.Done);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Dla decyzji Zaakceptuj zmiane status wniosku musi być: Do akceptacji zmiana");
                        }

                        break;
                    case Enums.TypDecyzji.OdrzućZmiane:
                        // Rejecting a change checks the same status and closes the same
                        // ZmianaWFWorkflow as accepting one, using IWniosekOdrzucenieZmiana for
                        // the action.
                        if (Wniosek.StatusWniosku == Enums.StatusWniosku.DoAkceptacjiZmiana)
                        {
                            var wniosekZmiana = Wniosek as IWniosekOdrzucenieZmiana;
                            var wniosekZmianaBase = Wniosek as IWniosekZmianaBase;
                            if (wniosekZmiana != null && wniosekZmianaBase != null)
                            {
                                wniosekZmiana.AkcjaOdrzucZmiane();
                                // zamknij workflow
                                if (wniosekZmianaBase.ZmianaWFWorkflow != null)
                                {
                                    WorkflowHelper.CloseWfWorkflow(wniosekZmianaBase.ZmianaWFWorkflow, TaskProgress.Done);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Dla decyzji Odrzuć zmiane status wniosku musi być: Do akceptacji zmiana");
                        }
                        break;
                }
                trans.CommitUI();
            }
        }
        

        /// <summary>
        /// Returns true as soon as one overtime zone of the request has linked positions, each
        /// looked up by zone through WgStrefa. RejestracjaNadgodzin is checked against
        /// PozZamianyStref, and both pickup types against PozPrzeniesStref. Other request types, or
        /// a null NadgodzinyStrefa, give false. For pickup requests it first registers the same two
        /// verifiers that CheckBilans adds.
        /// </summary>
        public bool ChceckPrzekwalifkowanie(IWniosek wniosek)
        {
            // The 'is' patterns also match subclasses, unlike the exact GetType check in
            // CheckBilans. Only the first matching branch is tried.
            if (wniosek is RejestracjaNadgodzin wniosekRN && wniosekRN.NadgodzinyStrefa != null)
            {
                foreach (var wniosekStrefa in wniosekRN.NadgodzinyStrefa)
                {
                    if (TimeTrackingModule.GetInstance(wniosek.Session).PozZamianyStref.WgStrefa[wniosekStrefa].Cast<PozycjaZamianaStref>().Any())
                    {
                        return true;
                    }
                }
            }
            else if (wniosek is OdbiorNadgodzin wniosekON && wniosekON.NadgodzinyStrefa != null)
            {
                Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzin>(wniosekON));
                Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzin>(wniosekON));

                foreach (var wniosekStrefa in wniosekON.NadgodzinyStrefa)
                {
                    // A zone with even one transfer position makes the method return true, which
                    // makes ZaakceptujAnulowanie throw.
                    if (TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgStrefa[wniosekStrefa].Cast<PozycjaPrzeniesStref>().Any())
                    {
                        return true;
                    }
                }
            }
            else if (wniosek is  OdbiorNadgodzinKierownik wniosekOdbiorNadgodzinKierownik && wniosekOdbiorNadgodzinKierownik.NadgodzinyStrefa != null)
            {
                Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzinKierownik>(wniosekOdbiorNadgodzinKierownik));
                Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzinKierownik>(wniosekOdbiorNadgodzinKierownik));

                foreach (var wniosekStrefa in wniosekOdbiorNadgodzinKierownik.NadgodzinyStrefa)
                {
                    if (TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgStrefa[wniosekStrefa].Cast<PozycjaPrzeniesStref>().Any())
                    {
                        return true;
                    }
                }
            }

            
            return false;
        }

        /// <summary>
        /// Registers OdbieranyCzasVerifier and OdbieraneDniVerifier in Session.Verifiers for pickup
        /// requests; other request types add nothing. The OdbiorNadgodzin test uses 'as', so
        /// subclasses count, while the manager variant needs an exact type match.
        /// </summary>
        public void CheckBilans(IWniosek wniosek)
        {
            var wniosekON = wniosek as OdbiorNadgodzin;
            if (wniosekON != null)
            {
                Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzin>(wniosekON));
                Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzin>(wniosekON));
            }

            if (wniosek.GetType() == typeof(OdbiorNadgodzinKierownik))
            {
                OdbiorNadgodzinKierownik wniosekOdbiorNadgodzinKierownik = (OdbiorNadgodzinKierownik)wniosek;
                Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzinKierownik>(wniosekOdbiorNadgodzinKierownik));
                Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzinKierownik>(wniosekOdbiorNadgodzinKierownik));
            }


        }
    }
}
