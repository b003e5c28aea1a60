// Stand-in for the host framework: type skeleton of Soneta.Core, to be replaced by the real stand-in types.

namespace Soneta.Core
{
    public partial class CoreModule {
        public partial class NumerDokumentuRecord { }
        public partial class NumerDokumentuRow { }
        public partial class AdresRow { }
    }
    public partial class NumerDokumentu { }
    public partial class Umowa { }
    public partial class EnovaMail { }
    public partial interface IDokumentRozszerzony { }
    public partial interface IDokument { }
    public partial interface IDefinicjaDokumentu { }
    public partial class PodzielnikKosztow { }
    public static partial class PathDescriptorInfo { }
    public partial class Adres { }
    public partial class ElementPodzielnika { }
    public partial class BadanieLekarskie { }
    public partial class HistoriaPodzielnika { }
    public enum ControlEditKind { }
    public static partial class GeneratorKodu { }
    public static partial class PeselTools { }
    public static partial class StaticsKadryModule { }
    public partial class TypDokumentu { }
    public partial interface IPoleAutonumerowane { }
    public enum TypKalendarza { }
    public partial class NumeratorInfoFields { }
    public partial class NumeratorInfoType { }
    public partial class DefinicjaPodzielnikaKosztow { }
    public partial class PracownikExt { }
    public partial class Wojewodztwa { }
    public partial class NumeratorItemAttribute : System.Attribute { }
}
