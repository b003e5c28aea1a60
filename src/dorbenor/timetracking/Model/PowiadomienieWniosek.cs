/*
 * Decides, for each workflow step and recipient role, whether a request's e-mail notification is
 * sent, and fills in its subject, body and address. CanCreate takes its verdict from
 * CanCreateKrok, which compares the request's current status, and for some steps a flag or the
 * task's user, with what the step expects, and then records the verdict and a reason in
 * DziennikPowiadomien. CreateContent gets the configured notification for the same request, step
 * and recipient through the base class, fills the event arguments, and logs the recipient it
 * settled on. Both methods read the request from the workflow through WgWFWorkflow. For manager
 * recipients, both use the task's user and the definition's RozszezonePowiadomiaMail setting.
 */
using Soneta.Business;
using Soneta.CRM;
using Soneta.Ksiega;
using Soneta.Workflow;
using Soneta.Types;
using System;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Business.Db;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Helper;
using System.Linq;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Adds two static pieces to the core notification type: the per-step, per-recipient send
    /// rules, and the code that builds the outgoing message from the notification found for a
    /// request.
    /// </summary>
    public class PowiadomienieWniosek : Core.PowiadomienieWniosek
    {
        /// <summary>
        /// Passes the framework's row creator straight to the base class and sets up no state of
        /// its own.
        /// </summary>
        public PowiadomienieWniosek(RowCreator creator)
            : base(creator)
        { }

        /// <summary>
        /// Creates a notification tied to the given request definition and leaves all setup to the
        /// base class.
        /// </summary>
        public PowiadomienieWniosek(DefWniosku definicja)
            : base(definicja)
        { }

        /// <summary>
        /// Public entry point for the send decision. The verdict comes entirely from CanCreateKrok
        /// and is returned unchanged, so the logging step cannot alter it.
        /// </summary>
        public static bool CanCreate(WFWorkflow workflow, Task task, KrokiWorkflow krok, 
            OperatorWorkflow odbiorca)
        {
            // The decision goes to the notification log: false sends, true leaves the notification out.
            bool pomin = CanCreateKrok(workflow, task, krok, odbiorca);
            // Only requests that are IWniosekRow get a log entry. The reason is null when the
            // notification goes out. When it is skipped, CheckOdbiorca is asked again, to tell a
            // missing definition entry for this step and recipient apart from a status condition
            // the request fails.
            if (workflow.WgWFWorkflow() is IWniosekRow wniosek)
                DziennikPowiadomien.Warunek(wniosek, workflow, task, krok, odbiorca, !pomin ? null : CheckOdbiorca(krok, odbiorca, wniosek)
                    ? "brak wiadomości dla tego kroku i odbiorcy w definicji wniosku" : $"wniosek nie spełnia warunku kroku „{DziennikPowiadomien.Podpis(krok)}” dla odbiorcy „{DziennikPowiadomien.Podpis(odbiorca)}”");
            return pomin;
        }

        /// <summary>
        /// Returns true to skip and false to send. Every path that does not reach an explicit false
        /// ends in true. So an unlisted step, a recipient the step does not handle, or a request
        /// that lacks the needed interface is skipped.
        /// </summary>
        private static bool CanCreateKrok(WFWorkflow workflow, Task task, KrokiWorkflow krok, OperatorWorkflow odbiorca)
        {
            // A task is required even for steps that never read it, so a null task throws before
            // any other check.
            if(task == null) throw new ArgumentNullException(nameof(task));

            // The cast is explicit, so an object that is not an IWniosekBase throws here. Only a
            // null object reaches the next check.
            IWniosekBase wniosek = (IWniosekBase)workflow.WgWFWorkflow();
            // If the workflow has no request object behind it, there is nothing to notify about.
            if(wniosek == null) return true;

            // Either of these may be null. Each branch below tests the one it needs before using
            // it.
            IWniosekStatus<StatusWniosku> wniosekS = wniosek as IWniosekStatus<StatusWniosku>;
            IWniosekKierownik wniosekKier = wniosek as IWniosekKierownik;

            // Runs before the step is looked at, so a step and recipient pair rejected here is
            // skipped whatever the request's status.
            if(CheckOdbiorca(krok, odbiorca, wniosek)) return true;

            switch(krok)
            {
                // The start step never sends a notification.
                case KrokiWorkflow.Start:
                    return true;
                // Only a manager recipient on a request that supports changes is considered here.
                // Every other combination reaches break and is skipped.
                case KrokiWorkflow.ZmianaWnioskuNotatka:
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Kierownik)
                    {
                        IWniosekZmianaBase wniosekZmiana = wniosekS as IWniosekZmianaBase;
                        if(wniosekZmiana != null)
                        {
                            // Sent only while the request is in the change status.
                            if(wniosekS.StatusWniosku != StatusWniosku.WniosekZmiana)
                                return true;

                            // Without a task user there is nobody to compare with the change
                            // manager, so the step is skipped.
                            if(task.TaskUser == null)
                                return true;

                            // This gives null when the task user is not an employee. The ID
                            // comparison below then fails, and only a non-standard mail setting
                            // can still send.
                            Pracownik zmieniajacy = task.TaskUser as Pracownik;

                            // sprawdź czy określone jest rozwiązanie, kiedy mail ma być wysłany do osoby nieposiadającej
                            // uprawnienia edycji wniosku lub żeby nie wysyłać jej maila
                            if(wniosek.Definicja.RozszezonePowiadomiaMail != WniosekPowiadomieMail.Standardowe ||
                                (zmieniajacy != null && wniosekZmiana.ZmianaKierownik != null &&
                                zmieniajacy.ID == wniosekZmiana.ZmianaKierownik.ID))
                                return false;

                            // Standard setting and a task user other than the change manager means
                            // no mail. Example: change manager ID 5 and task user ID 7 under the
                            // standard setting returns true.
                            return true;
                        }
                    }
                    break;
                // Branches are tried by recipient, in order. Pracownik, Kierownik, Admin, Operator
                // and OperatorAdmin send in the Wniosek status. Pracownik2 sends at Akceptacja3.
                // HR sends on any status when the request is an IWniosekHr.
                case KrokiWorkflow.Powiadomienie:
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik)
                    {
                        // The employee is told only while the request is still in the Wniosek
                        // status.
                        if(wniosekS.StatusWniosku != StatusWniosku.Wniosek)
                            return true;

                        return false;
                    }
                    else
                    if(wniosekS != null && wniosekKier != null && odbiorca == OperatorWorkflow.Kierownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Wniosek)
                            return true;

                        // Same rule as for change notes: a missing task user skips the step.
                        if(task.TaskUser == null)
                            return true;

                        Pracownik zmieniajacy = task.TaskUser as Pracownik;

                        // sprawdź czy określone jest rozwiązanie, kiedy mail ma być wysłany do osoby nieposiadającej
                        // uprawnienia edycji wniosku lub żeby nie wysyłać jej maila
                        if(wniosek.Definicja.RozszezonePowiadomiaMail != WniosekPowiadomieMail.Standardowe ||
                            (zmieniajacy != null && zmieniajacy.ID == wniosekKier.Kierownik.ID))
                            return false;

                        // Reached under the standard mail setting when the task user is not the
                        // request's manager, so that manager is not notified here.
                        return true;
                    }
                    else
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Admin)
                    {
                        // Admin, Operator and OperatorAdmin share one rule each: send only in the
                        // Wniosek status.
                        if(wniosekS.StatusWniosku != StatusWniosku.Wniosek)
                            return true;

                        return false;
                    }
                    else
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Operator)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Wniosek)
                            return true;

                        return false;
                    }
                    else
                    if(wniosekS != null && odbiorca == OperatorWorkflow.OperatorAdmin)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Wniosek)
                            return true;

                        return false;
                    }
                    else
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik2)
                    {
                        // The second employee role is notified at Akceptacja3 rather than at
                        // Wniosek.
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja3)
                            return true;

                        return false;
                    }
                    else
                    if(wniosek is IWniosekHr && odbiorca == OperatorWorkflow.HR)
                        return false;
                    // Skipped cases that end up here: HR when the request is not an IWniosekHr, a
                    // manager without IWniosekKierownik, Pracownik3, and any role other than HR
                    // when the request lacks IWniosekStatus<StatusWniosku>.
                    break;
                case KrokiWorkflow.AnulowanieDodatkowaAkceptacja:
                    // This step ignores the recipient: any role is notified while the status is
                    // Akceptacja.
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                            return true;

                        return false;
                    }
                    break;
                case KrokiWorkflow.AnulowanieAkceptacjaPracownik:
                    // Also independent of the recipient; it sends only at Akceptacja5.
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja5)
                            return true;

                        return false;
                    }
                    break;
                // Checks run in order. First come requests with extra acceptance, for any role.
                // Next come take-over requests for Kierownik or Pracownik. Then any request with
                // the full status, and last, requests with only the simple status. Each of them
                // sends only in its Akceptacja status.
                case KrokiWorkflow.AkceptacjaKierownikPowiadomienie:
                    if(wniosekS != null)
                    {
                        IWniosekDodatkowaAkceptacja wniosekDodAkceptacja = wniosekS as IWniosekDodatkowaAkceptacja;

                        if(wniosekDodAkceptacja != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                                return true;

                            // Sent only when no extra acceptance took place.
                            // AkceptacjaPrzyDelegacji sends on the opposite flag value, so the two
                            // steps split such requests between them.
                            if(wniosekDodAkceptacja.BylaDodatkowaAkceptacja == false)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        // Reached only by requests without IWniosekDodatkowaAkceptacja, since the
                        // check above always returns for them.
                        IWniosekTakeOver wniosekTakeOver = wniosekS as IWniosekTakeOver;

                        // Take-over splits the roles: without a take-over the manager is told,
                        // with one the employee. Example: status Akceptacja and WniosekTakeOver
                        // true gives true (skip) here and false (send) in the Pracownik branch
                        // below.
                        if(wniosekTakeOver != null && odbiorca == OperatorWorkflow.Kierownik)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                                return true;

                            if(wniosekTakeOver.WniosekTakeOver == false)
                                return false;
                            else
                                return true;
                        }

                        if(wniosekTakeOver != null && odbiorca == OperatorWorkflow.Pracownik)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                                return true;

                            if(wniosekTakeOver.WniosekTakeOver)
                                return false;
                            else
                                return true;
                        }
                    }

                    // Fallback for full-status requests, including take-over requests sent to
                    // other roles: send at Akceptacja.
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                            return true;
                        else
                            return false;
                    }

                    // Requests that carry only the simple status are matched on that status's own
                    // Akceptacja value.
                    IWniosekStatus<StatusWnioskuSimple> wniosekSimpleAkceptacja = wniosek as IWniosekStatus<StatusWnioskuSimple>;
                    if(wniosekSimpleAkceptacja != null)
                    {
                        if(wniosekSimpleAkceptacja.StatusWniosku != StatusWnioskuSimple.Akceptacja)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AkceptacjaKierownikOddelegowania:
                    // Same ordering on the cancellation side. Requests with extra acceptance for
                    // cancellation send only when that acceptance did not happen.
                    // DopuszczenieAnulowania handles the opposite case.
                    if(wniosekS != null)
                    {
                        IWniosekAnulowanieDodatkowaAkceptacja wniosekAnulowanie = wniosekS as IWniosekAnulowanieDodatkowaAkceptacja;
                        if(wniosekAnulowanie != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.WniosekAnulowanieDodatkowaAkceptacja)
                                return true;

                            if(wniosekAnulowanie.BylaDodatkowaAkceptacjaAnulowanie == false)
                                return false;
                            else
                                return true;
                        }
                    }

                    // Other full-status requests send whenever the status is
                    // WniosekAnulowanieDodatkowaAkceptacja.
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.WniosekAnulowanieDodatkowaAkceptacja)
                            return true;
                        else
                            return false;
                    }

                    // Simple-status requests are matched on Anulowanie instead.
                    IWniosekStatus<StatusWnioskuSimple> wniosekSimpleAnulowanie = wniosek as IWniosekStatus<StatusWnioskuSimple>;
                    if(wniosekSimpleAnulowanie != null)
                    {
                        if(wniosekSimpleAnulowanie.StatusWniosku != StatusWnioskuSimple.Anulowanie)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AkceptacjaPrzyDelegacji:
                    // Opposite of the first check in AkceptacjaKierownikPowiadomienie: at
                    // Akceptacja this sends only when extra acceptance did happen. There is no
                    // take-over or simple-status check here.
                    if(wniosekS != null)
                    {
                        IWniosekDodatkowaAkceptacja wniosekDodAkceptacja = wniosekS as IWniosekDodatkowaAkceptacja;

                        if(wniosekDodAkceptacja != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                                return true;

                            if(wniosekDodAkceptacja.BylaDodatkowaAkceptacja)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AnulowanieKierPisemna:
                    // AnulowanieKierPisemna and AnulowaniePracownik split requests in Akceptacja2
                    // by BylaDodatkowaAkceptacja: false goes to this step and true to the next
                    // one. Requests without that flag interface send in both steps.
                    if(wniosekS != null)
                    {
                        IWniosekDodatkowaAkceptacja wniosekDodAkceptacja = wniosekS as IWniosekDodatkowaAkceptacja;

                        if(wniosekDodAkceptacja != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja2)
                                return true;

                            if(wniosekDodAkceptacja.BylaDodatkowaAkceptacja == false)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja2)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AnulowaniePracownik:
                    if(wniosekS != null)
                    {
                        IWniosekDodatkowaAkceptacja wniosekDodAkceptacja = wniosekS as IWniosekDodatkowaAkceptacja;

                        if(wniosekDodAkceptacja != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja2)
                                return true;

                            if(wniosekDodAkceptacja.BylaDodatkowaAkceptacja)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja2)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AnulowanieKierownik:
                    // Sent to any recipient while the request is in the Wniosek status.
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Wniosek)
                            return true;

                        return false;
                    }
                    break;
                case KrokiWorkflow.AnulowanieHr:
                    // Only the manager is handled, at BylZgoda, under the same task-user rule as
                    // the other manager branches. Every other recipient is skipped.
                    if(wniosekS != null && wniosekKier != null && odbiorca == OperatorWorkflow.Kierownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.BylZgoda)
                            return true;

                        if(task.TaskUser == null)
                            return true;

                        Pracownik zmieniajacy = task.TaskUser as Pracownik;

                        // sprawdź czy określone jest rozwiązanie, kiedy mail ma być wysłany do osoby nieposiadającej
                        // uprawnienia edycji wniosku lub żeby nie wysyłać jej maila
                        if(wniosek.Definicja.RozszezonePowiadomiaMail != WniosekPowiadomieMail.Standardowe ||
                            (zmieniajacy != null && zmieniajacy.ID == wniosekKier.Kierownik.ID))
                            return false;

                        return true;
                    }
                    break;
                case KrokiWorkflow.DopuszczenieAnulowania:
                    // Counterpart of AkceptacjaKierownikOddelegowania: flagged requests send here
                    // and unflagged ones send there.
                    if(wniosekS != null)
                    {
                        IWniosekAnulowanieDodatkowaAkceptacja wniosekAnulowanie = wniosekS as IWniosekAnulowanieDodatkowaAkceptacja;
                        if(wniosekAnulowanie != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.WniosekAnulowanieDodatkowaAkceptacja)
                                return true;

                            if(wniosekAnulowanie.BylaDodatkowaAkceptacjaAnulowanie)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.WniosekAnulowanieDodatkowaAkceptacja)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AnulowaniePowiadomienie:
                    // AnulowaniePowiadomienie and AnulowanieDodatkowaAkceptacjaPowiadomienie split
                    // requests in AkceptacjaPracownik the same way: flag false here, flag true in
                    // the next step.
                    if(wniosekS != null)
                    {
                        IWniosekAnulowanieDodatkowaAkceptacja wniosekAnulowanie = wniosekS as IWniosekAnulowanieDodatkowaAkceptacja;
                        if(wniosekAnulowanie != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.AkceptacjaPracownik)
                                return true;

                            if(wniosekAnulowanie.BylaDodatkowaAkceptacjaAnulowanie == false)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.AkceptacjaPracownik)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AnulowanieDodatkowaAkceptacjaPowiadomienie:
                    if(wniosekS != null)
                    {
                        IWniosekAnulowanieDodatkowaAkceptacja wniosekAnulowanie = wniosekS as IWniosekAnulowanieDodatkowaAkceptacja;
                        if(wniosekAnulowanie != null)
                        {
                            if(wniosekS.StatusWniosku != StatusWniosku.AkceptacjaPracownik)
                                return true;

                            if(wniosekAnulowanie.BylaDodatkowaAkceptacjaAnulowanie)
                                return false;
                            else
                                return true;
                        }
                    }

                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.AkceptacjaPracownik)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AnulowanieKierDodatkowaAkceptacjaPowiadomienie:
                    // Sent to any recipient while the status is Opuszcza.
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Opuszcza)
                            return true;
                        else
                            return false;
                    }
                    break;
                case KrokiWorkflow.AkceptacjaZakonczenie:
                    if(wniosekS != null)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Zakloczony)
                            return true;
                        else
                            return false;
                    }

                    // Unlike most steps, a request without the full status returns directly here
                    // instead of through break. The result is the same skip.
                    return true;
                case KrokiWorkflow.PowiadomienieKierPisemna:
                    // The employee and the manager are both notified at ZgodaPisemna. The manager
                    // must also pass the task-user rule.
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.ZgodaPisemna)
                            return true;

                        return false;
                    }

                    if(wniosekS != null && wniosekKier != null && odbiorca == OperatorWorkflow.Kierownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.ZgodaPisemna)
                            return true;

                        if(task.TaskUser == null)
                            return true;

                        Pracownik zmieniajacy = task.TaskUser as Pracownik;

                        // sprawdź czy określone jest rozwiązanie, kiedy mail ma być wysłany do osoby nieposiadającej
                        // uprawnienia edycji wniosku lub żeby nie wysyłać jej maila
                        if(wniosek.Definicja.RozszezonePowiadomiaMail != WniosekPowiadomieMail.Standardowe ||
                            (zmieniajacy != null && zmieniajacy.ID == wniosekKier.Kierownik.ID))
                            return false;

                        return true;
                    }
                    break;
                case KrokiWorkflow.AnulowanieKierPowiadomieniePisemna:
                    // Each of these cancellation steps handles one role and skips all others. Here
                    // it is the employee at AnulKierownikiem.
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.AnulKierownikiem)
                            return true;

                        return false;
                    }

                    break;
                case KrokiWorkflow.AnulowaniePracownikPowiadomieniePisemna:
                    // The employee is notified at AnulPracownikiem.
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.AnulPracownikiem)
                            return true;

                        return false;
                    }

                    break;
                case KrokiWorkflow.AnulowanieAdminPowiadomieniePisemna:
                    // Manager recipient, keyed on the same AnulPracownikiem status as the step
                    // above.
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Kierownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.AnulPracownikiem)
                            return true;

                        return false;
                    }

                    break;
                case KrokiWorkflow.AkceptacjaPracownikPowiadomienie:
                    // The employee is notified at Akceptacja4 here and at Akceptacja6 in the next
                    // step.
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja4)
                            return true;

                        return false;
                    }

                    break;
                case KrokiWorkflow.AkceptacjaKoncowaPracownikPowiadomienie:
                    if(wniosekS != null && odbiorca == OperatorWorkflow.Pracownik)
                    {
                        if(wniosekS.StatusWniosku != StatusWniosku.Akceptacja6)
                            return true;

                        return false;
                    }

                    break;
            }

            // Default for any step not listed above and for every case that broke out of the
            // switch.
            return true;
        }

        /// <summary>
        /// Fills the subject, body and To of args for one step and recipient, and makes no send
        /// decision of its own. It returns early, leaving args untouched, when there is no request
        /// or no matching notification. To is assigned only when an address is found, so any
        /// earlier value is kept otherwise.
        /// </summary>
        public static void CreateContent(WFWorkflow workflow, KrokiWorkflow krok, OperatorWorkflow odbiorca, 
            ref SysNotificationContentHandleEventArgs args, Task task = null)
        {
            // Same explicit cast as in CanCreateKrok: a non-request object throws and a null one
            // returns below.
            IWniosekBase wniosek = (IWniosekBase)workflow.WgWFWorkflow();

            if(wniosek == null)
                return;

            Core.PowiadomienieWniosek notyfikacja = Core.PowiadomienieWniosek.GetPowiadomienie(wniosek, krok, odbiorca);

            // No notification found for this request, step and recipient means nothing is written
            // and nothing is logged.
            if(notyfikacja == null)
                return;

            // Przygotowanie treści notyfikacji
            args.Subject = string.IsNullOrEmpty(notyfikacja.Temat) ? $"{notyfikacja.Krok} - {notyfikacja.Operator}" : PathDescriptorInfo.Format(notyfikacja.Temat, wniosek);
            // Subject and body both pass through PathDescriptorInfo.Format with the request as the
            // source. An empty Temat falls back to the notification's step and recipient joined by
            // " - ".
            args.Body = PathDescriptorInfo.Format((string)notyfikacja.Tresc, wniosek);

            // Each role takes its address from its own source. Most branches check it with
            // EnovaMail.TestMail before use; Pracownik3, HR and the Admin/Operator roles assign it
            // without that check.
            switch(odbiorca)
            {
                case OperatorWorkflow.Pracownik:
                    {
                        IWniosekPracownik wniosekP = wniosek as IWniosekPracownik;

                        // A request without an employee cannot serve this role and throws. An
                        // employee with no valid address leaves To unset.
                        if(wniosekP != null)
                        {
                            Pracownik pracWnioskujacy = wniosekP.Pracownik;

                            if(pracWnioskujacy != null && EnovaMail.TestMail(pracWnioskujacy.EMAIL))
                                args.To = pracWnioskujacy.EMAIL;
                        }
                        else
                            throw new NotSupportedException($"Obiekt {wniosek.GetType()} nie implementuje interfejsu {nameof(IWniosekPracownik)}");
                        break;
                    }
                case OperatorWorkflow.Kierownik:
                    {
                        IWniosekKierownik wniosekK = wniosek as IWniosekKierownik;

                        // A manager recipient requires IWniosekKierownik; otherwise the same
                        // exception as for an unknown role is thrown.
                        if(wniosekK != null)
                        {
                            IWniosekAnulowanieBase wniosekA = wniosekK as IWniosekAnulowanieBase;

                            // Cancellable requests choose, in order, among the change manager, the
                            // user acting on the task, the cancellation manager and the request's
                            // manager. Other requests use the shorter rule further down.
                            if(wniosekA != null)
                            {
                                IWniosekZmianaBase wniosekZ = wniosekA as IWniosekZmianaBase;
                                if(wniosekZ != null)
                                {
                                    WolnePodrozSluzb wS = null;

                                    // Only the WolnePodrozSluzb type can reach the change-manager
                                    // path; other change-capable requests go straight to the else
                                    // branch.
                                    if(wniosek is WolnePodrozSluzb)
                                        wS = wniosek as WolnePodrozSluzb;

                                    // status zmiana i w zmianie wybrano pracownika
                                    if(wS != null && wS.StatusWniosku == StatusWniosku.WniosekZmiana && wniosekZ.ZmianaWFWorkflow != null)
                                    {
                                        // Used only while that request is in WniosekZmiana and a
                                        // change workflow exists.
                                        Pracownik pracZmiana = wniosekZ.ZmianaKierownik;
                                        if(pracZmiana != null && EnovaMail.TestMail(pracZmiana.EMAIL))
                                            args.To = pracZmiana.EMAIL;
                                    }
                                    else
                                    {
                                        // sprawdź czy określone jest rozwiązanie, kiedy mail ma być wysłany do osoby nieposiadającej
                                        // uprawnienia edycji wniosku lub żeby nie wysyłać jej maila
                                        if(wniosek.Definicja.RozszezonePowiadomiaMail == WniosekPowiadomieMail.PowiadomieniePracownikZmieniajacyNotatkaZamiastKierownikWniosku && task != null)
                                        {
                                            // With this definition setting and a task given, the
                                            // user acting on the task gets the mail instead of a
                                            // manager. A task user that is not an employee leaves
                                            // To unset.
                                            Pracownik zmieniajacy = task.TaskUser as Pracownik;
                                            if(zmieniajacy != null && EnovaMail.TestMail(zmieniajacy.EMAIL))
                                                args.To = zmieniajacy.EMAIL;

                                        }
                                        else
                                        {
                                            // While a cancellation workflow exists, mail goes to
                                            // its manager; otherwise it goes to the request's own
                                            // manager.
                                            if(wniosekA.AnulowanieWFWorkflow != null)
                                            {
                                                Pracownik anulPrac = wniosekA.AnulowanieKierownik;
                                                if(anulPrac != null && EnovaMail.TestMail(anulPrac.EMAIL))
                                                    args.To = anulPrac.EMAIL;
                                            }
                                            else
                                            {
                                                Pracownik pracKier = wniosekK.Kierownik;
                                                if(pracKier != null && EnovaMail.TestMail(pracKier.EMAIL))
                                                    args.To = pracKier.EMAIL;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancellable requests without change support follow the same
                                    // order as above, minus the change-manager check.
                                    if(wniosek.Definicja.RozszezonePowiadomiaMail == WniosekPowiadomieMail.PowiadomieniePracownikZmieniajacyNotatkaZamiastKierownikWniosku && task != null)
                                    {
                                        Pracownik zmieniajacy = task.TaskUser as Pracownik;
                                        if(zmieniajacy != null && EnovaMail.TestMail(zmieniajacy.EMAIL))
                                            args.To = zmieniajacy.EMAIL;

                                    }
                                    else
                                    {
                                        if(wniosekA.AnulowanieWFWorkflow != null)
                                        {
                                            Pracownik anulPrac = wniosekA.AnulowanieKierownik;
                                            if(anulPrac != null && EnovaMail.TestMail(anulPrac.EMAIL))
                                                args.To = anulPrac.EMAIL;
                                        }
                                        else
                                        {
                                            Pracownik pracKier = wniosekK.Kierownik;
                                            if(pracKier != null && EnovaMail.TestMail(pracKier.EMAIL))
                                                args.To = pracKier.EMAIL;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Requests without cancellation: under the standard setting the
                                // task user is preferred. The request's manager is used only when
                                // there is no task or no task user.
                                if(wniosek.Definicja.RozszezonePowiadomiaMail == WniosekPowiadomieMail.Standardowe)
                                {
                                    Pracownik zmieniajacy = task != null && task.TaskUser != null ? (task.TaskUser as Pracownik) :
                                        wniosekK.Kierownik;
                                    if(zmieniajacy != null && EnovaMail.TestMail(zmieniajacy.EMAIL))
                                        args.To = zmieniajacy.EMAIL;
                                }
                                else
                                {
                                    // Any non-standard setting always sends to the request's
                                    // manager.
                                    Pracownik pracKier = wniosekK.Kierownik;
                                    if(pracKier != null && EnovaMail.TestMail(pracKier.EMAIL))
                                        args.To = pracKier.EMAIL;
                                }
                            }
                        }
                        else
                            throw new ArgumentOutOfRangeException(nameof(odbiorca), odbiorca, null);
                        break;
                    }
                case OperatorWorkflow.Pracownik2:
                    {
                        IWniosekDodatkowyKierownik wniosekD = wniosek as IWniosekDodatkowyKierownik;

                        // The second-acceptance manager is the recipient. Requests without that
                        // role throw.
                        if(wniosekD != null)
                        {
                            Pracownik pracKier = wniosekD.KierownikPodwojnaAkceptacja;
                            if(pracKier != null && EnovaMail.TestMail(pracKier.EMAIL))
                                args.To = pracKier.EMAIL;
                        }
                        else
                            throw new NotSupportedException($"Obiekt {wniosek.GetType()} nie implementuje interfejsu {nameof(IWniosekDodatkowyKierownik)}");
                        break;
                    }
                case OperatorWorkflow.Pracownik3:
                    {
                        // The requester of an HR request; its address is taken as it is.
                        if(wniosek is IWniosekHr wniosekHR)
                            args.To = wniosekHR.Wnioskujacy.EMAIL;
                        else
                            throw new NotSupportedException($"Obiekt {wniosek.GetType()} nie implementuje interfejsu {nameof(IWniosekHr)}");
                        break;
                    }
                case OperatorWorkflow.HR:
                    // The address comes from the notification itself, not from any employee.
                    args.To = notyfikacja.EmailHr;
                    break;
                case OperatorWorkflow.Admin:
                case OperatorWorkflow.Operator:
                case OperatorWorkflow.OperatorAdmin:
                    {
                        // These three roles write to the user acting on the task. With no task or
                        // a non-employee user, To is left as it was.
                        Pracownik prac = task?.TaskUser as Pracownik;

                        if(prac != null)
                            args.To = prac.EMAIL;

                        break;
                    }
                default:
                    // Roles without a branch above throw, so a new OperatorWorkflow value needs a
                    // case here.
                    throw new ArgumentOutOfRangeException(nameof(odbiorca), odbiorca, null);
            }
            // The content's recipient (the employee with that address) and subject go to the notification log.
            string to = args.To;
            // The employee is matched by exact string comparison of EMAIL across all employees of
            // the personnel module, and the first match is taken. An invalid or unset address, or
            // no match, logs a null recipient. If two employees share the address, the first one
            // enumerated is logged.
            Pracownik adresat = !EnovaMail.TestMail(to) ? null
                : KadryModule.GetInstance(workflow).Pracownicy.Cast<Pracownik>().FirstOrDefault(p => p.EMAIL == to);
            // Logged only on this full path; early returns and the exceptions above leave no
            // entry. The request is passed as IWniosekRow, which is null for other request kinds.
            DziennikPowiadomien.Tresc(wniosek as IWniosekRow, workflow, krok, odbiorca, adresat, null, args.Subject);
        }
    }
}
