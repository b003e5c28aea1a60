/*
 * Splits the workflow steps of a request into small interfaces, one per step, so a request class
 * takes part in the steps whose interfaces it implements. Most steps pair an Akcja interface with
 * a Walidacja one holding the check. A few interfaces carry state that the steps read instead,
 * such as acceptance flags, the manager, or the users who get a task.
 */
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Workflow;

namespace dorbenor.timetracking.Interface
{
    // The workflow steps a request offers. WFWorkflowExtensions.WykonajAkcje runs the method of the
    // interface that matches the step, when the request implements it.

    public interface IWniosekDoAkceptacji
    {
        void AkcjaDoAkceptacji();
    }

    /// <summary>
    /// A separate interface, so a request can have the step without its check, or implement the
    /// check alone.
    /// </summary>
    public interface IWniosekDoAkceptacjiWalidacja
    {
        void WalidacjaDoAkceptacji();
    }

    public interface IWniosekAkceptacja
    {
        void AkcjaZaakceptuj();
    }

    public interface IWniosekAkceptacjaWalidacja
    {
        void WalidacjaZaakceptuj();
    }

    public interface IWniosekWalidacjaPage
    {
        void WalidacjaZaakceptujPage();
    }

    /// <summary>
    /// Has no members: implementing it only marks the request, which code can test with a type
    /// check.
    /// </summary>
    public interface IWniosekAkceptacjaDzialy
    {
    }

    /// <summary>
    /// BylaDodatkowaAkceptacja has no setter, so callers can only read it through this interface.
    /// </summary>
    public interface IWniosekDodatkowaAkceptacja
    {
        bool BylaDodatkowaAkceptacja { get; }

        void AkcjaDodatkowoZaakceptuj();

        bool PodwojnaAkceptacja();
    }

    public interface IWniosekDodatkowaAkceptacjaWalidacja
    {
        void WalidacjaDodatkowoZaakceptuj();
    }

    public interface IWniosekOdzucenie
    {
        void AkcjaOdrzuc();
    }

    public interface IWniosekOdzucenieWalidacja
    {
        void WalidacjaOdrzuc();
    }

    /// <summary>
    /// Unlike IWniosekOdzucenie, this step has no paired Walidacja interface, nor do
    /// IWniosekUsuniecie and IWniosekPotwierdzenie below.
    /// </summary>
    public interface IWniosekOdzuceniePracownik
    {
        void AkcjaOdrzucPracownik();
    }

    public interface IWniosekUsuniecie
    {
        void AkcjaUsuńOdrzuć();
    }

    public interface IWniosekPotwierdzenie
    {
        void AkcjaPotwierdz();
    }

    public interface IWniosekDoPoprawy
    {
        void AkcjaDoPoprawy();
    }

    public interface IWniosekDoPoprawyWalidacja
    {
        void WalidacjaDoPoprawy();
    }

    public interface IWniosekAnulowanieDoAkceptacji
    {
        void AkcjaAnulowanieDoAkceptacji();
    }

    public interface IWniosekAnulowanieDoAkceptacjiWalidacja
    {
        void WalidacjaAnulowanieDoAkceptacji();
    }

    public interface IWniosekAnulowanieAkceptacja
    {
        void AkcjaAnulujAkceptacja();
    }

    public interface IWniosekAnulowanieAkceptacjaWalidacja
    {
        void WalidacjaAnulowanieAkceptacja();
    }

    /// <summary>
    /// Mirrors IWniosekDodatkowaAkceptacja for cancellation; its members have different names, so
    /// one class can implement both interfaces without clashing.
    /// </summary>
    public interface IWniosekAnulowanieDodatkowaAkceptacja
    {
        bool BylaDodatkowaAkceptacjaAnulowanie { get; }

        void AkcjaAnulowanieDodatkowoZaakceptuj();

        bool AnulowaniePodwojnaAkceptacja();
    }

    public interface IWniosekAnulowanieDodatkowaAkceptacjaWalidacja
    {
        void WalidacjaAnulowanieDodatkowoZaakceptuj();
    }

    public interface IWniosekAnulowanieOdrzuc
    {
        void AkcjaAnulujOdrzuć();
    }

    public interface IWniosekAnulowanieOdrzucWalidacja
    {
        void WalidacjaAnulowanieOdrzuc();
    }

    public interface IWniosekDoAkceptacjiHr
    {
        void AkcjaDoAkceptacjiHR();
    }

    public interface IWniosekDoAkceptacjiWalidacjaHr
    {
        void WalidacjaDoAkceptacjiHR();
    }

    /// <summary>
    /// Groups five step methods and two bool Przejscie queries in one interface, so a class taking
    /// any of these steps must supply all seven.
    /// </summary>
    public interface IWniosekHrDoAkceptacji
    {
        void AkcjaDoAkceptacjiPoziomy();

