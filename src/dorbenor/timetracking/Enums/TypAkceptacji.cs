using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;

namespace dorbenor.timetracking.Enums
{
 /// <summary>
 /// Razem covers both basic and additional acceptance.
 /// </summary>
 public enum TypAkceptacji
  {
        [Caption("Podstawowa")]
        Podstawowa,
        [Caption("Dodatkowa")]
        Dodatkowa,
        [Caption("Razem")]
        Razem,
    }
    /// <summary>
    /// Values start at 1, so 0 is no decision.
    /// </summary>
    public enum TypDecyzji
  {
        [Caption("Zaakceptuj")]
        Zaakceptuj = 1,

        [Caption("Odrzuć")]
        Odrzuc = 2,

        [Caption("Anuluj")]
        Anuluj = 3,
        [Caption("Zaakceptuj anulowanie")]
        ZaakceptujAnulowanie = 4,

        [Caption("Odrzuć anulowanie")]
        OdrzucAnulowanie = 5
    }

}
