// Stand-in for the host framework: type skeleton of Soneta.Kadry, to be replaced by the real stand-in types.

namespace Soneta.Kadry
{
    public partial class Pracownik { }
    public partial class PracHistoria { }
    public partial class KadryModule {
        public partial class PracHistoriaRow { }
        public enum Constants { }
        public partial class UmowaHistoriaRow { }
        public partial class PracownikRow { }
        public partial class UmowaRow { }
    }
    public partial class WniosekUrlopowy {
        public partial class PodsumowanieWorker { }
    }
    public enum TypUmowyOPrace { }
    public partial class Wydzial { }
    public enum KodStPokrewienstwa { }
    public partial class PriorityAttribute : System.Attribute { }
    public enum StNiepełnosprawności { }
    public partial class StatystykaZatrudnieniaWorker { }
    public partial class HiddenAttribute : System.Attribute { }
    public partial class PracownikHistoria { }
}