        void WalidacjaDoAkceptacjiPoziomy();

        void AkcjaDoAkceptacjiAutoPoziomy();

        void AkcjaDoAkceptacjiKadry();

        void WalidacjaDoAkceptacjiKadry();

        bool PrzejscieAutoPoziomy();

        bool PrzejscieAutoKadry();
    }

    /// <summary>
    /// Keeps the request, rejection and acceptance steps of an overtime request together, each with
    /// its Walidacja method in this same interface rather than a separate one.
    /// </summary>
    public interface IWniosekProsbaNadgodziny
    {
        void AkcjaProsbaNadgodziny();

        void WalidacjaProsbaNadgodziny();

        void AkcjaOdrzucProsbaNadgodziny();

        void WalidacjaOdrzucProsbaNadgodziny();

        void AkcjaAkceptacjaProsbaNadgodziny();

        void WalidacjaAkceptacjaProsbaNadgodziny();
    }

    public interface IWniosekDoAkceptacjiZmiana
    {
        void AkcjaDoAkceptacjiZmiana();
    }

    public interface IWniosekDoAkceptacjiZmianayWalidacja
    {
        void WalidacjaDoAkceptacjiZmiana();
    }

    public interface IWniosekZmiana
    {
        void AkcjaZaakceptujZmiane();
    }

    public interface IWniosekZmianaWalidacja
    {
        void WalidacjaZaakceptujZmiane();
    }

    public interface IWniosekOdrzucenieZmiana
    {
        void AkcjaOdrzucZmiane();
    }

    public interface IWniosekOdrzucenieZmianaWalidacja
    {
        void WalidacjaOdrzucZmiane();
    }

    /// <summary>
    /// A request changed after acceptance: the manager and the workflow of the change.
    /// </summary>
    public interface IWniosekZmianaBase
    {
        Soneta.Kadry.Pracownik ZmianaKierownik { get; }

        WFWorkflow ZmianaWFWorkflow { get; }
    }

    public interface IWniosekStrukutraZmiana
    {
    }

    public interface IWniosekTakeOver
    {
        bool WniosekTakeOver { get; }
    }

    /// <summary>
    /// A request whose manager the user may choose.
    /// </summary>
    public interface IWniosekKierownikEditable
    {
        /// <summary>
        /// The setter on the interface lets code holding only an IWniosekKierownikEditable change
        /// the manager.
        /// </summary>
        Soneta.Kadry.Pracownik Kierownik { get; set; }
    }

    /// <summary>
    /// A request that lists the managers who get its workflow task.
    /// </summary>
    public interface IWniosekKierownikList
    {
        /// <summary>
        /// Has the same signature as GetTaskKierownik of IWniosekObiegowkaAkcje, so a class
        /// implementing both satisfies them with one public method.
        /// </summary>
        List<ITaskUser> GetTaskKierownik();
    }

    /// <summary>
    /// The steps of a leaving checklist (obiegówka): manager, IT, accounting, warehouse, HR.
    /// </summary>
    public interface IWniosekObiegowkaAkcje
    {
        /// <summary>
        /// The six flags are read-only through this interface; the request itself holds the state
        /// of each step of the checklist.
        /// </summary>
        bool ZaakceptowanoKierownik { get; }

        bool ZaakceptowanoDzialIT { get; }

        bool ZaakceptowanoDzialKsiegowosci { get; }

        bool ZaakceptowanoDzialMagazynu { get; }

        bool ZakonczonoZatwierdzanie { get; }

        bool DoPoprawy { get; }

        /// <summary>
        /// The manager, IT, accounting and warehouse steps each have an Akcja, a Walidacja and a
        /// GetTask list of users; the HR step has only its Akcja.
        /// </summary>
        void AkcjaPrzekazDalejKierownik();

        void WalidacjaPrzekazDalejKierownik();

        void AkcjaPrzekazDalejDzialIT();

        void WalidacjaPrzekazDalejDzialIT();

        void AkcjaPrzekazDalejDzialKsiegowosci();

        void WalidacjaPrzekazDalejDzialKsiegowosci();

        void AkcjaPrzekazDalejDzialMagazynu();

        void WalidacjaPrzekazDalejDzialMagazynu();

        void AkcjaDoAkceptacjiHr();

        /// <summary>
        /// AkcjaDoPoprawy and WalidacjaDoPoprawy share their signatures with IWniosekDoPoprawy and
        /// IWniosekDoPoprawyWalidacja, so one public method of a class serves both interfaces.
        /// </summary>
        void AkcjaDoPoprawy();

        void WalidacjaDoPoprawy();

        List<ITaskUser> GetTaskKierownik();

        List<ITaskUser> GetTaskDzialIT();

        List<ITaskUser> GetTaskDzialKsiegowosci();

        List<ITaskUser> GetTaskDzialMagazynu();
    }
}
