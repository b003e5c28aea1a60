using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Core
{
    /// <summary>Kind of an element of an exit form (obiegówka): who settles it.</summary>
    public enum RodzajElementuObiegowka
    {
        Pracownik,
        Kierownik,
        DziałIt,
        DziałKsięgowość,
        DziałMagazyn
    }

    public class DefObiegowElems : TimeTrackingCoreModule.DefObiegowkaElemTable { }

    /// <summary>An element of the exit form a request definition creates for each new form.</summary>
    public class DefObiegowkaElem : TimeTrackingCoreModule.DefObiegowkaElemRow
    {
        public DefObiegowkaElem(RowCreator creator) : base(creator) { }

        public DefObiegowkaElem(DefWniosku definicja) : base(definicja) { }

        public override string ToString() => Nazwa;
    }

    /// <summary>Notification template of a request definition for one workflow step and recipient.</summary>
    public class PowiadomienieWniosek : TimeTrackingCoreModule.PowiadomienieWniosekRow
    {
        public PowiadomienieWniosek(RowCreator creator) : base(creator) { }

        public PowiadomienieWniosek(DefWniosku definicja) : base(definicja) { }

        /// <summary>The template of the request's definition for the step and recipient, or null when there is none or it is blocked.</summary>
        public static PowiadomienieWniosek GetPowiadomienie(IWniosekBase wniosek, KrokiWorkflow krok, OperatorWorkflow odbiorca)
        {
            if (!(wniosek?.Definicja is DefWniosku definicja))
                return null;
            PowiadomienieWniosek powiadomienie = TimeTrackingCoreModule.GetInstance(definicja).PowiadomWnioski.WgPracownikDefinicja[definicja, krok, odbiorca];
            return powiadomienie == null || powiadomienie.Zablokowana ? null : powiadomienie;
        }

        /// <summary>True when the definition has no usable template for the step and recipient: then no notification is made.</summary>
        public static bool CheckOdbiorca(KrokiWorkflow krok, OperatorWorkflow odbiorca, IWniosekBase wniosek)
        {
            return GetPowiadomienie(wniosek, krok, odbiorca) == null;
        }

        /// <summary>The request of the workflow when it is of type T, else null.</summary>
        public static T GetWniosekGeneric<T>(Soneta.Workflow.WFWorkflow workflow) where T : class
        {
            return workflow == null ? null : dorbenor.timetracking.Model.WFWorkflowExtensions.WgWFWorkflow(workflow) as T;
        }
    }

    /// <summary>One entry of the change history of a request.</summary>
    public class ZmianyIWnioski : TimeTrackingCoreModule.ZmianyIWniosekTable { }

    public class ZmianyIWniosek : TimeTrackingCoreModule.ZmianyIWniosekRow
    {
        public override string ToString() => $"{DataZmiany} {CzasZmiany} {Zmieniajacy?.ToString() ?? ZmieniajacyOpis} {StatusWniosku}";
    }

    public class PracownicyExt : TimeTrackingCoreModule.PracownikExtTable { }

    /// <summary>Core data of an employee: HR business partner and department.</summary>
    public class PracownikExt : TimeTrackingCoreModule.PracownikExtRow
    {
    }

    public class DzialyWydzialu : TimeTrackingCoreModule.DzialWydzialuTable { }

    /// <summary>A department serving an organisational unit, and whom it notifies of sick leave.</summary>
    public class DzialWydzialu : TimeTrackingCoreModule.DzialWydzialuRow
    {
    }

    public class PracownikZaklady : TimeTrackingCoreModule.PracownikZakladTable { }

    /// <summary>The workplace (salon) a department member serves when the department is split by workplace.</summary>
    public class PracownikZaklad : TimeTrackingCoreModule.PracownikZakladRow
    {
    }

    /// <summary>A manager entry of the request structure of an employee.</summary>
    public class StrukturaWniosekKierownik : StrukturaWniosek
    {
        public StrukturaWniosekKierownik(Pracownik pracownik) : base(pracownik)
        {
            TypStruktury = dorbenor.timetracking.Enums.TypStruktury.Kierownik;
        }
    }

    /// <summary>Named by [assembly: Extension]: the add-on's registration with the host.</summary>
    public class rejestracja
    {
    }
}
