// Stand-in for the host framework: type skeleton of Soneta.Kalend, to be replaced by the real stand-in types.

namespace Soneta.Kalend
{
    public partial class FromTime { }
    public partial class StrefaPracy { }
    public partial class Dzien {
        public partial class Strefa { }
    }
    public partial class KalendModule {
        public partial class DzienKalendarzaBaseRow { }
        public partial class DefinicjaStrefyTable { }
        public static partial class DzienKalendarzaBaseSchema { }
        public partial class KalendarzBaseRow { }
    }
    public partial class DzienPlanu { }
    public partial class TypDnia { }
    public partial class KalkulatorPlanu { }
    public partial class DzienPracy { }
    public partial class FromTimes { }
    public partial class DefinicjaDnia { }
    public partial class DzienKalendarzaBase { }
    public partial class DefinicjaStrefy { }
    public partial class Nieobecnosc { }
    public partial class Kalendarz { }
    public partial class StrefaKalendarza { }
    public partial class NieobecnośćIdx { }
    public partial class View<T1> { }
    public partial class OkresNieobecności { }
    public partial class DzienKalendarza { }
    public partial class KalkulatorPracy { }
    public partial class DefinicjaLimitu { }
    public partial class KalkulatorBase { }
    public partial class KalkulatorKalendarza { }
    public partial class DefinicjaNieobecnosci { }
    public partial interface IStrefa { }
    public enum TypOkresuNieobecności { }
    public partial class LimitNieobecnosciStd { }
    public partial class NaliczanieLimitow {
        public partial class Params { }
    }
    public partial class LimitNieobecnosci { }
    public partial class CzasDni { }
    public partial class KalendarzBase { }
    public partial class KalkulatorPracyBase { }
    public partial interface IStrefaExt { }
    public enum PrzyczynaNieobecnosci { }
    public enum PrzyczynaUrlopu { }
    public partial class KalkulatorPracownika { }
    public partial interface INieobecnoscExtender { }
    public partial class ZwolnienieZUS { }
    public partial class ZwolnienieKwarantanna { }
    public partial class PrzyczynaUrlopuOkolicznościowego { }
    public static partial class KalkulatorKodeksowy { }
    public enum PrzyczynaZwolnienia { }
}
