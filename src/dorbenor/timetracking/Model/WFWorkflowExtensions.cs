/*
 * Extension methods that tie a Soneta workflow instance to the time-tracking request row attached
 * to it, and then act on that row. WgWFWorkflow is the hub: it finds the row by querying each
 * request table of TimeTrackingModule in a fixed order. Most other methods start by calling it.
 * WykonajAkcje, GetValue, GetTaskUsers and IsEnable cast the row to a capability interface and
 * run, read or assign what that interface offers. When the row lacks the interface they do
 * nothing, return false or null, or throw. GenerujWniosek creates a row for a workflow that has
 * none, and the notification methods forward to PowiadomienieWniosek.
 */
using System;
using Soneta.Business.Db;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.core.Interface.Akcje;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Holds no state. The type list and dictionaries in WgWFWorkflow and CreateWniosekGeneric are
    /// rebuilt on every call, and each call queries the session afresh.
    /// </summary>
    public static class WFWorkflowExtensions
    {
        /// <summary>
        /// Runs an action on the OdbiorNadgodzin row linked to a RejestracjaNadgodzinPodstawowa
        /// row, not on the registration itself. The type test is exact, so a row of a class derived
        /// from RejestracjaNadgodzinPodstawowa makes the method return without acting. It also
        /// returns quietly when no row is found or nothing is linked. The linked row's own workflow
        /// goes to WykonajAkcje, which resolves its row again from scratch.
        /// </summary>
        public static void WykonajAkcjePowiazany(this AkcjeWniosku akcja, WFWorkflow workflow)
        {
            var wg = WgWFWorkflow(workflow);
            if (wg == null) return;
            if (wg.GetType() != typeof(RejestracjaNadgodzinPodstawowa)) return;
            if (((RejestracjaNadgodzinPodstawowa)wg).OdbiorNadgodzin == null) return;
            WykonajAkcje(akcja, ((RejestracjaNadgodzinPodstawowa)wg).OdbiorNadgodzin.WFWorkflow);
        }
        /// <summary>
        /// Maps an AkcjeWniosku value to one method of the resolved request and runs it. Each case
        /// casts the row to the interface that declares that action and stores the method as a
        /// parameterless Action bound to the row. Nothing runs until after the switch. If the row
        /// does not implement the interface, or the value has no case, wykonaj stays null and the
        /// call returns with no effect and no error.
        /// </summary>
        public static void WykonajAkcje(this AkcjeWniosku akcja, WFWorkflow workflow)
        {
            var wg = WgWFWorkflow(workflow);
            // A missing row is an error here, unlike in the other helpers. Workflows whose
            // definition symbol is SHD get their message from the Strings resource. Every other
            // definition gets the fixed text asking the user to pick a request.
            if (wg == null)
            {
                if(workflow.WorkflowDefinition.Symbol == "SHD")
                {
                    throw new Exception(Strings.Ver_Data);
                }
                else
                    throw new Exception("Brak wyboru wniosku. Należy wskazać wniosek który ma zostać procesowany.");
            }
            // Left unassigned on purpose. Every branch, default included, assigns it, which C#
            // definite assignment needs before the call after the switch.
            System.Action wykonaj;
            switch (akcja)
            {
                // Example: for Potwierdz on a row implementing IWniosekPotwierdzenie, wykonaj
                // becomes that row's AkcjaPotwierdz and runs at the end. On a row that does not
                // implement it, the case sets null and nothing happens.
                case AkcjeWniosku.Potwierdz: var potwierdz = wg as IWniosekPotwierdzenie; if (potwierdz == null) { wykonaj = null; break; } wykonaj = potwierdz.AkcjaPotwierdz; break;
                case AkcjeWniosku.DoAkceptacji: var dowalid = wg as IWniosekDoAkceptacji; if (dowalid == null) { wykonaj = null; break; } wykonaj = dowalid.AkcjaDoAkceptacji; break;
                // Validation values map to separate interfaces from their actions. A row can
                // therefore support an action without its validation, or the reverse, and each
                // must be issued as its own AkcjeWniosku value.
                case AkcjeWniosku.Walidacja: var dowalidwali = wg as IWniosekDoAkceptacjiWalidacja; if (dowalidwali == null) { wykonaj = null; break; } wykonaj = dowalidwali.WalidacjaDoAkceptacji; break;
                case AkcjeWniosku.OkKie: var okkie = wg as IWniosekAkceptacja; if (okkie == null) { wykonaj = null; break; } wykonaj = okkie.AkcjaZaakceptuj; break;
                case AkcjeWniosku.OkKieWalid: var okkiewali = wg as IWniosekAkceptacjaWalidacja; if (okkiewali == null) { wykonaj = null; break; } wykonaj = okkiewali.WalidacjaZaakceptuj; break;
                case AkcjeWniosku.OkKieValidPage: var okkievalidada = wg as IWniosekWalidacjaPage; if (okkievalidada == null) { wykonaj = null; break; } wykonaj = okkievalidada.WalidacjaZaakceptujPage; break;
                case AkcjeWniosku.Dodatkowo: var dodatkowo = wg as IWniosekDodatkowaAkceptacja; if (dodatkowo == null) { wykonaj = null; break; } wykonaj = dodatkowo.AkcjaDodatkowoZaakceptuj; break;
                case AkcjeWniosku.OkKieDod: var okkiedod = wg as IWniosekDodatkowaAkceptacjaWalidacja; if (okkiedod == null) { wykonaj = null; break; } wykonaj = okkiedod.WalidacjaDodatkowoZaakceptuj; break;
                case AkcjeWniosku.Odrzuc: var odrzuc = wg as IWniosekOdzucenie; if (odrzuc == null) { wykonaj = null; break; } wykonaj = odrzuc.AkcjaOdrzuc; break;
                case AkcjeWniosku.OdrzucWalid: var odrzucwalid = wg as IWniosekOdzucenieWalidacja; if (odrzucwalid == null) { wykonaj = null; break; } wykonaj = odrzucwalid.WalidacjaOdrzuc; break;
                case AkcjeWniosku.UsunOdrzuc: var usunodrzuc = wg as IWniosekUsuniecie; if (usunodrzuc == null) { wykonaj = null; break; } wykonaj = usunodrzuc.AkcjaUsuńOdrzuć; break;
                case AkcjeWniosku.AnulowanieDoAkceptacji: var anulowaniedoakceptacji = wg as IWniosekAnulowanieDoAkceptacji; if (anulowaniedoakceptacji == null) { wykonaj = null; break; } wykonaj = anulowaniedoakceptacji.AkcjaAnulowanieDoAkceptacji; break;
                case AkcjeWniosku.AnulowanieDoAkceptacjiWalidacja: var anulowaniedoakceptacjiwalidacja = wg as IWniosekAnulowanieDoAkceptacjiWalidacja; if (anulowaniedoakceptacjiwalidacja == null) { wykonaj = null; break; } wykonaj = anulowaniedoakceptacjiwalidacja.WalidacjaAnulowanieDoAkceptacji; break;
                case AkcjeWniosku.AnulowanieAkceptacja: var anulowanieakceptacja = wg as IWniosekAnulowanieAkceptacja; if (anulowanieakceptacja == null) { wykonaj = null; break; } wykonaj = anulowanieakceptacja.AkcjaAnulujAkceptacja; break;
                case AkcjeWniosku.AnulowanieAkceptacjaWalidacja: var AnulowanieAkceptacjaWalidacja = wg as IWniosekAnulowanieAkceptacjaWalidacja; if (AnulowanieAkceptacjaWalidacja == null) { wykonaj = null; break; } wykonaj = AnulowanieAkceptacjaWalidacja.WalidacjaAnulowanieAkceptacja; break;
                case AkcjeWniosku.AnulowanieDodatkowoZaakceptuj: var AnulowanieDodatkowaAkceptacja = wg as IWniosekAnulowanieDodatkowaAkceptacja; if (AnulowanieDodatkowaAkceptacja == null) { wykonaj = null; break; } wykonaj = AnulowanieDodatkowaAkceptacja.AkcjaAnulowanieDodatkowoZaakceptuj; break;
                case AkcjeWniosku.AnulowanieDodatkowoZaakceptujWalidacja: var AnulowanieDodatkowaAkceptacjaWalidacja = wg as IWniosekAnulowanieDodatkowaAkceptacjaWalidacja; if (AnulowanieDodatkowaAkceptacjaWalidacja == null) { wykonaj = null; break; } wykonaj = AnulowanieDodatkowaAkceptacjaWalidacja.WalidacjaAnulowanieDodatkowoZaakceptuj; break;
                case AkcjeWniosku.AnulujOdrzuc: var AnulujOdrzuc = wg as IWniosekAnulowanieOdrzuc; if (AnulujOdrzuc == null) { wykonaj = null; break; } wykonaj = AnulujOdrzuc.AkcjaAnulujOdrzuć; break;
                case AkcjeWniosku.AnulujOdrzucWalidacja: var AnulujOdrzucWalidacja = wg as IWniosekAnulowanieOdrzucWalidacja; if (AnulujOdrzucWalidacja == null) { wykonaj = null; break; } wykonaj = AnulujOdrzucWalidacja.WalidacjaAnulowanieOdrzuc; break;

                // The five DoAkcHr values all cast to IWniosekHrDoAkceptacji and differ only in
                // which of its methods they pick. The IWniosekObiegowkaAkcje and
                // IWniosekProsbaNadgodziny groups below follow the same pattern.
                case AkcjeWniosku.DoAkcHr: var hrdoakc = wg as IWniosekHrDoAkceptacji; if (hrdoakc == null) { wykonaj = null; break; } wykonaj = hrdoakc.AkcjaDoAkceptacjiPoziomy; break;
                case AkcjeWniosku.DoAkcHrValid: var hrdoakcvalid = wg as IWniosekHrDoAkceptacji; if (hrdoakcvalid == null) { wykonaj = null; break; } wykonaj = hrdoakcvalid.WalidacjaDoAkceptacjiPoziomy; break;
                case AkcjeWniosku.DoAkcHrAuto: var hrakcauto = wg as IWniosekHrDoAkceptacji; if (hrakcauto == null) { wykonaj = null; break; } wykonaj = hrakcauto.AkcjaDoAkceptacjiAutoPoziomy; break;
                case AkcjeWniosku.DoAkcHrKadry: var hrkadry = wg as IWniosekHrDoAkceptacji; if (hrkadry == null) { wykonaj = null; break; } wykonaj = hrkadry.AkcjaDoAkceptacjiKadry; break;
                case AkcjeWniosku.DoAkcHrKadryValid: var hrkadryvalid = wg as IWniosekHrDoAkceptacji; if (hrkadryvalid == null) { wykonaj = null; break; } wykonaj = hrkadryvalid.WalidacjaDoAkceptacjiKadry; break;
                // Two-step fallback. A row implementing IWniosekDoAkceptacjiHr uses
                // AkcjaDoAkceptacjiHR. Otherwise a row implementing IWniosekObiegowkaAkcje uses
                // its AkcjaDoAkceptacjiHr. A row implementing both runs the first.
                case AkcjeWniosku.DoAkcHRKie: var dowalidKie = wg as IWniosekDoAkceptacjiHr; if (dowalidKie == null) { var obiegowkaHr = wg as IWniosekObiegowkaAkcje; if (obiegowkaHr != null) wykonaj = obiegowkaHr.AkcjaDoAkceptacjiHr; else wykonaj = null; } else wykonaj = dowalidKie.AkcjaDoAkceptacjiHR; break;
                case AkcjeWniosku.DoAkcHRKieWalid: var dowalidwaliKie = wg as IWniosekDoAkceptacjiWalidacjaHr; if (dowalidwaliKie == null) { wykonaj = null; break; } wykonaj = dowalidwaliKie.WalidacjaDoAkceptacjiHR; break;
                // Forwarding to the manager, IT, accounting and warehouse exists only on
                // IWniosekObiegowkaAkcje. Each step has an action value and a Valid value that
                // picks the matching validation method.
                case AkcjeWniosku.NaKier: var naKier = wg as IWniosekObiegowkaAkcje; if (naKier == null) { wykonaj = null; break; } wykonaj = naKier.AkcjaPrzekazDalejKierownik; break;
                case AkcjeWniosku.NaKierValid: var naKierValid = wg as IWniosekObiegowkaAkcje; if (naKierValid == null) { wykonaj = null; break; } wykonaj = naKierValid.WalidacjaPrzekazDalejKierownik; break;
                case AkcjeWniosku.NaDzialIT: var naDzialIT = wg as IWniosekObiegowkaAkcje; if (naDzialIT == null) { wykonaj = null; break; } wykonaj = naDzialIT.AkcjaPrzekazDalejDzialIT; break;
                case AkcjeWniosku.NaDzialITValid: var naDzialITValid = wg as IWniosekObiegowkaAkcje; if (naDzialITValid == null) { wykonaj = null; break; } wykonaj = naDzialITValid.WalidacjaPrzekazDalejDzialIT; break;
                case AkcjeWniosku.NaDzialKsiegowosci: var naDzialKsiegowosci = wg as IWniosekObiegowkaAkcje; if (naDzialKsiegowosci == null) { wykonaj = null; break; } wykonaj = naDzialKsiegowosci.AkcjaPrzekazDalejDzialKsiegowosci; break;
                case AkcjeWniosku.NaDzialKsiegowosciValid: var naDzialKsiegowosciValid = wg as IWniosekObiegowkaAkcje; if (naDzialKsiegowosciValid == null) { wykonaj = null; break; } wykonaj = naDzialKsiegowosciValid.WalidacjaPrzekazDalejDzialKsiegowosci; break;
                case AkcjeWniosku.NaDzialMagazynu: var naDzialMagazynu = wg as IWniosekObiegowkaAkcje; if (naDzialMagazynu == null) { wykonaj = null; break; } wykonaj = naDzialMagazynu.AkcjaPrzekazDalejDzialMagazynu; break;
                case AkcjeWniosku.NaDzialMagazynuValid: var naDzialMagazynuValid = wg as IWniosekObiegowkaAkcje; if (naDzialMagazynuValid == null) { wykonaj = null; break; } wykonaj = naDzialMagazynuValid.WalidacjaPrzekazDalejDzialMagazynu; break;
                // The precedence is the reverse of DoAkcHRKie. IWniosekObiegowkaAkcje is tried
                // first and IWniosekDoPoprawyWalidacja only as a fallback, so a row implementing
                // both runs the former's WalidacjaDoPoprawy.
                case AkcjeWniosku.DoPoprawyValid: var dopoprawyvalid = wg as IWniosekObiegowkaAkcje; if (dopoprawyvalid == null) { var dopopravy = wg as IWniosekDoPoprawyWalidacja; if (dopopravy != null) wykonaj = dopopravy.WalidacjaDoPoprawy; else wykonaj = null; } else wykonaj = dopoprawyvalid.WalidacjaDoPoprawy; break;
                // Same precedence as the case above, with IWniosekDoPoprawy as the fallback for
                // the action itself.
                case AkcjeWniosku.DoPoprawy: var dopoprawy = wg as IWniosekObiegowkaAkcje; if (dopoprawy == null) { var dopopravy = wg as IWniosekDoPoprawy; if (dopopravy != null) wykonaj = dopopravy.AkcjaDoPoprawy; else wykonaj = null; } else wykonaj = dopoprawy.AkcjaDoPoprawy; break;
                case AkcjeWniosku.ProsbaNadgodziny: var prosbanadg = wg as IWniosekProsbaNadgodziny; if (prosbanadg == null) { wykonaj = null; break; } wykonaj = prosbanadg.AkcjaProsbaNadgodziny; break;
                case AkcjeWniosku.ProsbaNadgodzinyValid: var prosbanadgvalid = wg as IWniosekProsbaNadgodziny; if (prosbanadgvalid == null) { wykonaj = null; break; } wykonaj = prosbanadgvalid.WalidacjaProsbaNadgodziny; break;
                case AkcjeWniosku.OdrzucProsbaNadgodziny: var odrzucprosbanadg = wg as IWniosekProsbaNadgodziny; if (odrzucprosbanadg == null) { wykonaj = null; break; } wykonaj = odrzucprosbanadg.AkcjaOdrzucProsbaNadgodziny; break;
                case AkcjeWniosku.OdrzucProsbaNadgodzinyValid: var odrzucprosbanadgvalid = wg as IWniosekProsbaNadgodziny; if (odrzucprosbanadgvalid == null) { wykonaj = null; break; } wykonaj = odrzucprosbanadgvalid.WalidacjaOdrzucProsbaNadgodziny; break;
                case AkcjeWniosku.AkceptacjaProsbaNadgodziny: var akceptacjaprosbanadg = wg as IWniosekProsbaNadgodziny; if (akceptacjaprosbanadg == null) { wykonaj = null; break; } wykonaj = akceptacjaprosbanadg.AkcjaAkceptacjaProsbaNadgodziny; break;
                case AkcjeWniosku.AkceptacjaProsbaNadgodzinyValid: var akceptacjaprosbanadgvalid = wg as IWniosekProsbaNadgodziny; if (akceptacjaprosbanadgvalid == null) { wykonaj = null; break; } wykonaj = akceptacjaprosbanadgvalid.WalidacjaAkceptacjaProsbaNadgodziny; break;
                // OdrzucPracownik has its own interface, separate from IWniosekOdzucenie, which
                // Odrzuc uses.
                case AkcjeWniosku.OdrzucPracownik: var OdrzucPracownik = wg as IWniosekOdzuceniePracownik; if (OdrzucPracownik == null) { wykonaj = null; break; } wykonaj = OdrzucPracownik.AkcjaOdrzucPracownik; break;
                // The six Zmiana values each cast to their own interface, one per action and one
                // per validation, so a row may support any subset of them.
                case AkcjeWniosku.DoAkceptacjiZmiana: var DoAkceptacji = wg as IWniosekDoAkceptacjiZmiana; if (DoAkceptacji == null) { wykonaj = null; break; } wykonaj = DoAkceptacji.AkcjaDoAkceptacjiZmiana; break;
                case AkcjeWniosku.DoAkceptacjiZmianaWalid: var DoAkceptacjiValid = wg as IWniosekDoAkceptacjiZmianayWalidacja; if (DoAkceptacjiValid == null) { wykonaj = null; break; } wykonaj = DoAkceptacjiValid.WalidacjaDoAkceptacjiZmiana; break;
                case AkcjeWniosku.ZaakceptujZmiane: var ZaakceptujZmiane = wg as IWniosekZmiana; if (ZaakceptujZmiane == null) { wykonaj = null; break; } wykonaj = ZaakceptujZmiane.AkcjaZaakceptujZmiane; break;
                case AkcjeWniosku.ZaakceptujZmianaWalid: var ZaakceptujZmianaValid = wg as IWniosekZmianaWalidacja; if (ZaakceptujZmianaValid == null) { wykonaj = null; break; } wykonaj = ZaakceptujZmianaValid.WalidacjaZaakceptujZmiane; break;
                case AkcjeWniosku.OdrzucZmiane: var OdrzucZmiane = wg as IWniosekOdrzucenieZmiana; if (OdrzucZmiane == null) { wykonaj = null; break; } wykonaj = OdrzucZmiane.AkcjaOdrzucZmiane; break;
                case AkcjeWniosku.OdrzucZmianaValid: var OdrzucZmianaValid = wg as IWniosekOdrzucenieZmianaWalidacja; if (OdrzucZmianaValid == null) { wykonaj = null; break; } wykonaj = OdrzucZmianaValid.WalidacjaOdrzucZmiane; break;

                // Unlisted values end with a null delegate. An AkcjeWniosku member added without a
                // case here silently does nothing.
                default: wykonaj = null; break;
            }
            // The null-conditional call turns every unsupported combination of action and row into
            // a no-op instead of a NullReferenceException.
            wykonaj?.Invoke();
        }

        /// <summary>
        /// Forwards to PowiadomienieWniosek and reorders the arguments: the task becomes the second
        /// argument and the step the third.
        /// </summary>
        public static bool CanCreate(this KrokiWorkflow krok, WFWorkflow workflow, Task task, OperatorWorkflow odbiorca)
        {
            return PowiadomienieWniosek.CanCreate(workflow, task, krok, odbiorca);
        }
        /// <summary>
        /// Forwards notification content building. args goes on by ref, so a reassignment made by
        /// PowiadomienieWniosek reaches the caller. The task moves to the last position.
        /// </summary>
        public static void CreateContent(this KrokiWorkflow krok, WFWorkflow workflow, OperatorWorkflow odbiorca, ref SysNotificationContentHandleEventArgs args, Task task)
        {
            PowiadomienieWniosek.CreateContent(workflow, krok, odbiorca, ref args, task);
        }
        /// <summary>
        /// Overload for callers without a task. It passes null as the task to the same
        /// PowiadomienieWniosek.CreateContent.
        /// </summary>
        public static void CreateContent(this KrokiWorkflow krok, WFWorkflow workflow, OperatorWorkflow odbiorca, ref SysNotificationContentHandleEventArgs args)
        {
            PowiadomienieWniosek.CreateContent(workflow, krok, odbiorca, ref args, null);
        }

        /// <summary>
        /// Returns nothing but assigns who owns a task for the given OperatorWorkflow role. It
        /// resolves the request behind the task's workflow and sets OperatorRoleType to User up
        /// front. Then, per role, it points TaskUser at a person from the request, switches the
        /// task to a role given by a fixed GUID, or leaves the task as is. A person-based role
        /// whose interface the request lacks breaks out of the switch and reaches the final throw,
        /// with OperatorRoleType already set to User.
        /// </summary>
        public static void IsEnable(this OperatorWorkflow akcja, Task task)
        {
            // The cast runs before the null test. A null WFWorkflow passes the cast and is then
            // reported with an explicit exception.
            var workflow = (WFWorkflow)task.WFWorkflow;
            if (workflow == null)
                throw new NullReferenceException("Brak workflow dla Taska task");
            var wg = WgWFWorkflow(workflow);
            // Without a request row the task is left untouched and no error is raised.
            if (wg == null)
                return;
            task.OperatorRoleType = OperatorRoleType.User;
            switch (akcja)
            {
                case OperatorWorkflow.Pracownik:
                    var pracownik = wg as IWniosekPracownik;
                    if (pracownik != null)
                    {
                        task.OperatorRoleType = OperatorRoleType.User;
                        task.TaskUser = pracownik.Pracownik;
                        return;
                    }

                    break;
                case OperatorWorkflow.Kierownik:
                    var kierownik = wg as IWniosekKierownik;
                    if (kierownik != null)
                    {
                        task.OperatorRoleType = OperatorRoleType.User;
                        task.TaskUser = kierownik.Kierownik;
                        return;
                    }
                    break;
                // Kierkowniki assigns the Wnioskujacy of an IWniosekHr row, not a manager field.
                case OperatorWorkflow.Kierkowniki:
                    var kierownicy = wg as IWniosekHr;
                    if (kierownicy != null)
                    {
                        task.OperatorRoleType = OperatorRoleType.User;
                        task.TaskUser = kierownicy.Wnioskujacy;
                        return;
                    }
                    break;
                case OperatorWorkflow.DodatkowyKierownik:
                    var dodatkowykierownik = wg as IWniosekDodatkowyKierownik;
                    if (dodatkowykierownik != null)
                    {
                        task.OperatorRoleType = OperatorRoleType.User;
                        task.TaskUser = dodatkowykierownik.KierownikPodwojnaAkceptacja;
                        return;
                    }
                    break;
                // Kadry does not look at the request. The task goes to a role whose GUID is fixed
                // in code and parsed on each call.
                case OperatorWorkflow.Kadry:
                    task.OperatorRoleType = OperatorRoleType.Role;
                    task.RoleGuid = Guid.Parse("842de037-02b6-4ab4-817d-bc32b25205b5");
                    return;
                // These three roles return with OperatorRoleType set to User and no TaskUser
                // assigned by this method.
                case OperatorWorkflow.DzialIT:
                case OperatorWorkflow.DzialKsiegowosci:
                case OperatorWorkflow.DzialMagazynu:
                    return;
                // An OperatorWorkflow value without a case throws here at once.
                default:
                    throw new ArgumentOutOfRangeException(nameof(akcja), akcja, null);
            }
            // Reached only when the interface cast for a person-based role fails. It throws the
            // same exception with the same arguments as an unknown value.
            throw new ArgumentOutOfRangeException(nameof(akcja), akcja, null);
        }
        /// <summary>
        /// Answers a yes/no question about the request. A missing row, a row lacking the interface,
        /// or an unlisted SprawdzAkcje value each give false. The first four cases bind interface
        /// methods and the rest wrap property reads in lambdas. Either way the value is read only
        /// at the final Invoke, within the same call.
        /// </summary>
        public static bool GetValue(this SprawdzAkcje akcja, WFWorkflow workflow)
        {
            // Unlike in WykonajAkcje, a missing row is not an error here. wg is null, every cast
            // below fails, and the result is false.
            var wg = WgWFWorkflow(workflow);
            Func<bool> value;
            switch (akcja)
            {
                case SprawdzAkcje.PodwojnaAkceptacja: var podwojna = wg as IWniosekDodatkowaAkceptacja; if (podwojna == null) return false; value = podwojna.PodwojnaAkceptacja; break;
                case SprawdzAkcje.AnulowaniePodwojnaAkceptacja: var anulowanie = wg as IWniosekAnulowanieDodatkowaAkceptacja; if (anulowanie == null) return false; value = anulowanie.AnulowaniePodwojnaAkceptacja; break;
                case SprawdzAkcje.PrzejscieAutoPoziomy: var przejscieautopoz = wg as IWniosekHrDoAkceptacji; if (przejscieautopoz == null) return false; value = przejscieautopoz.PrzejscieAutoPoziomy; break;
                // PrzejscieKadry reads PrzejscieAutoKadry; the enum member and the method have
                // different names.
                case SprawdzAkcje.PrzejscieKadry: var przejsciekadry = wg as IWniosekHrDoAkceptacji; if (przejsciekadry == null) return false; value = przejsciekadry.PrzejscieAutoKadry; break;
                case SprawdzAkcje.KierownikAkceptacja: var kierownikakceptacja = wg as IWniosekObiegowkaAkcje; if (kierownikakceptacja == null) return false; value = () => kierownikakceptacja.ZaakceptowanoKierownik; break;
                case SprawdzAkcje.AkceptacjaDzialIT: var akceptacjadzialit = wg as IWniosekObiegowkaAkcje; if (akceptacjadzialit == null) return false; value = () => akceptacjadzialit.ZaakceptowanoDzialIT; break;
                case SprawdzAkcje.AkceptacjaDzialKsiegowosci: var akceptacjadzialksiegowosci = wg as IWniosekObiegowkaAkcje; if (akceptacjadzialksiegowosci == null) return false; value = () => akceptacjadzialksiegowosci.ZaakceptowanoDzialKsiegowosci; break;
                case SprawdzAkcje.AkceptacjaDzialMagazynu: var akceptacjadzialmagazynu = wg as IWniosekObiegowkaAkcje; if (akceptacjadzialmagazynu == null) return false; value = () => akceptacjadzialmagazynu.ZaakceptowanoDzialMagazynu; break;
                case SprawdzAkcje.ZakonczonoZatwierdzanie: var zakonczonozatwierdzanie = wg as IWniosekObiegowkaAkcje; if (zakonczonozatwierdzanie == null) return false; value = () => zakonczonozatwierdzanie.ZakonczonoZatwierdzanie; break;
                case SprawdzAkcje.DoPoprawy: var dopoprawy = wg as IWniosekObiegowkaAkcje; if (dopoprawy == null) return false; value = () => dopoprawy.DoPoprawy; break;
                default: value = null; break;
            }
            // Comparing with true turns a null delegate into false without a separate null check.
            return value?.Invoke() == true;
        }

        /// <summary>
        /// Returns the ITaskUser sequence the request supplies for the chosen group, Kierownik by
        /// default. An unsupported row or group yields null, not an empty sequence, so callers must
        /// check for null before enumerating.
        /// </summary>
        public static IEnumerable<ITaskUser> GetTaskUsers(this WFWorkflow workflow, UzytkownicyWniosku akcja = UzytkownicyWniosku.Kierownik)
        {
            var wg = WgWFWorkflow(workflow);
            Func<IEnumerable<ITaskUser>> value;
            switch (akcja)
            {
                // For Kierownik, IWniosekKierownikList is preferred and IWniosekObiegowkaAkcje is
                // the fallback. Null is returned only when both casts fail.
                case UzytkownicyWniosku.Kierownik: var kierownik = wg as IWniosekKierownikList; if (kierownik != null) { value = kierownik.GetTaskKierownik; break; }
                    var obiegowkaKierownik = wg as IWniosekObiegowkaAkcje; if (obiegowkaKierownik != null) { value = obiegowkaKierownik.GetTaskKierownik; break; } else return null;
                case UzytkownicyWniosku.DzialIT: var wniosekObiegowkaAkcje = wg as IWniosekObiegowkaAkcje; if (wniosekObiegowkaAkcje != null) { value = wniosekObiegowkaAkcje.GetTaskDzialIT; break; } else return null;
                case UzytkownicyWniosku.DzialKsiegowosci: var dzialKsiegowosci = wg as IWniosekObiegowkaAkcje; if (dzialKsiegowosci != null) { value = dzialKsiegowosci.GetTaskDzialKsiegowosci; break; } else return null;
                case UzytkownicyWniosku.DzialMagazynu: var dzialMagazyn = wg as IWniosekObiegowkaAkcje; if (dzialMagazyn != null) { value = dzialMagazyn.GetTaskDzialMagazynu; break; } else return null;
                // An unlisted group also ends as null through the null-conditional call below.
                default: value = null; break;
            }
            return value?.Invoke();
        }

        /// <summary>
        /// Ensures a workflow has a request row. If any request row is already attached, its
        /// workflow is returned and nothing is created, even when that row is of another type than
        /// T. Otherwise it picks the employee, creates the row through CreateWniosekGeneric, and
        /// returns the same workflow instance it was given.
        /// </summary>
        public static WFWorkflow GenerujWniosek<T>(this WFWorkflow workflow, Context context) where T : IRow
        {
            Pracownik pracownik = null;
            var userLogin = workflow.Session.Login.WebUserInstance;
            var wniosek = WgWFWorkflow(workflow) as IWniosekBase;
            // The cast to IWniosekBase gives null for a row that does not implement it, and that
            // case is treated as having no row.
            if (wniosek != null) return wniosek.WFWorkflow;
            // For a web login whose host is a Pracownik, the employee is looked up by the host's
            // ID in the Kadry module.
            if (userLogin != null && typeof(Pracownik).IsAssignableFrom(userLogin.HostType))
                pracownik = KadryModule.GetInstance(workflow.Session).Pracownicy[userLogin.Host.ID];

            // For any non-web login the employee is taken from the context. This runs after the
            // web branch, so it overwrites an earlier lookup.
            if(!workflow.Session.Login.IsWebUser)
                pracownik = (Pracownik)context[typeof(Pracownik)];

            // Example: a web login whose host is not a Pracownik leaves pracownik null and ends
            // here.
            if (pracownik == null)
            {
                throw new Exception("Pracownik - null");
            }

            // A null from the generator also aborts with an exception. The new row is not
            // returned, only the workflow.
            if (CreateWniosekGeneric<T>(workflow, pracownik, context) == null)
                throw new Exception("Nie mozna utworzyć wniosku o typie T");
            return workflow;
        }

        /// <summary>
        /// Creates a row of type T by looking T up in a table of generator calls. Only the entry
        /// for T runs; the other lambdas are never invoked. The double cast through IRow is needed
        /// because C# allows no direct cast from a concrete class to a type parameter constrained
        /// only by an interface. Going through the interface first and then to T compiles.
        /// </summary>
        private static T CreateWniosekGeneric<T>(WFWorkflow workflow, Pracownik pracownik, Context context) where T : IRow
        {
            // StartHour, RejestracjaNadgodzin and PrzeniesienieNadg are the only generators that
            // also receive the context. The keys here are RejestracjaNadgodzin and
            // PrzeniesienieNadg, not the typed subclasses that WgWFWorkflow searches.
            var dictionary = new Dictionary<Type, Func<T>>
            {
                {typeof(PublikacjaGrafiku), () => (T)(IRow)PublikacjaGrafiku.PublikacjaGrafikuGeneruj(workflow, pracownik)},
                {typeof(ZmodfikowanyGrafik), () => (T)(IRow)ZmodfikowanyGrafik.ZmodfikowanyGrafikGeneruj(workflow, pracownik) },
                {typeof(DeklaracjaKarmienie), () => (T)(IRow)DeklaracjaKarmienie.DeklaracjaKarmienieGeneruj(workflow, pracownik) },
                {typeof(OkresKarmienia), () => (T)(IRow)OkresKarmienia.OkresKarmieniaGeneruj(workflow, pracownik) },
                {typeof(StartHour), () => (T)(IRow)StartHour.StartHourGeneruj(workflow, pracownik, context) },
                {typeof(StartHourTakeOver), () => (T)(IRow)StartHourTakeOver.StartHourTakeOverGeneruj(workflow, pracownik)},
                {typeof(RejestracjaNadgodzin), () => (T)(IRow)RejestracjaNadgodzin.RejestracjaNadgodzinGeneruj(workflow, pracownik, context) },
                {typeof(PrzeniesienieNadg), () => (T)(IRow)PrzeniesienieNadg.PrzeniesienieNadgGeneruj(workflow, pracownik, context) },
                {typeof(OdbiorNadgodzin), () => (T)(IRow)OdbiorNadgodzin.OdbiorNadgodzinGeneruj(workflow, pracownik) },
                {typeof(OdbiorNadgodzinKierownik), () => (T)(IRow)OdbiorNadgodzinKierownik.OdbiorNadgodzinKierownikGeneruj(workflow, pracownik) },
                {typeof(WyjsciePrywatne), () => (T)(IRow)WyjsciePrywatne.WyjsciePrywatneGeneruj(workflow, pracownik) },
                {typeof(OdpracowanieWyjsciaPrywatnego), () => (T)(IRow)OdpracowanieWyjsciaPrywatnego.OdpracowanieWyjsciaPrywatnegoGeneruj(workflow, pracownik) },
                {typeof(RejestracjaNieobecnosci), () => (T)(IRow)RejestracjaNieobecnosci.RejestracjaNieobecnosciGeneruj(workflow, pracownik) },
                {typeof(PracaZdalna), () => (T)(IRow)PracaZdalna.PracaZdalnaGeneruj(workflow,pracownik) },
                {typeof(DzienWolnySwSobota), () => (T)(IRow)DzienWolnySwSobota.DzienWolnySwSobotaGeneruj(workflow, pracownik) },
                {typeof(DzienWolnySwKierownik), () => (T)(IRow)DzienWolnySwKierownik.DzienWolnySwKierownikGeneruj(workflow, pracownik) },
                {typeof(WorkTimeIntern), () => (T)(IRow)WorkTimeIntern.WorkTimeInternGeneruj(workflow, pracownik) },
                { typeof(NowyWakat), () => (T)(IRow)NowyWakat.NowyWakatGeneruj(workflow, pracownik) },
                { typeof(ZmianaWakatu), () => (T)(IRow)ZmianaWakatu.ZmianaWakatuGeneruj(workflow, pracownik) },
                { typeof(NowyEtat), () => (T)(IRow)NowyEtat.NowyEtatGeneruj(workflow, pracownik) },
                { typeof(ZmianaEtatUmowa), () => (T)(IRow)ZmianaEtatUmowa.ZmianaEtatUmowaGeneruj(workflow, pracownik) },
                { typeof(Obiegowka), () => (T)(IRow)Obiegowka.ObiegowkaGeneruj(workflow, pracownik) },
                { typeof(PodrozeSluzbowe), () => (T)(IRow)PodrozeSluzbowe.PodrozeSluzboweGeneruj(workflow, pracownik) },
                { typeof(WolnePodrozSluzb), () => (T)(IRow)WolnePodrozSluzb.PodrozeSluzboweGeneruj(workflow, pracownik) },

                { typeof(ZatrudnienieZewn), () => (T)(IRow)ZatrudnienieZewn.ZatrudnienieZewnGeneruj(workflow, pracownik) },
                { typeof(ZatrudnienieWewn), () => (T)(IRow)ZatrudnienieWewn.ZatrudnienieWewnGeneruj(workflow, pracownik) },
                { typeof(ZmianaZatrudnien), () => (T)(IRow)ZmianaZatrudnien.ZmianaZatrudnienGeneruj(workflow, pracownik) },
            };
            // Throws KeyNotFoundException when T has no entry. The generator's result comes back
            // unchanged, so a null reaches the check in GenerujWniosek.
            return dictionary[typeof(T)]();
        }

        /// <summary>
        /// Finds the request row that belongs to a workflow, or returns null. A null workflow
        /// returns null at once, before the module is touched. Each dictionary entry queries one
        /// table of TimeTrackingModule by the workflow. Many entries fall back to the first row
        /// found by the WgAnulowanieWFWorkflow key when no row is linked directly.
        /// </summary>
        public static IRow WgWFWorkflow(this WFWorkflow workflow)
        {
            if (workflow == null)
            {
                return null;
            }
            // The module comes from the workflow's own session, so rows are looked up in that
            // session.
            var module = TimeTrackingModule.GetInstance(workflow.Session);
            // The request types searched, in the order they are tried.
            var szukaneWnioski = new List<Type>();
            szukaneWnioski.Add(typeof(PublikacjaGrafiku));
            szukaneWnioski.Add(typeof(ZmodfikowanyGrafik));
            // DeklaracjaKarmienie comes before OkresKarmienia, and its lookup falls back to the
            // declaration of an OkresKarmienia row. Example: a workflow attached only to an
            // OkresKarmienia row resolves to that row's DeklaracjaKarmienie. The OkresKarmienia
            // entry is reached only when the period has no declaration.
            szukaneWnioski.Add(typeof(DeklaracjaKarmienie));
            szukaneWnioski.Add(typeof(OkresKarmienia));
            szukaneWnioski.Add(typeof(StartHour));
            szukaneWnioski.Add(typeof(StartHourTakeOver));
            // Overtime registrations share one table. This entry and
            // RejestracjaNadgodzinProsbaNadgodziny query it by workflow plus
            // TypRejestracjiNadgodzin, so each matches only rows of its own kind.
            szukaneWnioski.Add(typeof(RejestracjaNadgodzinPodstawowa));
            szukaneWnioski.Add(typeof(OdbiorNadgodzin));
            szukaneWnioski.Add(typeof(OdbiorNadgodzinKierownik));
            szukaneWnioski.Add(typeof(WyjsciePrywatne));
            szukaneWnioski.Add(typeof(OdpracowanieWyjsciaPrywatnego));
            szukaneWnioski.Add(typeof(RejestracjaNieobecnosci));
            szukaneWnioski.Add(typeof(PracaZdalna));
            szukaneWnioski.Add(typeof(DzienWolnySwSobota));
            szukaneWnioski.Add(typeof(DzienWolnySwKierownik));
            szukaneWnioski.Add(typeof(WorkTimeIntern));
            szukaneWnioski.Add(typeof(NowyWakat));
            szukaneWnioski.Add(typeof(ZmianaWakatu));
            szukaneWnioski.Add(typeof(NowyEtat));
            szukaneWnioski.Add(typeof(ZmianaEtatUmowa));
            szukaneWnioski.Add(typeof(Obiegowka));
            szukaneWnioski.Add(typeof(RejestracjaNadgodzinProsbaNadgodziny));
            // The three PrzeniesienieNadg entries split one table by TypPrzeniesieniaNadgodzin in
            // the same way, and have no fallback lookup.
            szukaneWnioski.Add(typeof(PrzeniesienieNadgPodstawowa));
            szukaneWnioski.Add(typeof(PrzeniesienieNadgMnoznik));
            szukaneWnioski.Add(typeof(PrzeniesienieNadgPodstawowaCzasDni));
            szukaneWnioski.Add(typeof(PodrozeSluzbowe));
            // WolnePodrozSluzb has the longest chain: the direct link, then the first row by
            // WgAnulowanieWFWorkflow, then the first row by WgZmianaWFWorkflow.
            szukaneWnioski.Add(typeof(WolnePodrozSluzb));

            // These three come last, so they are queried only after every other type has come back
            // empty.
            szukaneWnioski.Add(typeof(ZatrudnienieZewn));
            szukaneWnioski.Add(typeof(ZatrudnienieWewn));
            szukaneWnioski.Add(typeof(ZmianaZatrudnien));

            // Entries are lambdas, so building the dictionary runs no query; each runs only when
            // the search below calls it. Entries ending in FirstOrDefault take the first of
            // possibly several rows, in whatever order the key returns them.
            var dictionary = new Dictionary<Type, Func<IRow>>
            {
                {typeof(PublikacjaGrafiku), () => module.PubGrafiku.WgWFWorkflow[workflow]},
                {typeof(ZmodfikowanyGrafik), () => module.ZmodGrafiku.WgWFWorkflow[workflow]},
                {typeof(DeklaracjaKarmienie), () => module.DeklKarmienia.WgWFWorkflow[workflow] ?? module.OkresyKarmienia.WgWFWorkflow[workflow]?.DeklaracjaKarmienie},
                {typeof(OkresKarmienia), () => module.OkresyKarmienia.WgWFWorkflow[workflow]},
                {typeof(StartHour), () => module.StartHours.WgWFWorkflow[workflow] ?? module.StartHours.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(StartHourTakeOver), () => module.StartHouTakeOver.WgWFWorkflow[workflow]},
                {typeof(RejestracjaNadgodzinPodstawowa), () => module.RejNadgodzin.WgWFWorkflowTyp[workflow, TypRejestracjiNadgodzin.Podstawowa] ?? module.RejNadgodzin.WgWgAnulowanieWFWorkflowTyp[workflow, TypRejestracjiNadgodzin.Podstawowa].FirstOrDefault()},
                {typeof(OdbiorNadgodzin), () => module.OdbNadgodzin.WgWFWorkflow[workflow] ?? module.OdbNadgodzin.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(OdbiorNadgodzinKierownik), () => module.OdbNadgodzinKier.WgWFWorkflow[workflow]},
                {typeof(WyjsciePrywatne), () => module.WyjPrywatne.WgWFWorkflow[workflow] ?? module.WyjPrywatne.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(OdpracowanieWyjsciaPrywatnego), () => module.OdpWejPrywatne.WgWFWorkflow[workflow] ?? module.OdpWejPrywatne.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(RejestracjaNieobecnosci), () => module.RejNieob.WgWFWorkflow[workflow] ?? module.RejNieob.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(PracaZdalna), () => module.PraZdalna.WgWFWorkflow[workflow] ?? module.PraZdalna.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(DzienWolnySwSobota), () => module.DzienWolnySwSob.WgWFWorkflow[workflow] ?? module.DzienWolnySwSob.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                {typeof(DzienWolnySwKierownik), () => module.DzienWolnySwKier.WgWFWorkflow[workflow]},
                {typeof(WorkTimeIntern), () => module.WorkTimeInterns.WgWFWorkflow[workflow] ?? module.WorkTimeInterns.WgAnulowanieWFWorkflow[workflow].FirstOrDefault()},
                { typeof(NowyWakat), () => module.NoweWakaty.WgWFWorkflow[workflow] },
                { typeof(ZmianaWakatu), () => module.ZmianaWakatow.WgWFWorkflow[workflow] },
                { typeof(NowyEtat), () => module.NoweEtaty.WgWFWorkflow[workflow] },
                { typeof(ZmianaEtatUmowa), () => module.ZmianyEtatUmowa.WgWFWorkflow[workflow] },
                { typeof(Obiegowka), () => module.Obiegowki.WgWFWorkflow[workflow] },
                { typeof(ZatrudnienieZewn), () => module.ZatrudnieniaZewn.WgWFWorkflow[workflow] },
                { typeof(ZatrudnienieWewn), () => module.ZatrudnieniaWewn.WgWFWorkflow[workflow] },
                { typeof(ZmianaZatrudnien), () => module.ZmianyZatrudnien.WgWFWorkflow[workflow] },
                {typeof(RejestracjaNadgodzinProsbaNadgodziny), () => module.RejNadgodzin.WgWFWorkflowTyp[workflow, TypRejestracjiNadgodzin.ProsbaNadgodzin] ?? module.RejNadgodzin.WgWgAnulowanieWFWorkflowTyp[workflow, TypRejestracjiNadgodzin.ProsbaNadgodzin].FirstOrDefault()},
                { typeof(PodrozeSluzbowe), () => module.PodrSluzbowe.WgWFWorkflow[workflow] },
                { typeof(WolnePodrozSluzb), () => module.WolnePodrSluzb.WgWFWorkflow[workflow] ?? module.WolnePodrSluzb.WgAnulowanieWFWorkflow[workflow].FirstOrDefault() ?? module.WolnePodrSluzb.WgZmianaWFWorkflow[workflow].FirstOrDefault() },
                {typeof(PrzeniesienieNadgPodstawowa), () => module.PrzeniesNadg.WgWFWorkflowTyp[workflow, TypPrzeniesieniaNadgodzin.TypPodstawowa] },
                {typeof(PrzeniesienieNadgMnoznik), () => module.PrzeniesNadg.WgWFWorkflowTyp[workflow, TypPrzeniesieniaNadgodzin.TypMnoznik] },
                {typeof(PrzeniesienieNadgPodstawowaCzasDni), () => module.PrzeniesNadg.WgWFWorkflowTyp[workflow, TypPrzeniesieniaNadgodzin.TypCzasDni] }
            };

            // The order of szukaneWnioski sets the priority. The first type whose lookup returns a
            // row wins, and later types are not queried. A matching lookup runs twice, once in
            // Where and again in Select. Every type in the list must also be a key in the
            // dictionary, or the indexer throws KeyNotFoundException. A dictionary key missing
            // from the list is never queried.
            return szukaneWnioski.Where(item => dictionary[item]() != null).Select(item => dictionary[item]()).FirstOrDefault();
        }
    }
}
