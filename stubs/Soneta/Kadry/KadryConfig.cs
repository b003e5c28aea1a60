// Stand-in for the host framework: the HR settings (KadryModule.Config: KadryNET.Ogólne.StrukturaPodległości), the
// namespace Soneta.Kadry.Config, and the small enums and attributes of Soneta.Kadry.

namespace Soneta.Kadry
{
    public enum TypUmowyOPrace
    {
        Brak,
        BrakTypu,
        NaCzasNieokreslony,
        ZaCzasNieokreslony,
        ZaCzasNieokreslonyWymiar,
        ZaCzasNieokreslonyMandatWymiar,
        ZaCzasNieokreslonyMiantWymiar,
        BezterminowaNieokreslonyWymiar,
        EtatNieokreslony,
        // The new-hire request (NE) writes the indefinite contract under this name; the contract change (ZEU) reads it as EtatNieokreslony.
        UmowaOPracęBezokresowa = EtatNieokreslony,
        NaCzasOkreslony,
        NaCzasOkreślony,
        NaCzasOkreslonyDorywczySezonowy,
        TerminowaOkreslonyWymiar,
        TerminowaWymiarSezonowy,
        UmowaOPracęOkresowa,
        EtatOkreslony,
        NaOkresProbny,
        NaOkresPróbny,
        Probna,
        NaOkresProbnyDoDniaPorodu,
        NaOkresPróbnyDoDniaPorodu,
        ProbnaDoDniaPorodu,
        DoDniaPorodu,
        NaZastepstwo,
        NaZastępstwo,
        NaOkresZastepstwa,
        UmowaNaZastępstwo,
        NaCzasWykonywaniaPracy,
        NaCzasWykonaniaPracy,
        UmowaNaCzasWykonaniaPracy,
        NaCzasPelnieniaFunkcji,
        NaOkresTrwaniaMandatu,
        EtatPrzerwa,
        EtatStudent,
        PraktykaStudencka,
        Szkolenie,
        PracaNakladcza,
        Honorarium,
        Absencyjna,
        Nieobecne,
    }

    public enum KodStPokrewienstwa
    {
        None,
        Dziecko,
    }

    public enum StNiepełnosprawności
    {
        BezStopniaNiepełnosprawności,
        NiepełnosprawnywUmiarkowanym,
        NiepełnosprawnywZnacznym,
    }

    /// <summary>Order of a member in the UI.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class PriorityAttribute : Attribute
    {
        public PriorityAttribute(int priority)
        {
            Priority = priority;
        }

        public int Priority { get; }
    }

    /// <summary>A member (e.g. an enum value) that the UI does not offer.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class HiddenAttribute : Attribute
    {
    }

    /// <summary>The HR settings of a session.</summary>
    public class KadryConfig
    {
        internal KadryConfig()
        {
            KadryNET = new KadryNETConfig();
        }

        public KadryNETConfig KadryNET { get; }

        public class KadryNETConfig
        {
            public OgólneConfig Ogólne { get; } = new OgólneConfig();
        }

        public class OgólneConfig
        {
            /// <summary>The organisational structure that says who is whose superior; none unless the host sets one.</summary>
            public Soneta.Web.Business.Kadry.StrukturaOrganizacyjna StrukturaPodległości { get; set; }
        }
    }
}

namespace Soneta.Kadry.Config
{
    internal static class NamespaceMarker
    {
    }
}
