// Stand-in for the host framework: type skeleton of Soneta.Place, to be replaced by the real stand-in types.

namespace Soneta.Place
{
    public partial class PlaceModule { }
    public partial class RodzajUmowyNW { }
    public partial class DefElementow { }
    public partial class Wyplata {
        public partial class PITInfoWorker { }
    }
    public partial class WypElement { }
    public partial interface IElementSlownika { }
}
