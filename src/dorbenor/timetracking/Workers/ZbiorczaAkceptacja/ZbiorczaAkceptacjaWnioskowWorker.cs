/*
 * Adds a menu action on workflow tasks that accepts many requests in one go. Zaakceptuj asks for
 * confirmation in Polish or in English, depending on the culture of the web user's employee. On
 * Yes, YesHandler handles each task in its own transaction: it finds the request behind the task's
 * workflow, runs the acceptance step that matches the request's status, records the user decision
 * and commits. If a step throws, that task gets no decision or commit and the loop moves on to the
 * next task.
 */
using System;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.ZbiorczaAkceptacja.ZbiorczaAkceptacjaWnioskowWorker), typeof(Soneta.Business.Db.Task))]

namespace dorbenor.timetracking.Workers.ZbiorczaAkceptacja;

public class ZbiorczaAkceptacjaWnioskowWorker
{
    /// <summary>
    /// English is chosen when the web user's host is not an employee. Otherwise the employee is
    /// looked up in this session by ID, and any UI culture other than Polish counts as English.
    /// </summary>
    private bool IsEnglish
    {
        get
        {
            if (Session.Login.WebUserInstance.Host is not Pracownik pracownikWn)
                return true;

            var pracownik = KadryModule.GetInstance(Session).Pracownicy[pracownikWn.ID];

            var userInfoWorker = new PracownikWebUserInfoWorker { Pracownik = pracownik };

            return !Equals(userInfoWorker.UICulture, Soneta.Tools.CoreTools.CulturePL);
        }
    }

    /// <summary>
    /// Required context, so the action works on the tasks selected by the user.
    /// </summary>
    [Context(Required = true)] public Task[] Tasks { get; set; }

    [Context] public Session? Session { get; set; }

    [Context] public Context? Context { get; set; }

    /// <summary>
    /// Shows the confirmation box only; the box's handlers do the actual work.
    /// </summary>
    [Action("Zaakceptuj", Mode = ActionMode.SingleSession | ActionMode.ConfirmSave,
            Target = ActionTarget.Menu, Priority = 10001)]
    public MessageBoxInformation Zaakceptuj()
    {
        string txt = $"Zostanie zaakceptowanych {Tasks.Length} zadań. Kontynuować?";

        if (IsEnglish)
            txt = $"{Tasks.Length} task(s) will be accepted. Continue?";

        return new MessageBoxInformation(null) { Text = txt, YesHandler = YesHandler, NoHandler = NoHandler };
    }

    /// <summary>
    /// Declining returns without touching any task.
    /// </summary>
    private object? NoHandler() => null;

    private object? YesHandler()
    {
        foreach (var task in Tasks)
        {
            // One transaction per task. CommitUI is reached only after a successful step, so a
            // task that is skipped or fails leaves the others unaffected.
            using (var tr = Session!.Logout(true))
            {
                // A task whose workflow has no linked request is skipped.
                var wniosek = ((Soneta.Workflow.WFWorkflow)task.WFWorkflow).WgWFWorkflow();

                if (wniosek == null)
                    continue;

                try
                {
                    // Each pair of statuses maps to one acceptance method. A request that lacks
                    // the matching interface throws here and ends up in the catch below.
                    switch (((IWniosekStatus<StatusWniosku>)wniosek).StatusWniosku)
                    {
                        case StatusWniosku.DoAkceptacji:
                        case StatusWniosku.CzekaNaZatwierdzenie:
                            if (wniosek is IWniosekAkceptacjaWalidacja wnioW)
                            {
                                wnioW.WalidacjaZaakceptuj();
                                break;
                            }

                            throw new ArgumentOutOfRangeException();
                        case StatusWniosku.DodatkowaAkceptacja:
                        case StatusWniosku.CzekaNaDodatkoweZatwierdzenie:
                            if (wniosek is IWniosekDodatkowaAkceptacjaWalidacja wniodW)
                            {
                                wniodW.WalidacjaDodatkowoZaakceptuj();
                                break;
                            }

                            throw new ArgumentOutOfRangeException();
                        case StatusWniosku.AnulowanieDoAkceptacji:
                        case StatusWniosku.CzekaNaAnulowanieZatwierdzenie:
                            if (wniosek is IWniosekAnulowanieAkceptacjaWalidacja wnioawW)
                            {
                                wnioawW.WalidacjaAnulowanieAkceptacja();
                                break;
                            }

                            throw new ArgumentOutOfRangeException();
                        case StatusWniosku.AnulowanieDodatkowaAkceptacja:
                        case StatusWniosku.CzekaNaAnulowanieDodatkoweZatwierdzenie:
                            if (wniosek is IWniosekAnulowanieDodatkowaAkceptacjaWalidacja wnio2W)
                            {
                                wnio2W.WalidacjaAnulowanieDodatkowoZaakceptuj();
                                break;
                            }

                            throw new ArgumentOutOfRangeException();
#region Unused
                        // These statuses need no acceptance step, but breaking out here still lets
                        // the task receive the decision and the commit below.
                        case StatusWniosku.Wypelnianie:
                        case StatusWniosku.Anulowany:
                        case StatusWniosku.Zatwierdzony:
                        case StatusWniosku.Odrzucony:
                        case StatusWniosku.Wykorzystany:
                        case StatusWniosku.Nieaktywny:
                        case StatusWniosku.AkceptowanyBezEwidencji:
                        case StatusWniosku.AnulowanieOdrzucone:
                        case StatusWniosku.WstepnyPodglad:
                        case StatusWniosku.WstepneDane:
                        case StatusWniosku.GenerowanieNieobNaPodstawieGodzinSwiadczenSolidarn:
                        case StatusWniosku.PodgladNieobNaPodstawieGodzinSwiadczenSolidarn:
                        case StatusWniosku.GenerowanieNieobNaPodstawieNadgodzinAdnotacji:
                        case StatusWniosku.PodgladNieobNaPodstawieNadgodzinAdnotacji:
                        case StatusWniosku.WypelnianieDozorCzasyPracyOsob:
                        case StatusWniosku.OdwolanyPodAnulowanie:
                        case StatusWniosku.CzekaNaOdpowiedzNaOdwolanieOdAnulowania:
                        case StatusWniosku.KoniecArchiwizacji:
#endregion
                            break;
                        // Any status not listed throws and is handled like a failed step.
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                catch (Exception)
                {
                    // On failure the verifiers in the request's session are removed, and the
                    // task's transaction is disposed without CommitUI.
                    VerifierCollection verifiers = wniosek.Session.Verifiers;

                    foreach (Verifier v in verifiers)
                        verifiers.Remove(v);

                    continue;
                }

                // The decision is recorded before the commit, so it is saved in the same commit as
                // the request's changes.
                task.SetUserDecision("Zaakceptuj", Context!);

                tr.CommitUI();
            }
        }

        // Returning null ends the action without showing another message.
        return null;
    }
}
